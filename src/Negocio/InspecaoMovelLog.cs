using System;
using System.Collections.Generic;

namespace VistoriaPro.PELSATRA.Negocio
{
    /// <summary>
    /// Histórico das alterações de uma inspeção móvel.
    /// </summary>
    public class InspecaoMovelLog
    {
        public DateTime DataHora { get; set; }
        public string Usuario { get; set; }
        public string Acao { get; set; }

        public static List<InspecaoMovelLog> BuscarPorInspecaoMovel(int codigo) => throw new NotImplementedException();
    }
}
