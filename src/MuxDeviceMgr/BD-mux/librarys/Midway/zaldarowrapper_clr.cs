/*
 * Wraps a Ctrl.CCtrl_Main controller: StartMuxing creates it and registers CallBackProc, which
 * saves each status message in m_LastStatus for Module1.GetStatus to copy out. Cancel, Pause and
 * Resume forward to the controller. They return 0 when no controller exists, and they catch
 * exceptions, log them through Debug and return the default status code.
 */
using System;
using System.Diagnostics;
using System.Threading;



#nullable disable
public partial class CSfBdMuxWrapper
{
  private Ctrl.CCtrl_Main m_Controller;
  private static Mutex m_Sync;
  private bool m_MuxingDone;
  /// <summary>
  /// Latest message from the controller callback, overwritten on each delivery.
  /// </summary>
  internal Ctrl.StatusMsg m_LastStatus;

  public CSfBdMuxWrapper()
  {
  }

  public int StartMuxing(SfBdMuxStartParamsCLR StartParams)
  {
    // Each start builds a new controller and replaces any earlier one.
    this.m_Controller = new Ctrl.CCtrl_Main();
    return (int) this.m_Controller.Start(StartParams.strProjectDefinitionFilePath, StartParams.fdwEventFlags, this.CallBackProc);
  }

  public int CancelMuxing()
  {
    MuxCommon.MuxStatusCode muxStatusCode = default (MuxCommon.MuxStatusCode);
    Exception exception = null;
    try
    {
      if (this.m_Controller != null)
        muxStatusCode = this.m_Controller.Cancel();
    }
    catch (Exception ex)
    {
      exception = ex;
      Debug.WriteLine("exception occurred {0}.", (object) exception.Message);
    }
    return (int) muxStatusCode;
  }

  public int PauseMuxing()
  {
    Exception exception = null;
    MuxCommon.MuxStatusCode muxStatusCode = 0;
    try
    {
      if (this.m_Controller != null)
        muxStatusCode = this.m_Controller.Pause();
    }
    catch (Exception ex)
    {
      exception = ex;
      Debug.WriteLine("exception occurred {0}.", (object) exception.Message);
    }
    return (int) muxStatusCode;
  }

  public int ResumeMuxing()
  {
    Exception exception = null;
    MuxCommon.MuxStatusCode muxStatusCode = 0;
    try
    {
      if (this.m_Controller != null)
        muxStatusCode = this.m_Controller.Resume();
    }
    catch (Exception ex)
    {
      exception = ex;
      Debug.WriteLine("exception occurred {0}.", (object) exception.Message);
    }
    return (int) muxStatusCode;
  }

  private int CallBackProc(Ctrl.StatusMsg StsMsg)
  {
    // Sets the done flag on MUX_DONE or on any message of type STATUS_MESSAGE; nothing here clears
    // it.
    if (StsMsg.StatusNum == MuxCommon.MuxStatusCode.MUX_DONE || StsMsg.MsgType == Ctrl.MessageType.STATUS_MESSAGE)
      this.m_MuxingDone = true;
    // The controller receives DeliverCallBackProc's result, which is 0.
    return this.DeliverCallBackProc(StsMsg);
  }

  private int DeliverCallBackProc(Ctrl.StatusMsg StsMsg)
  {
    this.m_LastStatus = StsMsg;
    return 0;
  }
}
