// Stand-in for the webcam, a device this machine lacks: it plays the image files of the folder
// named by the environment variable CAMERA_FRAMES, in name order, one a frame, starting again
// after the last; without that folder every frame is plain grey, 640 x 480. Like a webcam, it is
// held by one capture at a time, until that capture is disposed.
using System;
using System.Drawing;
using System.IO;
using Emgu.CV.Structure;

namespace Emgu.CV
{
    public class Capture : IDisposable
    {
        private static Capture holder;
        private readonly string[] files = new string[0];
        private int next;

        public Capture()
        {
            lock (typeof(Capture))
            {
                if (holder != null)
                {
                    throw new InvalidOperationException("The camera is in use.");
                }
                holder = this;
            }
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

        public void Dispose()
        {
            lock (typeof(Capture))
            {
                if (holder == this)
                {
                    holder = null;
                }
            }
        }
    }
}
