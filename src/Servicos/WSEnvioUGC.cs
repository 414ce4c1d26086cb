/*
 * Each operation of the UGC web service is exposed as a static method that forwards its arguments
 * to one generic helper. Each method packs its parameters into an anonymous object whose property
 * names become the JSON keys, so renaming a parameter changes what the service receives. Chamar
 * posts that JSON to the configured base address plus the operation name and deserializes the
 * reply into the declared return type. No state is kept between calls; each call opens and
 * disposes its own WebClient.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using VistoriaPro.PELSATRA.Servicos.UGC;

namespace VistoriaPro.PELSATRA.Servicos
{
    /// <summary>
    /// Cliente do web service UGC: envia os parâmetros em JSON para {UrlUGC}{Operacao} e lê a
    /// resposta em JSON.
    /// </summary>
    public static class WSEnvioUGC
    {
        /// <summary>
        /// Blocking POST; WebClient throws WebException on a non-success HTTP status, so service
        /// errors reach callers as exceptions, not as return values.
        /// </summary>
        static T Chamar<T>(string operacao, object parametros)
        {
            using (var cliente = new WebClient { Encoding = Encoding.UTF8 })
            {
                cliente.Headers[HttpRequestHeader.ContentType] = "application/json";
                // The UrlUGC setting is joined to the operation name by plain concatenation, so it
                // must end with a slash; if the setting is missing, only the operation name
                // remains as the address.
                var resposta = cliente.UploadString(ConfigurationManager.AppSettings["UrlUGC"] + operacao, JsonConvert.SerializeObject(parametros));
                return JsonConvert.DeserializeObject<T>(resposta);
            }
        }

        public static List<PedidoResumidoDTO> ListarPedidos(string cnpj, string chassi, int modalidade) =>
            Chamar<List<PedidoResumidoDTO>>("ListarPedidos", new { cnpj, chassi, modalidade });

        public static List<TaxaDTO> ListarTaxa(string cnpj, string chassi, bool somenteAtivas) =>
            Chamar<List<TaxaDTO>>("ListarTaxa", new { cnpj, chassi, somenteAtivas });

        public static List<TaxaDTO> PesquisarTaxas(string cnpj, string chassi, string numeroTaxa, DateTime inicio, DateTime fim) =>
            Chamar<List<TaxaDTO>>("PesquisarTaxas", new { cnpj, chassi, numeroTaxa, inicio, fim });

        public static int CadastrarTaxa(string cnpj, string chassi, List<int> servicos) =>
            Chamar<int>("CadastrarTaxa", new { cnpj, chassi, servicos });

        public static string CancelarTaxa(int id) => Chamar<string>("CancelarTaxa", new { id });

        public static List<InspecaoMovel> ListarInspecaoMovelCodigo(int codigo) =>
            Chamar<List<InspecaoMovel>>("ListarInspecaoMovelCodigo", new { codigo });

        /// <summary>
        /// DateTime arguments go out in Newtonsoft.Json's ISO 8601 form, keeping their Kind.
        /// </summary>
        public static List<InspecaoMovel> ListarInspecaoMovelModalidade(string placa, string chassi, DateTime inicio, DateTime fim) =>
            Chamar<List<InspecaoMovel>>("ListarInspecaoMovelModalidade", new { placa, chassi, inicio, fim });

        public static List<InspecaoMovel> PesquisarInspecaoMovel(string placa, string chassi, string ordemServico) =>
            Chamar<List<InspecaoMovel>>("PesquisarInspecaoMovel", new { placa, chassi, ordemServico });

        public static List<SaidaInspecaoMovelFoto> ListarInspecaoMovelFoto(int codigo) =>
            Chamar<List<SaidaInspecaoMovelFoto>>("ListarInspecaoMovelFoto", new { codigo });

        public static List<SaidaInspecaoMovelFoto> ListarInspecaoMovelFotoCategoria(int codigo, int categoria) =>
            Chamar<List<SaidaInspecaoMovelFoto>>("ListarInspecaoMovelFotoCategoria", new { codigo, categoria });

        public static int ObterCodTipoInspecaoMovel(int codigo) => Chamar<int>("ObterCodTipoInspecaoMovel", new { codigo });

        public static bool CorrigirInspecaoMovel(int codigo, string placa, string chassi, string ordemServico) =>
            Chamar<bool>("CorrigirInspecaoMovel", new { codigo, placa, chassi, ordemServico });

        public static bool AlterarDatasInspecaoMovel(int codigo, DateTime dataInicio, DateTime dataFim) =>
            Chamar<bool>("AlterarDatasInspecaoMovel", new { codigo, dataInicio, dataFim });

        /// <summary>
        /// FormInspecaoMovelFilmagem loads its grid from this list and later sends the edited list
        /// back whole through GravarInspecaoMovelFilmagem.
        /// </summary>
        public static List<InspecaoMovelFilmagem> ListarInspecaoMovelFilmagem(int codigo) =>
            Chamar<List<InspecaoMovelFilmagem>>("ListarInspecaoMovelFilmagem", new { codigo });

        /// <summary>
        /// The whole list goes under the key filmagens; before calling this,
        /// FormInspecaoMovelFilmagem.Inserir sets the inspection's DataInicio and DataFim locally
        /// to the earliest start and latest end.
        /// </summary>
        public static bool GravarInspecaoMovelFilmagem(int codigo, List<InspecaoMovelFilmagem> filmagens) =>
            Chamar<bool>("GravarInspecaoMovelFilmagem", new { codigo, filmagens });

        public static bool DesativarInspecaoMovelFoto(int codigo, int codigoFoto) =>
            Chamar<bool>("DesativarInspecaoMovelFoto", new { codigo, codigoFoto });

        /// <summary>
        /// The photo travels as a base64 string inside the JSON body.
        /// </summary>
        public static bool EditarInspecaoMovelFoto(int codigo, int codigoFoto, byte[] foto, int categoria) =>
            Chamar<bool>("EditarInspecaoMovelFoto", new { codigo, codigoFoto, foto, categoria });

        public static bool GravarObservacaoInspecaoMovelFoto(int codigo, int codigoFoto, string rotulo) =>
            Chamar<bool>("GravarObservacaoInspecaoMovelFoto", new { codigo, codigoFoto, rotulo });

        /// <summary>
        /// Sends an empty JSON object, since this operation takes no parameters.
        /// </summary>
        public static SaidaMarcaModelo[] ListarMarcaModelo() => Chamar<SaidaMarcaModelo[]>("ListarMarcaModelo", new { });
    }
}
