/*
 * Loads every form series from serie_formulario. Each series carries its numbering range (initial,
 * final and current number), a line code and an active flag. Results are ordered by code. One
 * connection is opened per call and closed before the list is returned.
 */
using System.Collections.Generic;
using Npgsql;

namespace VistoriaPro.PELSATRA.Negocio
{
    public class SerieFormulario
    {
        public int Codigo { get; set; }
        public string Serie { get; set; }
        public int NumeroInicial { get; set; }
        public int NumeroFinal { get; set; }
        public int NumeroAtual { get; set; }
        public int CodigoLinha { get; set; }
        public bool Ativo { get; set; }

        public static List<SerieFormulario> BuscarTodos()
        {
            var series = new List<SerieFormulario>();
            using (var conexao = Banco.Abrir())
            using (var comando = new NpgsqlCommand("SELECT codigo, serie, numero_inicial, numero_final, numero_atual, codigo_linha, ativo FROM serie_formulario ORDER BY codigo", conexao))
            using (var leitor = comando.ExecuteReader())
            {
                // The values are copied as stored. Nothing here checks that NumeroAtual lies
                // between NumeroInicial and NumeroFinal, and a NULL in any column would make its
                // getter throw.
                while (leitor.Read())
                    series.Add(new SerieFormulario
                    {
                        Codigo = leitor.GetInt32(0),
                        Serie = leitor.GetString(1),
                        NumeroInicial = leitor.GetInt32(2),
                        NumeroFinal = leitor.GetInt32(3),
                        NumeroAtual = leitor.GetInt32(4),
                        CodigoLinha = leitor.GetInt32(5),
                        Ativo = leitor.GetBoolean(6)
                    });
            }
            return series;
        }
    }
}
