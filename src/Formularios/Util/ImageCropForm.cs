using System.Collections.Generic;
using System.Drawing;

namespace VistoriaPro.PELSATRA.Controles.Formularios.Util
{
    /// <summary>
    /// Recorte da foto com a tarja de identificação.
    /// </summary>
    public partial class ImageCropForm : FormPadrao
    {
        public byte[] ImgRetorno { get; private set; }

        public ImageCropForm(Image imagem, bool permitirCorte, bool permitirGirar, bool aplicarTarja, bool bloquearResolucao, List<string> rotulo)
        {
        }
    }
}
