/*
 * Payment states numbered from 1, so a default zero matches no member.
 */
namespace VistoriaPro.PELSATRA.Servicos.UGC.Enum
{
    public enum SituacaoPagamento
    {
        Pendente = 1,
        Pago = 2,
        Cancelado = 3
    }
}
