using System;
using System.Collections.Generic;

namespace VistoriaPro.PELSATRA.Negocio
{
    public class InspecaoCIV
    {
        /// <summary>
        /// As inspeções da lista que ainda não foram salvas localmente.
        /// </summary>
        public static List<InspecaoMovel> BuscarInspecoesMoveis(List<InspecaoMovel> inspecoes) => throw new NotImplementedException();
    }
}
