using System;

namespace VistoriaPro.PELSATRA.Servicos.UGC
{
    /// <summary>
    /// Inspeção móvel feita pelo aplicativo, como o web service a devolve.
    /// </summary>
    public class InspecaoMovel
    {
        public int Codigo { get; set; }
        public string Placa { get; set; }
        public string Chassi { get; set; }
        public string OrdemServico { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
    }
}
