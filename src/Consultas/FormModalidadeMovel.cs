using System;
using System.Collections.Generic;
using VistoriaPro.PELSATRA.Servicos.UGC;

namespace VistoriaPro.PELSATRA.Controles.Formularios.Consultas
{
    /// <summary>
    /// Seleção da inspeção móvel do aplicativo pela placa, chassi ou OS.
    /// </summary>
    public partial class FormModalidadeMovel : FormSelecao
    {
        public string Placa { get; set; }
        public string Chassi { get; set; }
        public string OrdemServico { get; set; }
        public bool SelecaoAutomatica { get; set; }

        public int CodigoInspecaoMovel { get; private set; }
        public DateTime DataInicio { get; private set; }
        public DateTime DataFim { get; private set; }
        public InspecaoMovel InspecaoMovel { get; private set; }
        public List<SaidaInspecaoMovelFoto> Fotos { get; private set; }
    }
}
