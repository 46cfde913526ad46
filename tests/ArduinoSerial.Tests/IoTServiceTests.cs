using System;
using System.ServiceModel;
using System.Threading;
using ArduinoSerial.ServiceReference1;
using EncryptStringSample;
using WindowsFormsApplication10;
using Xunit;

namespace ArduinoSerial.Tests
{
    /// <summary>
    /// The IoT service stand-in at the address in App.config, open for the whole class: Mono's
    /// HTTP listener does not answer again once closed and reopened on the same address.
    /// </summary>
    public sealed class IoTServiceFixture : IDisposable
    {
        private readonly ServiceHost host = IoTService.IoTService.Open("http://localhost:8733/IoTService.asmx");

        public void Dispose()
        {
            host.Close();
        }
    }

    public class IoTServiceTests : IClassFixture<IoTServiceFixture>
    {
        private static string Fetch(IoTServiceSoap service, string ip)
        {
            return service.FetchNotification(new FetchNotificationRequest(new FetchNotificationRequestBody("UROBI", ip))).Body.FetchNotificationResult;
        }

        [Fact]
        public void ValueOver800PostsOneNotificationPerCooldown()
        {
            using (ProgramHost program = new ProgramHost())
            using (IoTServiceSoapClient client = new IoTServiceSoapClient())
            {
                string ip = program.Form.LocalIPAddress();
                program.Connect();
                program.Send("700");
                program.Send("850");
                ProgramHost.WaitFor(() => Fetch(client, ip) != "");
                program.Send("850");
                Thread.Sleep(1500);
                string[] notifications = Fetch(client, ip).Split('\n');
                Assert.Single(notifications);
                Assert.StartsWith("VALUE EXCEEDS 800#", notifications[0]);
            }
        }

        [Fact]
        public void RemoteCommandsRunUnlessDoneAndFailWhenThePortIsClosed()
        {
            using (ProgramHost program = new ProgramHost())
            using (IoTServiceSoapClient client = new IoTServiceSoapClient())
            {
                IoTServiceSoap service = client;
                string ip = program.Form.LocalIPAddress();
                Action<string> insert = command => service.InsertCommand(new InsertCommandRequest(new InsertCommandRequestBody("UROBI", ip, command)));
                program.Connect();

                string other = StringCipher.Encrypt("forward", "ANOTHER_KEY");
                insert(other);
                Thread.Sleep(1500);
                Assert.StartsWith(other + "#NEW#", client.CommandToExecute("UROBI", ip));

                string done = StringCipher.Encrypt("forward", "YOUR_COMMAND_KEY");
                insert(done);
                client.UpdateCommandStatus("UROBI", ip, "OK");
                Thread.Sleep(1500);
                Assert.StartsWith(done + "#OK#", client.CommandToExecute("UROBI", ip));
                Assert.Empty(program.Received());

                insert(StringCipher.Encrypt("forward", "YOUR_COMMAND_KEY"));
                Assert.Equal(new byte[] { 8, 4 }, program.TakeReceived(2));
                ProgramHost.WaitFor(() => client.CommandToExecute("UROBI", ip) == "");
                Thread.Sleep(1000);

                Form1.serialPort1.Close();
                insert(StringCipher.Encrypt("reverse", "YOUR_COMMAND_KEY"));
                ProgramHost.WaitFor(() => client.CommandToExecute("UROBI", ip).Contains("#FAILED#"));
            }
        }
    }
}
