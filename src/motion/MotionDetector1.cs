using System.Drawing;
using System.Drawing.Imaging;
using Utility;
using WindowsFormsApplication10;

namespace motion
{
    /// <summary>
    /// Two-frame difference detector: a pixel whose grey level changed by more than
    /// PixelDifference since the previous frame is moving. When more pixels move than the form's
    /// motionThreshold, they are painted red and the form shows "Motion Detected".
    /// </summary>
    public class MotionDetector1 : IMotionDetector
    {
        private const int PixelDifference = 15;

        public Form1 mForm;
        public bool drawGesture;

        private byte[] previous;
        private int width;
        private int height;

        public unsafe void ProcessFrame(ref Bitmap image)
        {
            Rectangle all = new Rectangle(0, 0, image.Width, image.Height);
            BitmapData data = image.LockBits(all, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
            try
            {
                byte[] current = new byte[image.Width * image.Height];
                bool[] moving = new bool[current.Length];
                bool sameSize = previous != null && width == image.Width && height == image.Height;
                int count = 0;
                for (int y = 0; y < image.Height; y++)
                {
                    PixelData* row = (PixelData*)((byte*)data.Scan0 + y * data.Stride);
                    for (int x = 0; x < image.Width; x++)
                    {
                        int i = y * image.Width + x;
                        current[i] = (byte)((row[x].red * 299 + row[x].green * 587 + row[x].blue * 114) / 1000);
                        if (sameSize && System.Math.Abs(current[i] - previous[i]) > PixelDifference)
                        {
                            moving[i] = true;
                            count++;
                        }
                    }
                }
                if (count > mForm.motionThreshold)
                {
                    drawGesture = true;
                    for (int y = 0; y < image.Height; y++)
                    {
                        PixelData* row = (PixelData*)((byte*)data.Scan0 + y * data.Stride);
                        for (int x = 0; x < image.Width; x++)
                        {
                            if (moving[y * image.Width + x])
                            {
                                row[x].red = 255;
                                row[x].green = 0;
                                row[x].blue = 0;
                            }
                        }
                    }
                    mForm.labCommandStat.Text = "Motion Detected";
                }
                previous = current;
                width = image.Width;
                height = image.Height;
            }
            finally
            {
                image.UnlockBits(data);
            }
        }

        public void Reset()
        {
            previous = null;
        }
    }
}
