using System.Linq;
using System.Text;

namespace eCommLib
{
    public static class PictureHelper
    {
        /// <summary>The file extension of an image from its header bytes (jpg, png, gif, bmp, tiff, webp), or null.</summary>
        public static string TryGetExtension(byte[] bytes)
        {
            if (bytes == null || bytes.Length < 12) return null;
            string head = Encoding.ASCII.GetString(bytes, 0, 12);
            if (bytes[0] == 0xFF && bytes[1] == 0xD8 && bytes[2] == 0xFF) return "jpg";
            if (bytes.Take(4).SequenceEqual(new byte[] { 0x89, 0x50, 0x4E, 0x47 })) return "png";
            if (head.StartsWith("GIF8")) return "gif";
            if (head.StartsWith("BM")) return "bmp";
            if (head.StartsWith("II*\0") || head.StartsWith("MM\0*")) return "tiff";
            if (head.StartsWith("RIFF") && head.Substring(8, 4) == "WEBP") return "webp";
            return null;
        }
    }
}
