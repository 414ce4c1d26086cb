/*
 * Converts between bool and the words Sim/Não; only the exact, case-sensitive "Sim" reads as true.
 */
namespace VistoriaPro.PELSATRA.Uteis
{
    public static class Extensoes
    {
        public static bool StringParaBool(this string valor)
        {
            return valor == "Sim";
        }

        public static string BoolParaString(this bool valor)
        {
            return valor ? "Sim" : "Não";
        }
    }
}
