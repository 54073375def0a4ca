// Stand-in for the Blu-ray muxing engine (Ctrl, MuxCommon): it reports progress for each line
// of the project definition file, muxes nothing and ignores the event flags.
using System;
using System.Threading;

namespace MuxCommon
{
  public enum MuxStatusCode
  {
    MUX_PROGRESS = 100,
    MUX_CANCELLED = 106,
    MUX_DONE = 107
  }
}

namespace Ctrl
{
  using MuxCommon;

  public enum MessageType
  {
    PROGRESS_MESSAGE,
    STATUS_MESSAGE
  }

  public struct StatusMsg
  {
    public MuxStatusCode StatusNum;
    public MessageType MsgType;
  }

  public class CCtrl_Main
  {
    private volatile bool m_Paused;
    private volatile bool m_Cancelled;

    public MuxStatusCode Start(string strProjectDefinitionFilePath, uint fdwEventFlags, Func<StatusMsg, int> CallBack)
    {
      foreach (string line in System.IO.File.ReadLines(strProjectDefinitionFilePath))
      {
        SpinWait.SpinUntil(() => !this.m_Paused || this.m_Cancelled);
        if (this.m_Cancelled)
        {
          CallBack(new StatusMsg { StatusNum = MuxStatusCode.MUX_CANCELLED, MsgType = MessageType.STATUS_MESSAGE });
          return MuxStatusCode.MUX_CANCELLED;
        }
        CallBack(new StatusMsg { StatusNum = MuxStatusCode.MUX_PROGRESS });
        Thread.Sleep(100);
      }
      CallBack(new StatusMsg { StatusNum = MuxStatusCode.MUX_DONE });
      return MuxStatusCode.MUX_DONE;
    }

    public MuxStatusCode Pause()
    {
      this.m_Paused = true;
      return MuxStatusCode.MUX_PROGRESS;
    }

    public MuxStatusCode Resume()
    {
      this.m_Paused = false;
      return MuxStatusCode.MUX_PROGRESS;
    }

    public MuxStatusCode Cancel()
    {
      this.m_Cancelled = true;
      return MuxStatusCode.MUX_CANCELLED;
    }
  }
}
