/*
 * Contract for a settable Frenometro property; InspecaoLaudoSCLV implements it.
 */
namespace VistoriaPro.PELSATRA.Negocio
{
    public interface IInspecaoMedicoes
    {
        InspecaoVeiculoFrenometro Frenometro { get; set; }
    }
}
