/*
 * Keeps a local copy of an inspection and its photos, filled from web service objects or from
 * another instance, and stored in the inspecao_movel and inspecao_movel_foto tables. Insere writes
 * the inspection and its photos in one transaction and keeps the generated key in Codigo.
 * BuscarPorCodigo and BuscarInspecoesMoveisSelecao read rows back through the shared
 * SelectInspecao text and Ler. Photos are edited in memory with AnexarFoto and RemoverFotosExtras
 * before saving. The static Gravar methods send corrections to WSEnvioUGC and write a local log
 * entry only when the call returns true.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Npgsql;
using UGC.Comum.Negocio.Dominio;
using VistoriaPro.PELSATRA.Negocio.Enums;
using VistoriaPro.PELSATRA.Servicos;
using VistoriaPro.PELSATRA.Servicos.UGC;
using VistoriaPro.PELSATRA.Uteis;
using VistoriaPro.PELSATRA.Uteis.Enum;

namespace VistoriaPro.PELSATRA.Negocio
{
    /// <summary>
    /// Cópia local de uma inspeção móvel.
    /// </summary>
    public class InspecaoMovel : IDisposable
    {
        const string DescricaoTraseira = "Traseira";

        /// <summary>
        /// Holds the service's code after loading from the service, until Insere replaces it with
        /// the local key.
        /// </summary>
        public int Codigo { get; set; }
        /// <summary>
        /// Null for an inspection not loaded from the service. BuscarInspecoesMoveis uses it to
        /// tell which inspections are already saved.
        /// </summary>
        public int? CodigoInspecaoMovelOriginal { get; set; }
        public NumeroPlaca Placa { get; set; }
        public NumeroChassi Chassi { get; set; }
        public DateTime DataHoraAquisicaoLocal { get; set; }
        public LinhaInspecao Linha { get; set; }
        public bool GravouVideo { get; set; }
        public TipoOrgao TipoOrgao { get; set; }
        /// <summary>
        /// Starts empty so photos can be added right away. CarregarIspecaoFotosMovelPELSATRA
        /// replaces the whole list instead of appending to it.
        /// </summary>
        public List<InspecaoMovelFoto> Fotos { get; set; } = new List<InspecaoMovelFoto>();
        /// <summary>
        /// Image owned by this instance; Dispose releases it.
        /// </summary>
        public Image FotoTraseira { get; set; }

        /// <summary>
        /// Preenche com a inspeção móvel do web service; Codigo e CodigoInspecaoMovelOriginal recebem o código dela.
        /// </summary>
        public void CarregarIspecaoMovelPELSATRA(Servicos.UGC.InspecaoMovel inspecao)
        {
            // Both codes take the service's code, so the object counts as a copy of that
            // inspection until Insere overwrites Codigo.
            Codigo = inspecao.Codigo;
            CodigoInspecaoMovelOriginal = inspecao.Codigo;
            Placa = inspecao.Placa;
            Chassi = inspecao.Chassi;
            DataHoraAquisicaoLocal = inspecao.DataInicio;
        }

        /// <summary>
        /// Copies only the identifying fields; Linha, GravouVideo, TipoOrgao and Fotos keep their
        /// current values.
        /// </summary>
        public void CarregarIspecaoMovelPELSATRA(InspecaoMovel inspecao)
        {
            Codigo = inspecao.Codigo;
            CodigoInspecaoMovelOriginal = inspecao.CodigoInspecaoMovelOriginal;
            Placa = inspecao.Placa;
            Chassi = inspecao.Chassi;
            DataHoraAquisicaoLocal = inspecao.DataHoraAquisicaoLocal;
        }

        /// <summary>
        /// Preenche as fotos com as do web service; FotoTraseira é a foto de descrição "Traseira".
        /// </summary>
        public void CarregarIspecaoFotosMovelPELSATRA(List<SaidaInspecaoMovelFoto> fotos)
        {
            // Every photo from the service is marked Principal, so RemoverFotosExtras keeps them
            // all.
            Fotos = fotos.Select(f => new InspecaoMovelFoto
            {
                CodCategoriaFoto = f.CodigoCategoriaFoto,
                Descricao = f.Descricao,
                Foto = f.Foto,
                Principal = true
            }).ToList();
            // The Descricao match is exact and the first match wins. With no match, null is passed
            // to Imagem.BytesToImage.
            FotoTraseira = Imagem.BytesToImage(fotos.FirstOrDefault(f => f.Descricao == DescricaoTraseira)?.Foto);
        }

        /// <summary>
        /// Grava a inspeção e suas fotos; Codigo passa a ser o código local gravado.
        /// </summary>
        public void Insere()
        {
            // The inspection row and its photos share one transaction. Commit is reached only
            // after every insert succeeds, and disposing an uncommitted transaction rolls it back,
            // so a failed photo leaves no inspection row.
            using (var conexao = Banco.Abrir())
            using (var transacao = conexao.BeginTransaction())
            {
                using (var comando = new NpgsqlCommand("INSERT INTO inspecao_movel (codigo_inspecao_movel_original, placa, chassi, data_hora_aquisicao_local, codigo_linha, gravou_video, tipo_orgao) " +
                    "VALUES (@original, @placa, @chassi, @dataHora, @linha, @gravouVideo, @tipoOrgao) RETURNING codigo", conexao, transacao))
                {
                    comando.Parameters.AddWithValue("original", (object)CodigoInspecaoMovelOriginal ?? DBNull.Value);
                    // Placa and Chassi are read through Valor; a null Valor becomes SQL NULL.
                    comando.Parameters.AddWithValue("placa", (object)Placa.Valor ?? DBNull.Value);
                    comando.Parameters.AddWithValue("chassi", (object)Chassi.Valor ?? DBNull.Value);
                    comando.Parameters.AddWithValue("dataHora", DataHoraAquisicaoLocal);
                    // Without a Linha, the line column gets NULL.
                    comando.Parameters.AddWithValue("linha", (object)Linha?.Codigo ?? DBNull.Value);
                    comando.Parameters.AddWithValue("gravouVideo", GravouVideo);
                    // The enum is stored as its integer value.
                    comando.Parameters.AddWithValue("tipoOrgao", (int)TipoOrgao);
                    // RETURNING codigo gives back the generated key. It is stored before
                    // InserirFotos runs so the photo rows point at it.
                    Codigo = (int)comando.ExecuteScalar();
                }
                InserirFotos(conexao, transacao, Codigo, Fotos);
                transacao.Commit();
            }
        }

        /// <summary>
        /// Apaga as fotos gravadas da inspeção.
        /// </summary>
        public void DeletarFotosAntigas(InspecaoMovel inspecao)
        {
            // Uses its own connection with no transaction, so the delete commits at once and is
            // not tied to a later InserirSomenteFoto. Only inspecao.Codigo is used, not this
            // instance.
            using (var conexao = Banco.Abrir())
            using (var comando = new NpgsqlCommand("DELETE FROM inspecao_movel_foto WHERE codigo_inspecao_movel = @codigo", conexao))
            {
                comando.Parameters.AddWithValue("codigo", inspecao.Codigo);
                comando.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Grava as fotos da origem na inspeção gravada de código informado.
        /// </summary>
        public void InserirSomenteFoto(int codigo, InspecaoMovel origem)
        {
            // Photos are written under the given code, not this instance's Codigo. The whole batch
            // commits or none of it does.
            using (var conexao = Banco.Abrir())
            using (var transacao = conexao.BeginTransaction())
            {
                InserirFotos(conexao, transacao, codigo, origem.Fotos);
                transacao.Commit();
            }
        }

        /// <summary>
        /// Runs one INSERT per photo inside the caller's transaction, and the caller commits. An
        /// empty list inserts nothing.
        /// </summary>
        static void InserirFotos(NpgsqlConnection conexao, NpgsqlTransaction transacao, int codigo, List<InspecaoMovelFoto> fotos)
        {
            foreach (var foto in fotos)
            {
                using (var comando = new NpgsqlCommand("INSERT INTO inspecao_movel_foto (codigo_inspecao_movel, cod_categoria_foto, descricao, foto, principal) " +
                    "VALUES (@codigo, @categoria, @descricao, @foto, @principal)", conexao, transacao))
                {
                    comando.Parameters.AddWithValue("codigo", codigo);
                    comando.Parameters.AddWithValue("categoria", foto.CodCategoriaFoto);
                    comando.Parameters.AddWithValue("descricao", (object)foto.Descricao ?? DBNull.Value);
                    // Null descriptions or image bytes are stored as SQL NULL.
                    comando.Parameters.AddWithValue("foto", (object)foto.Foto ?? DBNull.Value);
                    comando.Parameters.AddWithValue("principal", foto.Principal);
                    comando.ExecuteNonQuery();
                }
            }
        }

        const string SelectInspecao = "SELECT i.codigo, i.codigo_inspecao_movel_original, i.placa, i.chassi, i.data_hora_aquisicao_local, i.codigo_linha, l.nome, i.gravou_video, i.tipo_orgao, " +
            "(SELECT f.foto FROM inspecao_movel_foto f WHERE f.codigo_inspecao_movel = i.codigo AND f.descricao = @traseira ORDER BY f.codigo LIMIT 1) " +
            "FROM inspecao_movel i LEFT JOIN linha_inspecao l ON l.codigo = i.codigo_linha ";

        /// <summary>
        /// Reads the current row, checking nullable columns with IsDBNull first. Placa and Chassi
        /// are assigned plain strings, which relies on their types converting from string. Fotos
        /// stays empty here.
        /// </summary>
        static InspecaoMovel Ler(NpgsqlDataReader leitor)
        {
            return new InspecaoMovel
            {
                Codigo = leitor.GetInt32(0),
                CodigoInspecaoMovelOriginal = leitor.IsDBNull(1) ? (int?)null : leitor.GetInt32(1),
                Placa = leitor.IsDBNull(2) ? null : leitor.GetString(2),
                Chassi = leitor.IsDBNull(3) ? null : leitor.GetString(3),
                DataHoraAquisicaoLocal = leitor.GetDateTime(4),
                Linha = leitor.IsDBNull(5) ? null : new LinhaInspecao { Codigo = leitor.GetInt32(5), Nome = leitor.IsDBNull(6) ? null : leitor.GetString(6) },
                GravouVideo = leitor.GetBoolean(7),
                TipoOrgao = (TipoOrgao)leitor.GetInt32(8),
                FotoTraseira = leitor.IsDBNull(9) ? null : Imagem.BytesToImage((byte[])leitor[9])
            };
        }

        /// <summary>
        /// Inspeções gravadas adquiridas no período, com a foto traseira.
        /// </summary>
        public static List<InspecaoMovel> BuscarInspecoesMoveisSelecao(DateTime inicio, DateTime fim)
        {
            var inspecoes = new List<InspecaoMovel>();
            // BETWEEN includes rows exactly at inicio or fim. Ordering by time and then codigo
            // keeps rows with equal times in a fixed order.
            using (var conexao = Banco.Abrir())
            using (var comando = new NpgsqlCommand(SelectInspecao + "WHERE i.data_hora_aquisicao_local BETWEEN @inicio AND @fim ORDER BY i.data_hora_aquisicao_local, i.codigo", conexao))
            {
                // Bound for the subquery inside SelectInspecao.
                comando.Parameters.AddWithValue("traseira", DescricaoTraseira);
                comando.Parameters.AddWithValue("inicio", inicio);
                comando.Parameters.AddWithValue("fim", fim);
                using (var leitor = comando.ExecuteReader())
                {
                    while (leitor.Read())
                        inspecoes.Add(Ler(leitor));
                }
            }
            return inspecoes;
        }

        /// <summary>
        /// A inspeção gravada com suas fotos; null quando não existe.
        /// </summary>
        public static InspecaoMovel BuscarPorCodigo(int codigo)
        {
            InspecaoMovel inspecao;
            // Both queries share one connection. The photo query runs only after the inspection
            // row has been found and its reader closed.
            using (var conexao = Banco.Abrir())
            {
                using (var comando = new NpgsqlCommand(SelectInspecao + "WHERE i.codigo = @codigo", conexao))
                {
                    comando.Parameters.AddWithValue("traseira", DescricaoTraseira);
                    comando.Parameters.AddWithValue("codigo", codigo);
                    using (var leitor = comando.ExecuteReader())
                    {
                        // With no row, this returns null before the photo query runs.
                        if (!leitor.Read())
                            return null;
                        inspecao = Ler(leitor);
                    }
                }
                // Photos come back in codigo order, which is their insertion order. The back photo
                // was already set by the subquery, so it also appears in Fotos.
                using (var comando = new NpgsqlCommand("SELECT cod_categoria_foto, descricao, foto, principal FROM inspecao_movel_foto WHERE codigo_inspecao_movel = @codigo ORDER BY codigo", conexao))
                {
                    comando.Parameters.AddWithValue("codigo", codigo);
                    using (var leitor = comando.ExecuteReader())
                    {
                        while (leitor.Read())
                            inspecao.Fotos.Add(new InspecaoMovelFoto
                            {
                                CodCategoriaFoto = leitor.GetInt32(0),
                                Descricao = leitor.IsDBNull(1) ? null : leitor.GetString(1),
                                Foto = leitor.IsDBNull(2) ? null : (byte[])leitor[2],
                                Principal = leitor.GetBoolean(3)
                            });
                    }
                }
            }
            return inspecao;
        }

        /// <summary>
        /// Anexa a imagem (em JPEG) às fotos, na categoria informada. Como principal, substitui a foto
        /// principal da categoria; senão, é acrescentada como extra. Imagem nula não anexa nada.
        /// </summary>
        public void AnexarFoto(TipoCategoriaFoto categoria, Image foto, bool principal, int ordem)
        {
            // A null image returns before anything is removed, so an existing principal photo
            // stays.
            if (foto == null)
                return;

            // Only principal photos of this category are dropped; extras and other categories
            // stay.
            if (principal)
                Fotos.RemoveAll(f => f.CodCategoriaFoto == (int)categoria && f.Principal);

            byte[] bytes;
            using (var ms = new MemoryStream())
            {
                // The image is re-encoded as JPEG whatever its source format.
                foto.Save(ms, ImageFormat.Jpeg);
                bytes = ms.ToArray();
            }
            // Descricao is the enum member name. For example, TipoCategoriaFoto.Traseira gives
            // "Traseira", which equals DescricaoTraseira, so after saving it is the photo
            // SelectInspecao picks.
            Fotos.Add(new InspecaoMovelFoto { CodCategoriaFoto = (int)categoria, Descricao = categoria.ToString(), Foto = bytes, Principal = principal });
        }

        /// <summary>
        /// Remove as fotos extras, ficando só as principais.
        /// </summary>
        public void RemoverFotosExtras()
        {
            // This also removes every photo added as an extra through AnexarFoto.
            Fotos.RemoveAll(f => !f.Principal);
        }

        public static void GravarCorrecaoInspecaoMovel(int codigo, string placa, string chassi, string ordemServico)
        {
            // The log entry is written only when the service call returns true; a false result
            // leaves no local record.
            if (WSEnvioUGC.CorrigirInspecaoMovel(codigo, placa, chassi, ordemServico))
                InspecaoMovelLog.Gravar(codigo, string.Format("Correção: placa {0}, chassi {1}, OS {2}", placa, chassi, ordemServico));
        }

        public static void GravarDatasInspecaoMovel(int codigo, DateTime inicio, DateTime fim)
        {
            // Same pattern as above. Both times are logged day/month/year with a 24-hour clock.
            if (WSEnvioUGC.AlterarDatasInspecaoMovel(codigo, inicio, fim))
                InspecaoMovelLog.Gravar(codigo, string.Format("Horários de filmagem alterados: início {0:dd/MM/yyyy HH:mm:ss}, fim {1:dd/MM/yyyy HH:mm:ss}", inicio, fim));
        }

        public static void GravarFotoInspecaoMovelDesativada(int codigo, int codigoFoto)
        {
            // Logs the removal only when the service accepts it.
            if (WSEnvioUGC.DesativarInspecaoMovelFoto(codigo, codigoFoto))
                InspecaoMovelLog.Gravar(codigo, string.Format("Foto {0} excluída", codigoFoto));
        }

        public static void GravarFotoInspecaoMovelEditada(int codigo, int codigoFoto, byte[] foto, int categoria)
        {
            // The new bytes go only to the service; the local photo rows are left unchanged.
            if (WSEnvioUGC.EditarInspecaoMovelFoto(codigo, codigoFoto, foto, categoria))
                InspecaoMovelLog.Gravar(codigo, string.Format("Foto {0} editada (categoria {1})", codigoFoto, categoria));
        }

        public static void GravarFotoInspecaoMovelObservacao(int codigo, int codigoFoto, string rotulo)
        {
            // The label is logged as given, only when the service accepts it.
            if (WSEnvioUGC.GravarObservacaoInspecaoMovelFoto(codigo, codigoFoto, rotulo))
                InspecaoMovelLog.Gravar(codigo, string.Format("Observação da foto {0}: {1}", codigoFoto, rotulo));
        }

        public void Dispose()
        {
            // Only the back image is disposed. The photo list holds byte arrays, so it is just
            // emptied, and a null list is skipped.
            FotoTraseira?.Dispose();
            Fotos?.Clear();
        }
    }
}
