// Stand-in for System.Speech recognition, which exists only on Windows: the default audio
// device is the process's standard input, one line an utterance.
using System;
using System.Collections.Generic;
using System.Threading;

namespace System.Speech.Recognition
{
    public enum RecognizeMode
    {
        Single,
        Multiple
    }

    public class GrammarBuilder
    {
        public GrammarBuilder(string phrase)
        {
            Phrase = phrase;
        }

        internal string Phrase { get; private set; }
    }

    public class Grammar
    {
        public Grammar(GrammarBuilder builder)
        {
            Phrase = builder.Phrase;
        }

        internal string Phrase { get; private set; }
    }

    public class RecognitionResult
    {
        internal RecognitionResult(string text)
        {
            Text = text;
        }

        public string Text { get; private set; }
    }

    public class SpeechRecognizedEventArgs : EventArgs
    {
        internal SpeechRecognizedEventArgs(RecognitionResult result)
        {
            Result = result;
        }

        public RecognitionResult Result { get; private set; }
    }

    public class SpeechRecognitionRejectedEventArgs : EventArgs
    {
    }

    public class SpeechRecognitionEngine : IDisposable
    {
        /// <summary>
        /// The engines recognizing now: every one of them hears each utterance, as from one
        /// microphone.
        /// </summary>
        private static readonly List<SpeechRecognitionEngine> listening = new List<SpeechRecognitionEngine>();
        private static IO.TextReader heard;
        private readonly List<Grammar> grammars = new List<Grammar>();
        private IO.TextReader input;
        private RecognizeMode mode;

        public event EventHandler<SpeechRecognizedEventArgs> SpeechRecognized;
        public event EventHandler<SpeechRecognitionRejectedEventArgs> SpeechRecognitionRejected;

        /// <summary>
        /// Nothing to update here: grammars take effect when loaded.
        /// </summary>
        public void RequestRecognizerUpdate()
        {
        }

        public void LoadGrammar(Grammar grammar)
        {
            lock (grammars)
            {
                grammars.Add(grammar);
            }
        }

        public void SetInputToDefaultAudioDevice()
        {
            input = Console.In;
        }

        /// <summary>
        /// Starts hearing the input, read on a background thread: Single stops after the first
        /// recognition, Multiple goes on until the input ends or the engine is disposed.
        /// </summary>
        public void RecognizeAsync(RecognizeMode mode)
        {
            this.mode = mode;
            lock (listening)
            {
                listening.Add(this);
                if (heard != input)
                {
                    heard = input;
                    new Thread(() => Listen(input)) { IsBackground = true }.Start();
                }
            }
        }

        public void Dispose()
        {
            lock (listening)
            {
                listening.Remove(this);
            }
        }

        private static void Listen(IO.TextReader input)
        {
            string line;
            while ((line = input.ReadLine()) != null)
            {
                // A terminal may hand over a NUL before the first line; it is no part of speech.
                string said = line.Replace("\0", "").Trim();
                if (said.Length == 0)
                {
                    continue;
                }
                SpeechRecognitionEngine[] engines;
                lock (listening)
                {
                    engines = listening.FindAll(e => e.input == input).ToArray();
                }
                foreach (SpeechRecognitionEngine engine in engines)
                {
                    engine.Hear(said);
                }
            }
        }

        private void Hear(string said)
        {
            Grammar match;
            lock (grammars)
            {
                match = grammars.Find(g => string.Equals(g.Phrase, said, StringComparison.OrdinalIgnoreCase));
            }
            if (match == null)
            {
                SpeechRecognitionRejected?.Invoke(this, new SpeechRecognitionRejectedEventArgs());
                return;
            }
            SpeechRecognized?.Invoke(this, new SpeechRecognizedEventArgs(new RecognitionResult(match.Phrase)));
            if (mode == RecognizeMode.Single)
            {
                Dispose();
            }
        }
    }
}
