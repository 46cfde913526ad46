/*
 * Feeds spoken phrases to the program through standard input and checks the bytes written to the
 * device. Standard input comes either from ProgramHost's argument or from a Microphone. An unknown
 * phrase such as hello writes nothing.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using Xunit;

namespace ArduinoSerial.Tests
{
    public class VoiceControlTests
    {
        /// <summary>
        /// Hears each line when it is said, not before.
        /// </summary>
        private sealed class Microphone : TextReader
        {
            /// <summary>
            /// ReadLine blocks on Take until a test adds a phrase, so the reader can wait across a
            /// disconnect.
            /// </summary>
            public readonly BlockingCollection<string> Said = new BlockingCollection<string>();

            public override string ReadLine()
            {
                return Said.Take();
            }
        }

        [Fact]
        public void SpokenPhrasesRunTheirMoves()
        {
            using (ProgramHost program = new ProgramHost("shoulder up\nclockwise\nhello\n"))
            {
                program.Connect();
                Assert.Equal(new byte[] { 8, 0, 7, 5 }, program.TakeReceived(4));
            }
        }

        [Fact]
        public void APhraseRunsOnceAfterReconnecting()
        {
            using (ProgramHost program = new ProgramHost())
            {
                Microphone microphone = new Microphone();
                Console.SetIn(microphone);
                // Connecting, stopping and connecting again happens before anything is said.
                // "open" must then write its two bytes exactly once, since TakeReceived's extra
                // pause would pick up a second copy.
                program.Connect();
                program.Click("button3");
                program.Connect();
                microphone.Said.Add("open");
                Assert.Equal(new byte[] { 8, 1 }, program.TakeReceived(2));
            }
        }
    }
}
