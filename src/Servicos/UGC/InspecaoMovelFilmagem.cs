using System;

namespace VistoriaPro.PELSATRA.Servicos.UGC
{
    /// <summary>
    /// Período de filmagem de uma inspeção móvel.
    /// </summary>
    public class InspecaoMovelFilmagem
    {
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
    }
}
