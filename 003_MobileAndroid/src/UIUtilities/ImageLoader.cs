using System;
using System.IO;
using Android.Graphics;

namespace Mobile.Android.UIUtilities
{
    /// <summary>
    /// Loads photos scaled down to fit a box, and packs them for upload.
    /// </summary>
    public static class ImageLoader
    {
        /// <summary>
        /// Decodes the image at path so that it fits within maxWidth by maxHeight, keeping its
        /// proportions; null when the file is no image.
        /// </summary>
        public static Bitmap DecodeFromFile(string path, int maxWidth, int maxHeight)
        {
            var options = new BitmapFactory.Options { InJustDecodeBounds = true };
            BitmapFactory.DecodeFile(path, options);
            if (options.OutWidth <= 0 || options.OutHeight <= 0)
                return null;

            // Decode at the largest power-of-two fraction that still covers the box, then scale exactly.
            int sampleSize = 1;
            while (options.OutWidth / (sampleSize * 2) >= maxWidth && options.OutHeight / (sampleSize * 2) >= maxHeight)
                sampleSize *= 2;

            options.InJustDecodeBounds = false;
            options.InSampleSize = sampleSize;
            var bitmap = BitmapFactory.DecodeFile(path, options);
            if (bitmap == null)
                return null;

            float scale = Math.Min(1f, Math.Min(maxWidth / (float)bitmap.Width, maxHeight / (float)bitmap.Height));
            if (scale >= 1f)
                return bitmap;

            return Bitmap.CreateScaledBitmap(bitmap, Math.Max(1, (int)(bitmap.Width * scale)), Math.Max(1, (int)(bitmap.Height * scale)), true);
        }

        /// <summary>
        /// The bitmap as PNG bytes.
        /// </summary>
        public static byte[] CompressToByteAry(Bitmap bitmap)
        {
            using (var stream = new MemoryStream())
            {
                bitmap.Compress(Bitmap.CompressFormat.Png, 100, stream);
                return stream.ToArray();
            }
        }
    }
}
