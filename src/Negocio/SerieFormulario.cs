using System;
using System.Collections.Generic;

namespace VistoriaPro.PELSATRA.Negocio
{
    public class SerieFormulario
    {
        public int Codigo { get; set; }
        public string Serie { get; set; }
        public int NumeroInicial { get; set; }
        public int NumeroFinal { get; set; }
        public int NumeroAtual { get; set; }
        public int CodigoLinha { get; set; }
        public bool Ativo { get; set; }

        public static List<SerieFormulario> BuscarTodos() => throw new NotImplementedException();
    }
}
