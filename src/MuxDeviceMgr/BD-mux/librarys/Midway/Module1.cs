/*
 * Static entry points for a muxing session: Start builds a new wrapper, saves it in the shared
 * holder and starts it, and the other calls act on that saved wrapper.
 */
using StatusMsg = Ctrl.StatusMsg;

#nullable disable
internal class Module1
{
  internal static int Start(string strProjectDefinitionFilePath, uint fdwEventFlags) => (CBdMuxWrapperHolder.m_pMuxW = new CSfBdMuxWrapper()).StartMuxing(new SfBdMuxStartParamsCLR(strProjectDefinitionFilePath, fdwEventFlags));

  /// <summary>
  /// Until Start has run, Cancel, Pause and Resume return 0 without calling through.
  /// </summary>
  internal static int Cancel() => CBdMuxWrapperHolder.m_pMuxW != null ? CBdMuxWrapperHolder.m_pMuxW.CancelMuxing() : 0;

  internal static int Pause() => CBdMuxWrapperHolder.m_pMuxW != null ? CBdMuxWrapperHolder.m_pMuxW.PauseMuxing() : 0;

  internal static int Resume() => CBdMuxWrapperHolder.m_pMuxW != null ? CBdMuxWrapperHolder.m_pMuxW.ResumeMuxing() : 0;

  internal static unsafe StatusMsg* GetStatus(StatusMsg* pStatusMsg)
  {
    // Returns null and leaves the caller's buffer unchanged when no session exists.
    if (CBdMuxWrapperHolder.m_pMuxW == null)
      return null;
    *pStatusMsg = CBdMuxWrapperHolder.m_pMuxW.m_LastStatus;
    return pStatusMsg;
  }

  /// <summary>
  /// The ANSI copy lives in unmanaged HGlobal memory that the caller must release with
  /// Marshal.FreeHGlobal.
  /// </summary>
  internal static unsafe sbyte* GetStatusString(int iStatusNum) => (sbyte*) System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(((MuxCommon.MuxStatusCode) iStatusNum).ToString());
}
