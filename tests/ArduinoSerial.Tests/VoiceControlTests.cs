using Xunit;

namespace ArduinoSerial.Tests
{
    public class VoiceControlTests
    {
        [Fact]
        public void SpokenPhrasesRunTheirMoves()
        {
            using (ProgramHost program = new ProgramHost("shoulder up\nclockwise\nhello\n"))
            {
                program.Connect();
                Assert.Equal(new byte[] { 8, 0, 7, 5 }, program.TakeReceived(4));
            }
        }
    }
}
