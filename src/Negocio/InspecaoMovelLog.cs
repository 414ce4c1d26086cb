/*
 * Reads and writes the change history of a mobile inspection in the inspecao_movel_log table,
 * keyed by the inspection's code. BuscarPorInspecaoMovel returns the entries oldest first. Gravar
 * adds one entry stamped with this machine's clock and the operating-system user name. Each call
 * opens its own connection and disposes it before returning, so the two methods share no state.
 */
using System;
using System.Collections.Generic;
using Npgsql;

namespace VistoriaPro.PELSATRA.Negocio
{
    /// <summary>
    /// Histórico das alterações de uma inspeção móvel.
    /// </summary>
    public class InspecaoMovelLog
    {
        public DateTime DataHora { get; set; }
        public string Usuario { get; set; }
        public string Acao { get; set; }

        /// <summary>
        /// Returns an empty list when the code has no entries. usuario and acao must not be NULL,
        /// because GetString is called on them without an IsDBNull check.
        /// </summary>
        public static List<InspecaoMovelLog> BuscarPorInspecaoMovel(int codigo)
        {
            var logs = new List<InspecaoMovelLog>();
            using (var conexao = Banco.Abrir())
            using (var comando = new NpgsqlCommand("SELECT data_hora, usuario, acao FROM inspecao_movel_log WHERE codigo_inspecao_movel = @codigo ORDER BY data_hora", conexao))
            {
                comando.Parameters.AddWithValue("codigo", codigo);
                using (var leitor = comando.ExecuteReader())
                {
                    while (leitor.Read())
                        logs.Add(new InspecaoMovelLog { DataHora = leitor.GetDateTime(0), Usuario = leitor.GetString(1), Acao = leitor.GetString(2) });
                }
            }
            return logs;
        }

        /// <summary>
        /// Registra a ação feita na inspeção móvel pelo usuário do sistema operacional, com a data e hora atuais.
        /// </summary>
        internal static void Gravar(int codigo, string acao)
        {
            using (var conexao = Banco.Abrir())
            using (var comando = new NpgsqlCommand("INSERT INTO inspecao_movel_log (codigo_inspecao_movel, data_hora, usuario, acao) VALUES (@codigo, @dataHora, @usuario, @acao)", conexao))
            {
                comando.Parameters.AddWithValue("codigo", codigo);
                // This is local time, not UTC, and it is the column the read side sorts by.
                comando.Parameters.AddWithValue("dataHora", DateTime.Now);
                // The account recorded is the one running the process, whatever user the
                // application itself may show.
                comando.Parameters.AddWithValue("usuario", Environment.UserName);
                comando.Parameters.AddWithValue("acao", acao);
                comando.ExecuteNonQuery();
            }
        }
    }
}
