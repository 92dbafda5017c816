/*
 * Collects log messages in memory: the error, warning and info helpers each tag the text with a
 * TraceEventType and pass it to Add, which appends a Message to a list created on first use.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace Logging
{
  public class Log : ILog
  {
    private List<Message> _Messages;
    public List<Message> Messages
    {
      get
      {
        // Creating the list on first read means Messages never returns null, so Add can append
        // without checking.
        if (_Messages == null)
        {
          _Messages = new List<Message>();
        }
        return _Messages;
      }
    }

    public void AddError(string message)
    {
      TraceEventType eventType = TraceEventType.Error;
      Add(message, eventType);
    }

    public void AddWarning(string message)
    {
      TraceEventType eventType = TraceEventType.Warning;
      Add(message, eventType);
    }

    public void AddInfo(string message)
    {
      TraceEventType eventType = TraceEventType.Information;
      Add(message, eventType);
    }

    public void Add(string message, TraceEventType eventType)
    {
      Messages.Add(new Message() { Text = message, EventType = eventType });
    }

  }

  /// <summary>
  /// The debugger shows each message as its event type followed by its text.
  /// </summary>
  [DebuggerDisplay("{EventType} {Text}")]
  public class Message
  {
    public string Text { get; set; }
    public TraceEventType EventType { get; set; }

  }

  public interface ILog
  {
    void AddError(string message);
    void AddWarning(string message);
    void AddInfo(string message);
    void Add(string message, TraceEventType eventType);
  }


}
