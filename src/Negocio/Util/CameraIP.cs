using System;
using System.Drawing;

namespace VistoriaPro.PELSATRA.Negocio.Util
{
    /// <summary>A camera that gives frames from an address.</summary>
    public abstract class CameraIP : IDisposable
    {
        /// <summary>The current frame of the address scaled to largura x altura, or null when none can be read.</summary>
        public abstract Image Capturar(string endereco, bool streaming, int largura, int altura);

        public virtual void Dispose() { }
    }
}
