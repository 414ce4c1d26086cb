using System.Drawing;

namespace VistoriaPro.PELSATRA.Negocio.Properties
{
    /// <summary>
    /// Recursos do negócio. no_image é uma imagem em branco (arte ausente).
    /// </summary>
    public static class Resources
    {
        public static Image no_image
        {
            get
            {
                var imagem = new Bitmap(64, 48);
                using (var g = Graphics.FromImage(imagem))
                    g.Clear(Color.White);
                return imagem;
            }
        }
    }
}
