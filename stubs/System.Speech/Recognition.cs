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

    public class SpeechRecognitionEngine
    {
        private readonly List<Grammar> grammars = new List<Grammar>();
        private IO.TextReader input;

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
        /// Reads utterances on a background thread: Single stops after the first recognition,
        /// Multiple reads until the input ends.
        /// </summary>
        public void RecognizeAsync(RecognizeMode mode)
        {
            new Thread(() => Recognize(mode)) { IsBackground = true }.Start();
        }

        private void Recognize(RecognizeMode mode)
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
                Grammar match;
                lock (grammars)
                {
                    match = grammars.Find(g => string.Equals(g.Phrase, said, StringComparison.OrdinalIgnoreCase));
                }
                if (match == null)
                {
                    SpeechRecognitionRejected?.Invoke(this, new SpeechRecognitionRejectedEventArgs());
                    continue;
                }
                SpeechRecognized?.Invoke(this, new SpeechRecognizedEventArgs(new RecognitionResult(match.Phrase)));
                if (mode == RecognizeMode.Single)
                {
                    return;
                }
            }
        }
    }
}
