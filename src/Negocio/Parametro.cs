/*
 * Reads the recording settings from the first row of the parametro table: the recorder address,
 * the minimum and maximum recording durations, and whether several recording times are allowed.
 */
using Npgsql;

namespace VistoriaPro.PELSATRA.Negocio
{
    /// <summary>
    /// Parâmetros do sistema: uma linha da tabela parametro.
    /// </summary>
    public class Parametro
    {
        /// <summary>
        /// Each get queries again and builds a new object; nothing is cached between reads. It
        /// returns null when the table has no row.
        /// </summary>
        public static Parametro Instancia
        {
            get
            {
                using (var conexao = Banco.Abrir())
                using (var comando = new NpgsqlCommand("SELECT url_filmagem_dvr, duracao_minima_filmagem, duracao_maxima_filmagem, multiplos_horarios_filmagem FROM parametro LIMIT 1", conexao))
                using (var leitor = comando.ExecuteReader())
                {
                    if (!leitor.Read())
                        return null;

                    // Only the URL column is checked for NULL and mapped to null. The other three
                    // columns are read directly and would throw on NULL.
                    return new Parametro
                    {
                        UrlFilmagemDVR = leitor.IsDBNull(0) ? null : leitor.GetString(0),
                        DuracaoMinimaFilmagem = leitor.GetInt32(1),
                        DuracaoMaximaFilmagem = leitor.GetInt32(2),
                        MultiplosHorariosFilmagem = leitor.GetBoolean(3)
                    };
                }
            }
        }

        public string UrlFilmagemDVR { get; set; }
        public int DuracaoMinimaFilmagem { get; set; }
        public int DuracaoMaximaFilmagem { get; set; }
        public bool MultiplosHorariosFilmagem { get; set; }
    }
}
