/*
 * Decodes image bytes; null or empty input gives null, and the result is copied into a new Bitmap
 * so it outlives the disposed stream.
 */
using System.Drawing;
using System.IO;

namespace VistoriaPro.PELSATRA.Uteis
{
    public static class Imagem
    {
        public static Image BytesToImage(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
                return null;

            using (var ms = new MemoryStream(bytes))
                return new Bitmap(Image.FromStream(ms));
        }
    }
}
