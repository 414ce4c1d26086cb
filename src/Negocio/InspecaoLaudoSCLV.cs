namespace VistoriaPro.PELSATRA.Negocio
{
    /// <summary>
    /// Laudo de inspeção: as fotos e as medições.
    /// </summary>
    public class InspecaoLaudoSCLV : IInspecaoMedicoes
    {
        public InspecaoMovel InspecaoMovelLaudo { get; set; } = new InspecaoMovel();

        public InspecaoVeiculoFrenometro Frenometro { get; set; }
    }
}
