using System;
using System.Drawing;

namespace VistoriaPro.PELSATRA.Negocio.Util
{
    public class CapturaFilmagem : CameraIP
    {
        public override Image Capturar(string endereco, bool streaming, int largura, int altura) => throw new NotImplementedException();
    }
}
