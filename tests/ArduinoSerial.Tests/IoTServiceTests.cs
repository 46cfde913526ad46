using System;
using System.Diagnostics;
using System.Net;
using System.Threading;
using ArduinoSerial.ServiceReference1;
using EncryptStringSample;
using WindowsFormsApplication10;
using Xunit;

namespace ArduinoSerial.Tests
{
    /// <summary>
    /// The IoT service stand-in in a process of its own at the address in App.config, for the
    /// whole class: hosted inside the test process, its requests starve behind the program's
    /// blocked polling workers under Mono. Its CommandToExecute takes 500 ms, longer than the
    /// program's poll interval.
    /// </summary>
    public sealed class IoTServiceFixture : IDisposable
    {
        private readonly Process service = Process.Start(new ProcessStartInfo("mono", "IoTService.exe http://localhost:8733/IoTService.asmx 500")
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
            WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
        });

        public IoTServiceFixture()
        {
            // Mono's two connections a host, shared by the program's polling workers and the
            // test's own calls, leave calls hanging until they time out.
            ServicePointManager.FindServicePoint(new Uri("http://localhost:8733/IoTService.asmx")).ConnectionLimit = 64;
            Assert.StartsWith("IoT service listening", service.StandardOutput.ReadLine());
            new Thread(() => service.StandardOutput.ReadToEnd()) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            service.Kill();
            service.WaitForExit();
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
                // A command waiting before Connect runs once, though each poll outlasts the
                // poll interval.
                insert(StringCipher.Encrypt("clockwise", "YOUR_COMMAND_KEY"));
                program.Connect();
                Assert.Equal(new byte[] { 7, 5 }, program.TakeReceived(2));
                ProgramHost.WaitFor(() => client.CommandToExecute("UROBI", ip) == "");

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
