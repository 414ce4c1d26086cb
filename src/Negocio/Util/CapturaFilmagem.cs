using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;

namespace VistoriaPro.PELSATRA.Negocio.Util
{
    /// <summary>The recorder's snapshot: an HTTP GET of the address answered with a picture.</summary>
    public class CapturaFilmagem : CameraIP
    {
        public override Image Capturar(string endereco, bool streaming, int largura, int altura)
        {
            try
            {
                var requisicao = (HttpWebRequest)WebRequest.Create(endereco);
                requisicao.Timeout = 5000;
                using (var resposta = requisicao.GetResponse())
                using (var corpo = resposta.GetResponseStream())
                using (var memoria = new MemoryStream())
                {
                    corpo.CopyTo(memoria);
                    using (var imagem = Image.FromStream(memoria))
                    {
                        double escala = Math.Min((double)largura / imagem.Width, (double)altura / imagem.Height);
                        return new Bitmap(imagem, Math.Max(1, (int)(imagem.Width * escala)), Math.Max(1, (int)(imagem.Height * escala)));
                    }
                }
            }
            catch (Exception)
            {
                // The caller asks again at once: a short pause keeps a dead recorder from busying the CPU.
                Thread.Sleep(500);
                return null;
            }
        }
    }
}
