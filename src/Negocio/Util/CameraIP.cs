using System;
using System.Drawing;

namespace VistoriaPro.PELSATRA.Negocio.Util
{
    public abstract class CameraIP : IDisposable
    {
        public abstract Image Capturar(string endereco, bool streaming, int largura, int altura);

        public virtual void Dispose() { }
    }
}
