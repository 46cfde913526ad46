using System.Drawing;

namespace motion
{
    /// <summary>
    /// Frames are passed by ref, so an implementation may hand the caller a different bitmap.
    /// </summary>
    public interface IMotionDetector
    {
        /// <summary>
        /// Process new image.
        /// </summary>
        /// 
        /// <param name="image">Image to process.</param>
        ///
        void ProcessFrame(ref Bitmap image);

        /// <summary>
        /// Reset motion detector to initial state.
        /// </summary>
        /// 
        /// <remarks>Resets motion detector to its initial state.</remarks>
        /// 
        void Reset();
    }
}
