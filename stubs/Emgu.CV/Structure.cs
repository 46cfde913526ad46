using System.Drawing;
using Emgu.CV.CvEnum;

namespace Emgu.CV.Structure
{
    public struct Bgr
    {
        public Bgr(Color color) : this(color.B, color.G, color.R)
        {
        }

        public Bgr(double blue, double green, double red)
        {
            Blue = blue;
            Green = green;
            Red = red;
        }

        public double Blue { get; set; }
        public double Green { get; set; }
        public double Red { get; set; }
    }

    public struct Gray
    {
        public double Intensity { get; set; }
    }

    public struct MCvFont
    {
        public FONT font_face;
        public double hscale;
        public double vScale;

        public MCvFont(FONT fontFace, double hscale, double vscale)
        {
            font_face = fontFace;
            this.hscale = hscale;
            vScale = vscale;
        }
    }

    public struct MCvAvgComp
    {
        public Rectangle rect;
    }
}

namespace Emgu.CV.CvEnum
{
    public enum FONT
    {
        CV_FONT_HERSHEY_TRIPLEX = 4
    }

    public enum INTER
    {
        CV_INTER_CUBIC = 2
    }

    public enum HAAR_DETECTION_TYPE
    {
        DO_CANNY_PRUNING = 1
    }
}
