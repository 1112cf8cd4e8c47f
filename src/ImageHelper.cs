using ImageMagick;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public static class ImageHelper
{
    [DllImport("libdl.so.2")]
    private static extern IntPtr dlopen(string file, int mode);

    /// <summary>
    /// Under Mono on Linux the native Magick library must be loaded after System.Drawing and with
    /// RTLD_NOW | RTLD_DEEPBIND, before the first Magick call, or the process aborts beside WinForms.
    /// </summary>
    static ImageHelper()
    {
        if (Environment.OSVersion.Platform != PlatformID.Unix)
            return;
        new Bitmap(1, 1).Dispose();
        string arch = RuntimeInformation.ProcessArchitecture == Architecture.Arm64 ? "arm64" : "x64";
        dlopen(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libMagick.Native-Q8-" + arch + ".dll.so"), 2 | 8);
    }

    /// <summary>
    /// Scales the image so it fits inside maxWidth × maxHeight, enlarging it as well when it is
    /// smaller. For example, 4000×3000 into 1024×1024 gives ratios 0.256 and 0.341; the smaller one
    /// wins, giving 1024×768. A 200×100 image gets scale 5.12 and becomes 1024×512.
    /// </summary>
    public static byte[] EnhanceImage(byte[] imageBytes, int maxWidth, int maxHeight, double brightness = 0, double contrast = 10)
    {
        using (var img = new MagickImage(imageBytes))
        {
            // Resize first (keeping aspect ratio), allow resizing to both improve performance and quality
            int originalWidth = (int)img.Width;
            int originalHeight = (int)img.Height;

            double widthRatio = (double)maxWidth / originalWidth;
            double heightRatio = (double)maxHeight / originalHeight;
            double scale = Math.Min(widthRatio, heightRatio);

            // The casts truncate, so a side can come out one pixel short of the exact product.
            int newWidth = (int)(originalWidth * scale);
            int newHeight = (int)(originalHeight * scale);

            // The filter has to be set before Resize, because Resize reads it.
            img.FilterType = FilterType.Lanczos;
            img.Resize((uint)newWidth, (uint)newHeight);

            // Step 1: Reduce noise
            img.ReduceNoise();

            // Step 2: Sharpen the image
            img.AdaptiveSharpen(1, 0.5); // Computed per pixel bases so more heavy but more natural (RECOMMENDED)

            // Step 3: Slight contrast & brightness adjustment
            img.BrightnessContrast(new Percentage(brightness), new Percentage(contrast));

            // Step 5: Fine-tune blur correction
            img.UnsharpMask(1.5, 1, 0.7, 0.05);

            // Step 6: Remove EXIF and metadata
            img.Strip();

            // Step 7: Return enhanced image
            return img.ToByteArray(MagickFormat.Jpeg);
        }
    }

    /// <summary>
    /// Applies the same cleanup steps as EnhanceImage, in the same order, but without resizing or
    /// brightness and contrast changes.
    /// </summary>
    public static byte[] FixBlurryImage(byte[] imageBytes)
    {
        using (var img = new MagickImage(imageBytes))
        {
            // Apply noise reduction first
            img.ReduceNoise();

            // Sharpening with adaptive
            img.AdaptiveSharpen(1, 0.5);

            // Apply unsharp mask for crisper change the second parameter increases the weight/most affect
            img.UnsharpMask(1.5, 1, 0.7, 0.05);

            // Remove metadata
            img.Strip();

            return img.ToByteArray(MagickFormat.Jpeg);
        }
    }

    public static byte[] LoadAndProcessImage(string imagePath, int maxSize = 1024)
    {
        byte[] originalBytes = File.ReadAllBytes(imagePath);
        // The image is encoded as JPEG here and again in ResizeJpeg, so it goes through two JPEG
        // encodes at quality 90.
        byte[] jpegBytes = ConvertToJpeg(originalBytes);
        return ResizeJpeg(jpegBytes, maxSize);
    }

    public static byte[] ConvertToJpeg(byte[] inputBytes)
    {
        using (var image = new MagickImage(inputBytes))
        {
            image.Format = MagickFormat.Jpeg;
            image.Quality = 90;
            image.Strip();
            return image.ToByteArray();
        }
    }

    public static byte[] ConvertToJpeg(Bitmap bmp)
    {
        using (var ms = new MemoryStream())
        {
            // PNG is lossless, so this step loses nothing before the single JPEG encode.
            bmp.Save(ms, ImageFormat.Png); // quick-save in memory
            return ConvertToJpeg(ms.ToArray());
        }
    }

    public static byte[] ResizeJpeg(byte[] jpegBytes, int maxSize)
    {
        using (var image = new MagickImage(jpegBytes))
        {
            // Only shrinks. Images already within maxSize on both sides keep their size, unlike
            // EnhanceImage, which also enlarges. For example, 3000×2000 with maxSize 1024 becomes
            // about 1024×683.
            if (image.Width > maxSize || image.Height > maxSize)
            {
                var geometry = new MagickGeometry((uint)maxSize, (uint)maxSize)
                {
                    IgnoreAspectRatio = false
                };

                image.Resize(geometry); // Keeps aspect ratio
            }

            image.Format = MagickFormat.Jpeg;
            image.Quality = 90;
            image.Strip(); // remove EXIF
            return image.ToByteArray();
        }
    }

    public static System.Drawing.Image ToDisplayImage(byte[] bytes)
    {
        // The stream is left open: GDI+ reads the image from it for as long as the image lives.
        var ms = new MemoryStream(bytes);
        return System.Drawing.Image.FromStream(ms);
    }

    public static byte[] CreateThumbnail(byte[] inputBytes, int size = 256)
    {
        using (var image = new MagickImage(inputBytes))
        {
            image.Format = MagickFormat.Jpeg;
            image.Quality = 85;
            image.Strip();

            // Resize keeping aspect ratio but limit to 'size'
            var geometry = new MagickGeometry((uint)size, (uint)size) { IgnoreAspectRatio = false };
            // There is no shrink-only check here, so an image smaller than size is enlarged until
            // its longer side equals size.
            image.Resize(geometry);

            return image.ToByteArray();
        }
    }
}
