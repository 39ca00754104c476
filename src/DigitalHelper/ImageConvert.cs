/*
 * WPF image helpers: a gray copy of an avatar brush for offline friends, and a window icon taken
 * from an image stream.
 */
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Solredex.CC.DigitalHelper
{
    /// <summary>
    /// 图片的转换
    /// </summary>
    public static class ImageConvert
    {
        /// <summary>
        /// 灰色头像（离线）
        /// </summary>
        public static ImageBrush SetImageGray32Float(ImageBrush brush)
        {
            // The brush's ImageSource must be a BitmapSource or the cast throws; the new brush
            // keeps only the image, not the old brush's other settings.
            return new ImageBrush(new FormatConvertedBitmap((BitmapSource)brush.ImageSource, PixelFormats.Gray32Float, null, 0));
        }

        /// <summary>
        /// 设置窗口的图标
        /// </summary>
        public static void SetWindowIcon(Window window, Stream stream)
        {
            // Rewinds a stream that was already read, and OnLoad decodes it fully now, so the
            // stream can be closed afterwards.
            stream.Position = 0;
            window.Icon = BitmapFrame.Create(stream, BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
        }
    }
}
