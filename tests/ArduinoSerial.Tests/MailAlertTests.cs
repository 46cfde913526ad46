/*
 * Drives temperature lines through ProgramHost's pseudo-terminal and checks the alert mail the
 * program sends. With a local SMTP server listening, readings of 31.5 and abc send nothing, 45.5
 * sends one mail, and 46 soon after sends none. With no server running, the status label must
 * report the failure.
 */
using System.Threading;
using System.Windows.Forms;
using netDumbster.smtp;
using Xunit;

namespace ArduinoSerial.Tests
{
    public class MailAlertTests
    {
        [Fact]
        public void ReadingAboveThresholdSendsOneMailPerCooldown()
        {
            using (SimpleSmtpServer server = SimpleSmtpServer.Start(2525))
            using (ProgramHost program = new ProgramHost())
            {
                program.Connect();
                program.Send("T:31.5");
                program.Send("T:abc");
                // An absence can't be waited for, so a fixed pause gives the first two lines time
                // to be handled.
                Thread.Sleep(1000);
                Assert.Equal(0, server.ReceivedEmailCount);
                program.Send("T:45.5");
                ProgramHost.WaitFor(() => server.ReceivedEmailCount == 1);
                ProgramHost.WaitFor(() => program.OnUi(() => program.Get<Label>("labCommandStat").Text) == "Main Sent Successfully");
                SmtpMessage mail = server.ReceivedEmail[0];
                Assert.Equal("Arduino ALERT : Temperature Exceeds Threshold", mail.Subject);
                Assert.Contains("TEMPERATURE = 45.5", mail.MessageParts[0].BodyData);
                // This reading arrives within the cooldown of the first alert, so the mail count
                // must stay at one.
                program.Send("T:46");
                Thread.Sleep(1500);
                Assert.Equal(1, server.ReceivedEmailCount);
            }
        }

        [Fact]
        public void UnsentMailIsReported()
        {
            using (ProgramHost program = new ProgramHost())
            {
                program.Connect();
                program.Send("T:45.5");
                ProgramHost.WaitFor(() => program.OnUi(() => program.Get<Label>("labCommandStat").Text) == "Could not Sent Successfully");
            }
        }
    }
}
