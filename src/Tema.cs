using System.Drawing;

namespace VistoriaPro.PELSATRA.Controles
{
    /// <summary>
    /// Tema visual. FundoBotaoLogin é um fundo transparente (arte ausente).
    /// </summary>
    public class Tema
    {
        public static Tema Instancia { get; } = new Tema();

        public Image FundoBotaoLogin { get; }

        Tema()
        {
            FundoBotaoLogin = new Bitmap(92, 23);
        }
    }
}
