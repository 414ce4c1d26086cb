namespace VistoriaPro.PELSATRA.Negocio
{
    /// <summary>
    /// O organismo de inspeção: uma linha da tabela orgao.
    /// </summary>
    public class Orgao
    {
        public static Orgao Instancia => throw new System.NotImplementedException();

        public string CNPJ { get; set; }
        public string NomeFantasia { get; set; }
    }
}
