/*
 * Code and name pair; ToString returns Nome, so controls display the name.
 */
namespace VistoriaPro.PELSATRA.Servicos.UGC
{
    public class SaidaMarcaModelo
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }

        public override string ToString() => Nome;
    }
}
