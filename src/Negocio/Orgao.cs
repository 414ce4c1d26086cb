/*
 * Reads the inspection body's CNPJ and trade name from the first row of the orgao table.
 */
using Npgsql;

namespace VistoriaPro.PELSATRA.Negocio
{
    /// <summary>
    /// O organismo de inspeção: uma linha da tabela orgao.
    /// </summary>
    public class Orgao
    {
        /// <summary>
        /// Each get runs a new query and returns a new object, so reading it twice queries twice.
        /// It returns null when the table is empty.
        /// </summary>
        public static Orgao Instancia
        {
            get
            {
                using (var conexao = Banco.Abrir())
                using (var comando = new NpgsqlCommand("SELECT cnpj, nome_fantasia FROM orgao LIMIT 1", conexao))
                using (var leitor = comando.ExecuteReader())
                {
                    if (!leitor.Read())
                        return null;

                    return new Orgao { CNPJ = leitor.GetString(0), NomeFantasia = leitor.GetString(1) };
                }
            }
        }

        public string CNPJ { get; set; }
        public string NomeFantasia { get; set; }
    }
}
