// Stand-in for the cascade face detector: its data file can't ship here, so the detection in
// Image.DetectHaarCascade looks for the bright region instead; this only keeps the file name.
namespace Emgu.CV
{
    public class HaarCascade
    {
        public HaarCascade(string fileName)
        {
            FileName = fileName;
        }

        public string FileName { get; private set; }
    }
}
