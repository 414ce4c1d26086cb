/*
 * Three shapes of one fee. TaxaLogica keeps the paid state as a bool, while TaxaExibicao and
 * TaxaListagem keep it as text. Only TaxaListagem has a constructor: it builds itself from a
 * TaxaDTO of the UGC service and converts the paid and cancelled flags with BoolParaString.
 */
using System;
using VistoriaPro.PELSATRA.Servicos.UGC;
using VistoriaPro.PELSATRA.Uteis;

namespace VistoriaPro.PELSATRA.Negocio
{
    public class TaxaLogica
    {
        public int Id { get; set; }
        public string Chassi { get; set; }
        public string NumeroTaxa { get; set; }
        public decimal Valor { get; set; }
        public bool Pago { get; set; }
        public DateTime DataHora { get; set; }
    }

    public class TaxaExibicao
    {
        public int Id { get; set; }
        public string Chassi { get; set; }
        public string NumeroTaxa { get; set; }
        public decimal Valor { get; set; }
        public string Pago { get; set; }
        public DateTime DataHora { get; set; }
    }

    public class TaxaListagem : IDisposable
    {
        public int Id { get; set; }
        public string Chassi { get; set; }
        public string NumeroTaxa { get; set; }
        public decimal Valor { get; set; }
        public string Pago { get; set; }
        public DateTime DataHora { get; set; }
        public string Cancelado { get; set; }

        /// <summary>
        /// Copies the DTO field by field. The text shown for Pago and Cancelado is whatever
        /// BoolParaString returns for each flag.
        /// </summary>
        public TaxaListagem(TaxaDTO taxa)
        {
            Id = taxa.Id;
            Chassi = taxa.Chassi;
            NumeroTaxa = taxa.NumeroTaxa;
            Valor = taxa.Valor;
            Pago = taxa.Pago.BoolParaString();
            DataHora = taxa.DataHora;
            Cancelado = taxa.Cancelado.BoolParaString();
        }

        /// <summary>
        /// Releases nothing; it only allows use in a using block.
        /// </summary>
        public void Dispose() { }
    }
}
