/*
 * Two certificate kinds numbered from 1; zero matches neither.
 */
namespace VistoriaPro.PELSATRA.Negocio.Enums
{
    public enum Certificado
    {
        OIVA = 1,
        PP = 2
    }
}
