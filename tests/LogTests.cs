/*
 * Tests that Log, used through ILog or directly, keeps each added message's text and
 * TraceEventType in the order they were added.
 */
using System.Diagnostics;
using Xunit;

namespace Logging.Tests
{
  public class LogTests
  {
    [Fact]
    public void LogsEachSeverityAsMessage()
    {
      Log log = new Log();
      ILog target = log;
      target.AddError("e");
      target.AddWarning("w");
      target.AddInfo("i");
      // Critical has no shortcut method, so the general Add with an explicit TraceEventType is
      // used.
      target.Add("c", TraceEventType.Critical);
      // Comparing with an array checks both the texts and their order.
      Assert.Equal(new[] { "e", "w", "i", "c" }, log.Messages.ConvertAll(m => m.Text));
      Assert.Equal(new[] { TraceEventType.Error, TraceEventType.Warning, TraceEventType.Information, TraceEventType.Critical }, log.Messages.ConvertAll(m => m.EventType));
    }

    [Fact]
    public void ReadsMessagesBackInOrder()
    {
      Log log = new Log();
      Assert.Empty(log.Messages);
      log.AddInfo("first");
      log.AddError("second");
      Assert.Equal(new[] { "first", "second" }, log.Messages.ConvertAll(m => m.Text));
    }
  }
}
