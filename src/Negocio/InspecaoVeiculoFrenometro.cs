/*
 * Holds one set of brake-tester readings: static weight, dynamic weight, braking force and
 * efficiency for the front axle, the rear axle and their total. Every value is nullable, so a
 * reading that is absent stays null instead of zero.
 */
namespace VistoriaPro.PELSATRA.Negocio
{
    public class InspecaoVeiculoFrenometro
    {
        /// <summary>
        /// The class computes nothing; totals and efficiencies are stored as given, not derived
        /// from the axle figures.
        /// </summary>
        public decimal? EixoDianteiroPesoEstatico { get; set; }
        public decimal? EixoDianteiroPesoDinamico { get; set; }
        public decimal? EixoDianteiroForcaFrenagem { get; set; }
        public decimal? EixoDianteiroEficiencia { get; set; }
        public decimal? EixoTraseiroPesoEstatico { get; set; }
        public decimal? EixoTraseiroPesoDinamico { get; set; }
        public decimal? EixoTraseiroForcaFrenagem { get; set; }
        public decimal? EixoTraseiroEficiencia { get; set; }
        public decimal? TotalPesoEstatico { get; set; }
        public decimal? TotalPesoDinamico { get; set; }
        public decimal? TotalForcaFrenagem { get; set; }
        public decimal? TotalEficiencia { get; set; }
    }
}
