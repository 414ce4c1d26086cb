/*
 * Fee record filled by ListarTaxa and PesquisarTaxas; Pago and Cancelado are independent flags,
 * each read separately.
 */
using System;

namespace VistoriaPro.PELSATRA.Servicos.UGC
{
    public class TaxaDTO
    {
        public int Id { get; set; }
        public string Chassi { get; set; }
        public string NumeroTaxa { get; set; }
        public decimal Valor { get; set; }
        public bool Pago { get; set; }
        public DateTime DataHora { get; set; }
        public bool Cancelado { get; set; }
    }
}
