// Stand-in for System.Speech synthesis, which exists only on Windows: nothing in the program
// speaks, so it only keeps its rate.
namespace System.Speech.Synthesis
{
    public class SpeechSynthesizer
    {
        public int Rate { get; set; }
    }
}
