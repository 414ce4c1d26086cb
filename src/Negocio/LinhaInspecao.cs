using System;
using System.Collections.Generic;

namespace VistoriaPro.PELSATRA.Negocio
{
    public class LinhaInspecao
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }

        public static List<LinhaInspecao> BuscarTodos() => throw new NotImplementedException();
    }
}
