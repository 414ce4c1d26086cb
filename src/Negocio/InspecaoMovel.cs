using System;
using System.Collections.Generic;
using System.Drawing;
using UGC.Comum.Negocio.Dominio;
using VistoriaPro.PELSATRA.Negocio.Enums;
using VistoriaPro.PELSATRA.Servicos.UGC;
using VistoriaPro.PELSATRA.Uteis.Enum;

namespace VistoriaPro.PELSATRA.Negocio
{
    /// <summary>
    /// Cópia local de uma inspeção móvel.
    /// </summary>
    public class InspecaoMovel : IDisposable
    {
        public int Codigo { get; set; }
        public int? CodigoInspecaoMovelOriginal { get; set; }
        public NumeroPlaca Placa { get; set; }
        public NumeroChassi Chassi { get; set; }
        public DateTime DataHoraAquisicaoLocal { get; set; }
        public LinhaInspecao Linha { get; set; }
        public bool GravouVideo { get; set; }
        public TipoOrgao TipoOrgao { get; set; }
        public List<InspecaoMovelFoto> Fotos { get; set; } = new List<InspecaoMovelFoto>();
        public Image FotoTraseira { get; set; }

        public void CarregarIspecaoMovelPELSATRA(Servicos.UGC.InspecaoMovel inspecao) => throw new NotImplementedException();

        public void CarregarIspecaoMovelPELSATRA(InspecaoMovel inspecao) => throw new NotImplementedException();

        public void CarregarIspecaoFotosMovelPELSATRA(List<SaidaInspecaoMovelFoto> fotos) => throw new NotImplementedException();

        public void Insere() => throw new NotImplementedException();

        public void DeletarFotosAntigas(InspecaoMovel inspecao) => throw new NotImplementedException();

        public void InserirSomenteFoto(int codigo, InspecaoMovel origem) => throw new NotImplementedException();

        public static List<InspecaoMovel> BuscarInspecoesMoveisSelecao(DateTime inicio, DateTime fim) => throw new NotImplementedException();

        public static InspecaoMovel BuscarPorCodigo(int codigo) => throw new NotImplementedException();

        public void AnexarFoto(TipoCategoriaFoto categoria, Image foto, bool principal, int ordem) => throw new NotImplementedException();

        public void RemoverFotosExtras() => throw new NotImplementedException();

        public static void GravarCorrecaoInspecaoMovel(int codigo, string placa, string chassi, string ordemServico) => throw new NotImplementedException();

        public static void GravarDatasInspecaoMovel(int codigo, DateTime inicio, DateTime fim) => throw new NotImplementedException();

        public static void GravarFotoInspecaoMovelDesativada(int codigo, int codigoFoto) => throw new NotImplementedException();

        public static void GravarFotoInspecaoMovelEditada(int codigo, int codigoFoto, byte[] foto, int categoria) => throw new NotImplementedException();

        public static void GravarFotoInspecaoMovelObservacao(int codigo, int codigoFoto, string rotulo) => throw new NotImplementedException();

        public void Dispose()
        {
            FotoTraseira?.Dispose();
            Fotos?.Clear();
        }
    }
}
