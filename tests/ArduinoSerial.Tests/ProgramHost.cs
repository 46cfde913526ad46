using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication10;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ArduinoSerial.Tests
{
    /// <summary>
    /// Shows Form1 on a UI thread, as Program.Main does, with the Arduino's end of a
    /// pseudo-terminal pair (socat) as its device.
    /// </summary>
    public sealed class ProgramHost : IDisposable
    {
        /// <summary>
        /// Mono's WinForms posts worker results to the first UI thread only, so every form of
        /// the run is shown on this one.
        /// </summary>
        private static readonly Control Ui = StartUi();
        public const string PortName = "/dev/ttyACM9";
        public readonly Form1 Form;
        private readonly Process device;
        private readonly List<byte> received = new List<byte>();

        /// <param name="utterances">What the voice stand-in hears after Connect, one a line.</param>
        public ProgramHost(string utterances = "")
        {
            Console.SetIn(new StringReader(utterances));
            device = Process.Start(new ProcessStartInfo("socat", "PTY,link=" + PortName + ",raw,echo=0 STDIO")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            });
            new Thread(ReadDevice) { IsBackground = true }.Start();
            WaitFor(() => File.Exists(PortName));
            Form = (Form1)Ui.Invoke((Func<Form1>)(() =>
            {
                Form1 form = new Form1();
                form.Show();
                return form;
            }));
        }

        private static Control StartUi()
        {
            Control control = new Control();
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread ui = new Thread(() =>
            {
                control.CreateControl();
                ready.Set();
                Application.Run();
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            ready.WaitOne();
            return control;
        }

        public T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(Form);
        }

        public T OnUi<T>(Func<T> action)
        {
            return (T)Form.Invoke(action);
        }

        public void Click(string button)
        {
            OnUi(() => { Get<Button>(button).PerformClick(); return 0; });
        }

        /// <summary>
        /// Picks the device's port (or none), presses Connect, and returns what the message box said
        /// once the click has run to its end.
        /// </summary>
        public string Connect(bool choosePort = true)
        {
            OnUi(() => Get<ComboBox>("comboBox1").SelectedItem = choosePort ? PortName : null);
            bool clicked = false;
            Form.BeginInvoke((Action)(() => { Get<Button>("button2").PerformClick(); clicked = true; }));
            Form box = null;
            WaitFor(() => (box = OnUi(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form))) != null);
            string text = OnUi(() => (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
            OnUi(() => { box.Close(); return 0; });
            WaitFor(() => OnUi(() => clicked));
            return text;
        }

        /// <summary>
        /// Sends a line from the device to the program, as the Arduino does.
        /// </summary>
        public void Send(string line)
        {
            device.StandardInput.Write(line + "\n");
            device.StandardInput.Flush();
        }

        public byte[] Received()
        {
            lock (received)
            {
                return received.ToArray();
            }
        }

        public byte[] TakeReceived(int count)
        {
            WaitFor(() => Received().Length >= count);
            Thread.Sleep(200);
            lock (received)
            {
                byte[] bytes = received.ToArray();
                received.Clear();
                return bytes;
            }
        }

        public static void WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < milliseconds, "timed out");
                Thread.Sleep(20);
            }
        }

        private void ReadDevice()
        {
            Stream output = device.StandardOutput.BaseStream;
            int b;
            while ((b = output.ReadByte()) >= 0)
            {
                lock (received)
                {
                    received.Add((byte)b);
                }
            }
        }

        public void Dispose()
        {
            OnUi(() => { Get<Button>("button3").PerformClick(); Form.Close(); return 0; });
            device.Kill();
            device.WaitForExit();
            File.Delete(PortName);
        }
    }
}
