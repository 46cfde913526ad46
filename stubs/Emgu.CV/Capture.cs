// Stand-in for the webcam, a device this machine lacks: it plays the image files of the folder
// named by the environment variable CAMERA_FRAMES, in name order, one a frame, starting again
// after the last; without that folder every frame is plain grey, 640 x 480.
using System;
using System.Drawing;
using System.IO;
using Emgu.CV.Structure;

namespace Emgu.CV
{
    public class Capture
    {
        private readonly string[] files = new string[0];
        private int next;

        public Capture()
        {
            string folder = Environment.GetEnvironmentVariable("CAMERA_FRAMES");
            if (!string.IsNullOrEmpty(folder) && Directory.Exists(folder))
            {
                files = Directory.GetFiles(folder);
                Array.Sort(files, StringComparer.Ordinal);
            }
        }

        public Image<Bgr, byte> QueryFrame()
        {
            if (files.Length == 0)
            {
                using (Bitmap grey = new Bitmap(640, 480))
                using (Graphics g = Graphics.FromImage(grey))
                {
                    g.Clear(Color.Gray);
                    return new Image<Bgr, byte>(grey);
                }
            }
            string file = files[next];
            next = (next + 1) % files.Length;
            using (Bitmap frame = new Bitmap(file))
            {
                return new Image<Bgr, byte>(frame);
            }
        }
    }
}
