/*
 * Agency types; only DETRAN_DF, value 1, is defined.
 */
namespace VistoriaPro.PELSATRA.Uteis.Enum
{
    public enum TipoOrgao
    {
        DETRAN_DF = 1
    }
}
