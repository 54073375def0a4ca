/*
 * Tests start, pause, resume and cancel through Module1: each test writes a twenty-line temporary
 * file, runs Start on a worker task, waits for progress status 100, then acts; 106 and 107 are the
 * cancelled and done codes.
 */
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Ctrl;
using Xunit;

public unsafe class MuxTests
{
  private static StatusMsg Status()
  {
    StatusMsg msg = default;
    Module1.GetStatus(&msg);
    return msg;
  }

  private static Task<int> MuxUntilProgress()
  {
    string path = Path.GetTempFileName();
    // Twenty newlines make twenty lines; at the stub's 100 ms per line, a run takes about two
    // seconds.
    File.WriteAllText(path, new string('\n', 20));
    Task<int> run = Task.Run(() => Module1.Start(path, 0));
    // SpinUntil gives up after 30000 ms, so the test fails rather than hangs.
    Assert.True(SpinWait.SpinUntil(() => (int) Status().StatusNum == 100, 30000));
    return run;
  }

  [Fact]
  public void StartMuxesToDoneAndStatusReadsIt()
  {
    Assert.Equal(107, MuxUntilProgress().Result);
    Assert.Equal(107, (int) Status().StatusNum);
    Assert.Equal("MUX_DONE", new string(Module1.GetStatusString(107)));
  }

  [Fact]
  public void PausedMuxingEndsOnlyAfterResume()
  {
    Task<int> run = MuxUntilProgress();
    Assert.Equal(100, Module1.Pause());
    Assert.False(run.Wait(5000));
    Assert.Equal(100, Module1.Resume());
    Assert.True(run.Wait(30000) && run.Result == 107);
  }

  [Fact]
  public void CancelEndsMuxingWithCancelledStatusMessage()
  {
    Task<int> run = MuxUntilProgress();
    Module1.Cancel();
    Assert.Equal(106, run.Result);
    Assert.Equal(MessageType.STATUS_MESSAGE, Status().MsgType);
  }
}
