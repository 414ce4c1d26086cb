/*
 * Order summary that WSEnvioUGC.ListarPedidos fills from the JSON reply; the numeric payment
 * status maps onto the SituacaoPagamento enum.
 */
using System;
using VistoriaPro.PELSATRA.Servicos.UGC.Enum;

namespace VistoriaPro.PELSATRA.Servicos.UGC
{
    public class PedidoResumidoDTO
    {
        public int Id { get; set; }
        public string Chassi { get; set; }
        public decimal ValorTotal { get; set; }
        public SituacaoPagamento SituacaoPagamento { get; set; }
        public DateTime DataCadastro { get; set; }
    }
}
