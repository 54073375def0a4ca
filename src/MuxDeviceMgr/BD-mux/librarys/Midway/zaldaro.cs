#nullable disable
internal class Module1
{
  internal static int Cancel() => CBdMuxWrapperHolder.m_pMuxW != null ? CBdMuxWrapperHolder.m_pMuxW.CancelMuxing() : 0;

  internal static int Pause() => CBdMuxWrapperHolder.m_pMuxW != null ? CBdMuxWrapperHolder.m_pMuxW.PauseMuxing() : 0;

  internal static int Resume() => CBdMuxWrapperHolder.m_pMuxW != null ? CBdMuxWrapperHolder.m_pMuxW.ResumeMuxing() : 0;

  internal static unsafe StatusMsg* GetStatus(StatusMsg* pStatusMsg) => null;

  internal static unsafe sbyte* GetStatusString(int iStatusNum) => default;
}
