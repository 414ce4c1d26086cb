namespace VistoriaPro.PELSATRA.Negocio
{
    public class InspecaoMovelFoto
    {
        public int CodCategoriaFoto { get; set; }
        public string Descricao { get; set; }
        public byte[] Foto { get; set; }
        /// <summary>
        /// Foto principal da categoria; as demais são extras.
        /// </summary>
        public bool Principal { get; set; }
    }
}
