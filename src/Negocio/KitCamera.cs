using System;
using System.Collections.Generic;

namespace VistoriaPro.PELSATRA.Negocio
{
    public class KitCamera : IDisposable
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }
        public bool Habilitado { get; set; }

        public static List<KitCamera> BuscarTodos() => throw new NotImplementedException();

        public static void Habilitar(KitCamera kit) => throw new NotImplementedException();

        public void Dispose() { }
    }
}
