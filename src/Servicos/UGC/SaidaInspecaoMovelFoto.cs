/*
 * Photo record returned by the ListarInspecaoMovelFoto calls; Foto and FotoEditada are byte
 * arrays, which Newtonsoft.Json reads from base64 strings.
 */
namespace VistoriaPro.PELSATRA.Servicos.UGC
{
    public class SaidaInspecaoMovelFoto
    {
        public int Codigo { get; set; }
        public string Descricao { get; set; }
        public byte[] Foto { get; set; }
        public byte[] FotoEditada { get; set; }
        public string Rotulo { get; set; }
        public int TipoFoto { get; set; }
        public int CodigoCategoriaFoto { get; set; }
    }
}
