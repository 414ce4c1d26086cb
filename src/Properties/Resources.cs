/*
 * Supplies a fixed user-interface string, returned unchanged on every access.
 */
namespace VistoriaPro.PELSATRA.Controles.Properties
{
    public static class Resources
    {
        public static string FormConsultaLimpando => "Limpando...";
    }
}
