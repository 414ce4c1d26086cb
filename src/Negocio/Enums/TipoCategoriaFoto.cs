namespace VistoriaPro.PELSATRA.Negocio.Enums
{
    /// <summary>
    /// Categorias das fotos do laudo, gravadas como inteiro.
    /// </summary>
    public enum TipoCategoriaFoto
    {
        Dianteira = 1,
        Traseira = 2,
        LateralDireita = 3,
        LateralEsquerda = 4,
        Chassi = 5,
        Motor = 6,
        SCLVCameraIP = 10,
        InspecaoMovel = 11
    }
}
