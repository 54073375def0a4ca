/*
 * Keeps the one static mux wrapper that Module1's entry points share.
 */
#nullable disable
internal class CBdMuxWrapperHolder
{
  public static CSfBdMuxWrapper m_pMuxW;

  public CBdMuxWrapperHolder()
  {
  }
}
