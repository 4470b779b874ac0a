/*
 * Rotates an image clockwise by 90 or 180 degrees in place through RotateFlip and returns the same
 * instance, so the caller's image is changed too. A 90-degree turn swaps width and height.
 */
namespace System.Drawing
{
    public static class ImageExtensions
    {
        /// <summary>
        /// 顺时针90度
        /// </summary>
        /// <param name="image"></param>
        /// <returns></returns>
        public static Image Rotate90(this Image image)
        {
            image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            return image;
        }
        /// <summary>
        /// 顺时针180度
        /// </summary>
        /// <param name="image"></param>
        /// <returns></returns>
        public static Image Rotate180(this Image image)
        {
            image.RotateFlip(RotateFlipType.Rotate180FlipNone);
            return image;
        }
    }
}
