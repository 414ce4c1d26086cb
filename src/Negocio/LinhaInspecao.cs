/*
 * Loads every inspection line from linha_inspecao as code and name pairs, ordered by code, opening
 * and closing its own connection for that one query.
 */
using System.Collections.Generic;
using Npgsql;

namespace VistoriaPro.PELSATRA.Negocio
{
    public class LinhaInspecao
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }

        public static List<LinhaInspecao> BuscarTodos()
        {
            var linhas = new List<LinhaInspecao>();
            using (var conexao = Banco.Abrir())
            using (var comando = new NpgsqlCommand("SELECT codigo, nome FROM linha_inspecao ORDER BY codigo", conexao))
            using (var leitor = comando.ExecuteReader())
            {
                // An empty table gives an empty list. A NULL nome would make GetString throw.
                while (leitor.Read())
                    linhas.Add(new LinhaInspecao { Codigo = leitor.GetInt32(0), Nome = leitor.GetString(1) });
            }
            return linhas;
        }
    }
}
