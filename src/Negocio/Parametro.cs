namespace VistoriaPro.PELSATRA.Negocio
{
    /// <summary>
    /// Parâmetros do sistema: uma linha da tabela parametro.
    /// </summary>
    public class Parametro
    {
        public static Parametro Instancia => throw new System.NotImplementedException();

        public string UrlFilmagemDVR { get; set; }
        public int DuracaoMinimaFilmagem { get; set; }
        public int DuracaoMaximaFilmagem { get; set; }
        public bool MultiplosHorariosFilmagem { get; set; }
    }
}
