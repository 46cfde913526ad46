/*
 * Checks the main window as first shown: its port list must equal the system's serial port names,
 * including the host's pseudo-terminal link, and labIp must show what the form's LocalIPAddress
 * returns.
 */
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ArduinoSerial.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowListsPortsAndShowsAddress()
        {
            using (ProgramHost program = new ProgramHost())
            {
                string[] items = program.OnUi(() => program.Get<ComboBox>("comboBox1").Items.Cast<string>().ToArray());
                Assert.Equal(SerialPort.GetPortNames(), items);
                Assert.Contains(ProgramHost.PortName, items);
                Assert.Equal(program.Form.LocalIPAddress(), program.OnUi(() => program.Get<Label>("labIp").Text));
            }
        }
    }
}
