/*
 * Holds one pixel as three byte channels, declared blue, green, red.
 */
namespace Utility
{
    public struct PixelData 
	{ 
		public byte blue;
		public byte green;
		public byte red; 
	}
}
