// Stand-in do web service UGC, usado porque o serviço real não pode ser obtido aqui: responde às operações de WSEnvioUGC sobre os dados de um arquivo JSON carregado em memória.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace UGC
{
    class FotoInspecao
    {
        public int Codigo { get; set; }
        public string Descricao { get; set; }
        /// <summary>Arquivo da foto, relativo à pasta do arquivo de dados.</summary>
        public string Arquivo { get; set; }
        public byte[] Bytes { get; set; }
        public byte[] FotoEditada { get; set; }
        public string Rotulo { get; set; }
        public int TipoFoto { get; set; }
        public int CodigoCategoriaFoto { get; set; }
        public bool Desativada { get; set; }
    }

    class Filmagem
    {
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
    }

    class Inspecao
    {
        public int Codigo { get; set; }
        public string Placa { get; set; }
        public string Chassi { get; set; }
        public string OrdemServico { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
        /// <summary>Código do tipo da inspeção móvel.</summary>
        public int Tipo { get; set; }
        public List<FotoInspecao> Fotos { get; set; } = new List<FotoInspecao>();
        public List<Filmagem> Filmagens { get; set; } = new List<Filmagem>();
    }

    class Servico
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }
        public decimal Valor { get; set; }
    }

    class Taxa
    {
        public int Id { get; set; }
        public string Cnpj { get; set; }
        public string Chassi { get; set; }
        public string NumeroTaxa { get; set; }
        public decimal Valor { get; set; }
        public bool Pago { get; set; }
        public DateTime DataHora { get; set; }
        public bool Cancelado { get; set; }
    }

    class Pedido
    {
        public int Id { get; set; }
        public string Cnpj { get; set; }
        public string Chassi { get; set; }
        public int Modalidade { get; set; }
        public decimal ValorTotal { get; set; }
        /// <summary>1 Pendente, 2 Pago, 3 Cancelado.</summary>
        public int SituacaoPagamento { get; set; }
        public DateTime DataCadastro { get; set; }
    }

    class MarcaModelo
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }
    }

    class Dados
    {
        public List<Inspecao> Inspecoes { get; set; } = new List<Inspecao>();
        public List<Servico> Servicos { get; set; } = new List<Servico>();
        public List<Taxa> Taxas { get; set; } = new List<Taxa>();
        public List<Pedido> Pedidos { get; set; } = new List<Pedido>();
        public List<MarcaModelo> MarcasModelos { get; set; } = new List<MarcaModelo>();
    }

    static class Program
    {
        // Datas sem fuso, como "2026-12-13T10:00:00", na ida e na volta.
        static readonly JsonSerializerSettings Config = new JsonSerializerSettings { DateTimeZoneHandling = DateTimeZoneHandling.Unspecified };

        static Dados dados;

        static readonly Dictionary<string, Func<JObject, object>> Operacoes = new Dictionary<string, Func<JObject, object>>
        {
            ["ListarPedidos"] = p => dados.Pedidos.Where(x => Bate(p, "cnpj", x.Cnpj) && Bate(p, "chassi", x.Chassi)
                && (Int(p, "modalidade") == 0 || x.Modalidade == Int(p, "modalidade"))).ToList(),
            ["ListarTaxa"] = p => dados.Taxas.Where(x => Bate(p, "cnpj", x.Cnpj) && Bate(p, "chassi", x.Chassi)
                && !(p.Value<bool>("somenteAtivas") && x.Cancelado)).ToList(),
            ["PesquisarTaxas"] = p => dados.Taxas.Where(x => Bate(p, "cnpj", x.Cnpj) && Bate(p, "chassi", x.Chassi)
                && Bate(p, "numeroTaxa", x.NumeroTaxa) && x.DataHora >= Data(p, "inicio") && x.DataHora <= Data(p, "fim")).ToList(),
            ["CadastrarTaxa"] = CadastrarTaxa,
            ["CancelarTaxa"] = CancelarTaxa,
            ["ListarInspecaoMovelCodigo"] = p => dados.Inspecoes.Where(i => i.Codigo == Int(p, "codigo")).Select(Saida).ToList(),
            ["ListarInspecaoMovelModalidade"] = p => dados.Inspecoes.Where(i => Bate(p, "placa", i.Placa) && Bate(p, "chassi", i.Chassi)
                && i.DataInicio >= Data(p, "inicio") && i.DataInicio <= Data(p, "fim")).Select(Saida).ToList(),
            ["PesquisarInspecaoMovel"] = p => dados.Inspecoes.Where(i => Bate(p, "placa", i.Placa) && Bate(p, "chassi", i.Chassi)
                && Bate(p, "ordemServico", i.OrdemServico)).Select(Saida).ToList(),
            ["ListarInspecaoMovelFoto"] = p => FotosAtivas(p).Select(SaidaFoto).ToList(),
            ["ListarInspecaoMovelFotoCategoria"] = p => FotosAtivas(p).Where(f => f.CodigoCategoriaFoto == Int(p, "categoria")).Select(SaidaFoto).ToList(),
            ["ObterCodTipoInspecaoMovel"] = p => Achar(p)?.Tipo ?? 0,
            ["CorrigirInspecaoMovel"] = CorrigirInspecaoMovel,
            ["AlterarDatasInspecaoMovel"] = AlterarDatasInspecaoMovel,
            ["ListarInspecaoMovelFilmagem"] = ListarInspecaoMovelFilmagem,
            ["GravarInspecaoMovelFilmagem"] = GravarInspecaoMovelFilmagem,
            ["DesativarInspecaoMovelFoto"] = p => AlterarFoto(p, f => f.Desativada = true),
            ["EditarInspecaoMovelFoto"] = p => AlterarFoto(p, f =>
            {
                f.FotoEditada = p["foto"]?.ToObject<byte[]>();
                if (Int(p, "categoria") != 0)
                    f.CodigoCategoriaFoto = Int(p, "categoria");
            }),
            ["GravarObservacaoInspecaoMovelFoto"] = p => AlterarFoto(p, f => f.Rotulo = (string)p["rotulo"]),
            ["ListarMarcaModelo"] = p => dados.MarcasModelos,
        };

        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("uso: mono UGC.exe <porta> <dados.json>");
                return 1;
            }
            var porta = int.Parse(args[0]);
            var arquivo = Path.GetFullPath(args[1]);
            var pasta = Path.GetDirectoryName(arquivo);
            dados = JsonConvert.DeserializeObject<Dados>(File.ReadAllText(arquivo), Config);
            foreach (var foto in dados.Inspecoes.SelectMany(i => i.Fotos))
                foto.Bytes = File.ReadAllBytes(Path.Combine(pasta, foto.Arquivo));

            var ouvinte = new HttpListener();
            ouvinte.Prefixes.Add("http://127.0.0.1:" + porta + "/");
            ouvinte.Start();
            Console.WriteLine("UGC pronto na porta " + porta);
            Console.Out.Flush();

            // Um pedido por vez: os dados em memória não precisam de trava.
            while (true)
                Atender(ouvinte.GetContext());
        }

        static void Atender(HttpListenerContext contexto)
        {
            var operacao = contexto.Request.Url.AbsolutePath.Trim('/');
            int situacao = 200;
            string resposta;
            try
            {
                if (!Operacoes.TryGetValue(operacao, out var executar))
                {
                    situacao = 404;
                    resposta = "Operação desconhecida: " + operacao;
                }
                else
                {
                    string corpo;
                    using (var leitor = new StreamReader(contexto.Request.InputStream, Encoding.UTF8))
                        corpo = leitor.ReadToEnd();
                    var parametros = JsonConvert.DeserializeObject<JObject>(string.IsNullOrWhiteSpace(corpo) ? "{}" : corpo, Config);
                    resposta = JsonConvert.SerializeObject(executar(parametros), Config);
                }
            }
            catch (Exception erro)
            {
                situacao = 500;
                resposta = erro.Message;
            }

            var bytes = Encoding.UTF8.GetBytes(resposta);
            contexto.Response.StatusCode = situacao;
            contexto.Response.ContentType = situacao == 200 ? "application/json; charset=utf-8" : "text/plain; charset=utf-8";
            contexto.Response.ContentLength64 = bytes.Length;
            contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
            contexto.Response.Close();
        }

        static object CadastrarTaxa(JObject p)
        {
            var codigos = p["servicos"]?.ToObject<List<int>>() ?? new List<int>();
            var servicos = codigos.Select(c => dados.Servicos.FirstOrDefault(s => s.Codigo == c)).ToList();
            if (servicos.Count == 0 || servicos.Contains(null))
                return 0;

            var agora = DateTime.Now;
            var taxa = new Taxa
            {
                Id = dados.Taxas.Select(t => t.Id).DefaultIfEmpty(0).Max() + 1,
                Cnpj = (string)p["cnpj"],
                Chassi = (string)p["chassi"],
                NumeroTaxa = (dados.Taxas.Select(t => long.TryParse(t.NumeroTaxa, out var n) ? n : 0).DefaultIfEmpty(agora.Year * 1000000L).Max() + 1).ToString(),
                Valor = servicos.Sum(s => s.Valor),
                Pago = false,
                DataHora = new DateTime(agora.Year, agora.Month, agora.Day, agora.Hour, agora.Minute, agora.Second),
                Cancelado = false
            };
            dados.Taxas.Add(taxa);
            return taxa.Id;
        }

        /// <summary>"0" cancelada; "1" desconhecida; "2" já cancelada; "3" paga.</summary>
        static object CancelarTaxa(JObject p)
        {
            var taxa = dados.Taxas.FirstOrDefault(t => t.Id == Int(p, "id"));
            if (taxa == null)
                return "1";
            if (taxa.Cancelado)
                return "2";
            if (taxa.Pago)
                return "3";
            taxa.Cancelado = true;
            return "0";
        }

        static object CorrigirInspecaoMovel(JObject p)
        {
            var inspecao = Achar(p);
            if (inspecao == null)
                return false;
            inspecao.Placa = (string)p["placa"];
            inspecao.Chassi = (string)p["chassi"];
            inspecao.OrdemServico = (string)p["ordemServico"];
            return true;
        }

        static object AlterarDatasInspecaoMovel(JObject p)
        {
            var inspecao = Achar(p);
            if (inspecao == null)
                return false;
            inspecao.DataInicio = Data(p, "dataInicio");
            inspecao.DataFim = Data(p, "dataFim");
            return true;
        }

        static object ListarInspecaoMovelFilmagem(JObject p)
        {
            var inspecao = Achar(p);
            if (inspecao == null)
                return new List<Filmagem>();
            if (inspecao.Filmagens.Count > 0)
                return inspecao.Filmagens;
            return new List<Filmagem> { new Filmagem { DataInicio = inspecao.DataInicio, DataFim = inspecao.DataFim } };
        }

        static object GravarInspecaoMovelFilmagem(JObject p)
        {
            var inspecao = Achar(p);
            if (inspecao == null)
                return false;
            inspecao.Filmagens = p["filmagens"]?.ToObject<List<Filmagem>>() ?? new List<Filmagem>();
            if (inspecao.Filmagens.Count > 0)
            {
                inspecao.DataInicio = inspecao.Filmagens.Min(f => f.DataInicio);
                inspecao.DataFim = inspecao.Filmagens.Max(f => f.DataFim);
            }
            return true;
        }

        static object AlterarFoto(JObject p, Action<FotoInspecao> alterar)
        {
            var foto = Achar(p)?.Fotos.FirstOrDefault(f => f.Codigo == Int(p, "codigoFoto"));
            if (foto == null)
                return false;
            alterar(foto);
            return true;
        }

        static Inspecao Achar(JObject p) => dados.Inspecoes.FirstOrDefault(i => i.Codigo == Int(p, "codigo"));

        static IEnumerable<FotoInspecao> FotosAtivas(JObject p) =>
            (Achar(p)?.Fotos ?? new List<FotoInspecao>()).Where(f => !f.Desativada);

        /// <summary>A foto na forma de SaidaInspecaoMovelFoto.</summary>
        static object SaidaFoto(FotoInspecao f) =>
            new { f.Codigo, f.Descricao, Foto = f.Bytes, f.FotoEditada, f.Rotulo, f.TipoFoto, f.CodigoCategoriaFoto };

        static object Saida(Inspecao i) => new { i.Codigo, i.Placa, i.Chassi, i.OrdemServico, i.DataInicio, i.DataFim };

        static int Int(JObject p, string nome) => p.Value<int?>(nome) ?? 0;

        static DateTime Data(JObject p, string nome) => p.Value<DateTime>(nome);

        /// <summary>Filtro vazio vale para todos; senão compara sem traços, espaços nem caixa.</summary>
        static bool Bate(JObject p, string nome, string valor)
        {
            var filtro = (string)p[nome];
            return string.IsNullOrWhiteSpace(filtro) || Normalizar(filtro) == Normalizar(valor);
        }

        static string Normalizar(string texto) => (texto ?? "").Replace("-", "").Replace(" ", "").ToUpperInvariant();
    }
}
