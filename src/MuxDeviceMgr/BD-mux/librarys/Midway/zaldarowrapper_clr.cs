using System;
using System.Diagnostics;
using System.Threading;



#nullable disable
public partial class CSfBdMuxWrapper
{
  private Ctrl.CCtrl_Main m_Controller;
  private static Mutex m_Sync;
  private bool m_MuxingDone;

  public CSfBdMuxWrapper()
  {
  }

  public int CancelMuxing()
  {
    MuxCommon.MuxStatusCode muxStatusCode1 = default (MuxCommon.MuxStatusCode);
    Exception exception = null;
    try
    {
      if (this.m_Controller != null)
        muxStatusCode1 = this.m_Controller.Cancel();
    }
    catch (Exception ex)
    {
      exception = ex;
      Debug.WriteLine("exception occurred {0}.", (object) exception.Message);
    }
    return (int) muxStatusCode1;
  }

  public int PauseMuxing()
  {
    Exception message = null;
    MuxCommon.MuxStatusCode muxStatusCode;
    try
    {
      if (this.m_Controller != null)
        muxStatusCode = this.m_Controller.Pause();
    }
    catch (Exception ex)
    {
      message = ex;
      Debug.WriteLine("exception occurred {0}.", (object) message.Message);
    }
    return 0;
  }

  public int ResumeMuxing()
  {
    Exception message = null;
    MuxCommon.MuxStatusCode muxStatusCode;
    try
    {
      if (this.m_Controller != null)
        muxStatusCode = this.m_Controller.Resume();
    }
    catch (Exception ex)
    {
      message = ex;
      Debug.WriteLine("exception occurred {0}.", (object) message.Message);
    }
    return 0;
  }

  private int CallBackProc(Ctrl.StatusMsg StsMsg)
  {
    if ((int) StsMsg.StatusNum == 107 || StsMsg.MsgType == Ctrl.MessageType.STATUS_MESSAGE)
      this.m_MuxingDone = true;
    return this.DeliverCallBackProc(StsMsg);
  }
}
