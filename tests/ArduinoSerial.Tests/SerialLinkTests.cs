/*
 * Tests Form1's serial link through ProgramHost: opening and closing the port, the bytes that the
 * send box and panel buttons write, and how an incoming line is shown and logged. Each test starts
 * a fresh host, while serialPort1 is a static field of Form1 and is read directly.
 */
using System;
using System.IO;
using System.Windows.Forms;
using WindowsFormsApplication10;
using Xunit;

namespace ArduinoSerial.Tests
{
    public class SerialLinkTests
    {
        [Fact]
        public void ConnectOpensThePortAndStopClosesIt()
        {
            using (ProgramHost program = new ProgramHost())
            {
                // With no port chosen, the connect click reports a message starting with Failed
                // and leaves the port closed.
                Assert.StartsWith("Failed: ", program.Connect(choosePort: false));
                Assert.False(Form1.serialPort1.IsOpen);
                Assert.Equal("Success", program.Connect());
                Assert.True(Form1.serialPort1.IsOpen);
                Assert.Equal(115200, Form1.serialPort1.BaudRate);
                // The command poll timer runs only while connected, and button3 stops it together
                // with closing the port.
                Assert.True(program.OnUi(() => program.Get<Timer>("timPollCommands").Enabled));
                program.Click("button3");
                Assert.False(Form1.serialPort1.IsOpen);
                Assert.False(program.OnUi(() => program.Get<Timer>("timPollCommands").Enabled));
            }
        }

        [Fact]
        public void SendWritesTheTypedByteOnly()
        {
            using (ProgramHost program = new ProgramHost())
            {
                program.Connect();
                // This text doesn't parse as a number, so it writes nothing. After the second
                // click only the single byte 65 is on the wire, not the two characters of "65".
                program.OnUi(() => program.Get<TextBox>("textBox1").Text = "abc");
                program.Click("button1");
                program.OnUi(() => program.Get<TextBox>("textBox1").Text = "65");
                program.Click("button1");
                Assert.Equal(new byte[] { 65 }, program.TakeReceived(1));
            }
        }

        /// <summary>
        /// Each case pairs a panel button with the exact bytes it must write. TakeReceived waits
        /// for that many bytes and then a little longer, so extra bytes would fail the match.
        /// </summary>
        [Theory]
        [InlineData("btnShoulderUp", new byte[] { 8, 0 })]
        [InlineData("btnShoulderDown", new byte[] { 7, 0 })]
        [InlineData("btnJawOpen", new byte[] { 8, 1 })]
        [InlineData("btnJawClose", new byte[] { 7, 1 })]
        [InlineData("btnElbowUp", new byte[] { 7, 2 })]
        [InlineData("btnElbowDown", new byte[] { 8, 2 })]
        [InlineData("btnWristUp", new byte[] { 8, 3 })]
        [InlineData("btnWristDown", new byte[] { 7, 3 })]
        [InlineData("btnRoverForward", new byte[] { 8, 4 })]
        [InlineData("btnRoverReverse", new byte[] { 7, 4, 8 })]
        [InlineData("btnBaseAnticlockwise", new byte[] { 8, 5 })]
        [InlineData("btnBaseClockwise", new byte[] { 7, 5 })]
        public void PanelButtonWritesItsMove(string button, byte[] move)
        {
            using (ProgramHost program = new ProgramHost())
            {
                program.Connect();
                program.Click(button);
                Assert.Equal(move, program.TakeReceived(move.Length));
            }
        }

        [Fact]
        public void ReadingIsListedTitledAndLogged()
        {
            // Deleting the log first makes the record read below come from this run.
            File.Delete("elapsed.txt");
            using (ProgramHost program = new ProgramHost())
            {
                program.Connect();
                program.Send("T:31.5");
                ProgramHost.WaitFor(() => program.OnUi(() => program.Get<ListBox>("listBox1").Items.Count) == 1);
                Assert.Equal("T:31.5", program.OnUi(() => program.Get<ListBox>("listBox1").Items[0]));
                Assert.Equal("T:31.5", program.OnUi(() => program.Form.Text));
                // The log holds an elapsed-time number, a tab, then the line as received with its
                // newline.
                string[] record = File.ReadAllText("elapsed.txt").Split('\t');
                Assert.InRange(double.Parse(record[0]), 0, 10000);
                Assert.Equal("T:31.5\n", record[1]);
            }
        }
    }
}
