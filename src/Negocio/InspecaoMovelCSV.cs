namespace VistoriaPro.PELSATRA.Negocio
{
    /// <summary>
    /// Movimento salvo escolhido, carregado pelo código.
    /// </summary>
    public class InspecaoMovelCSV
    {
        public InspecaoMovel InspecaoMovel { get; }

        public InspecaoMovelCSV(int codigo)
        {
            InspecaoMovel = InspecaoMovel.BuscarPorCodigo(codigo);
        }
    }
}
