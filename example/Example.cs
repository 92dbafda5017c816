/*
 * Logs an error, a warning and an info message through ILog, then prints each stored message's
 * severity and text.
 */
#:project ../src/Logging.csproj
using Logging;

Log log = new Log();
ILog target = log;
target.AddError("Disk full");
target.AddWarning("Low memory");
target.AddInfo("Started");
foreach (Message message in log.Messages)
{
  Console.WriteLine(message.EventType + " " + message.Text);
}
