/*
 * Filters a list of inspections down to those whose original code is not yet in the local
 * inspecao_movel table. All codes are checked with a single query.
 */
using System.Collections.Generic;
using System.Linq;
using Npgsql;

namespace VistoriaPro.PELSATRA.Negocio
{
    public class InspecaoCIV
    {
        /// <summary>
        /// As inspeções da lista que ainda não foram salvas localmente.
        /// </summary>
        public static List<InspecaoMovel> BuscarInspecoesMoveis(List<InspecaoMovel> inspecoes)
        {
            var salvas = new HashSet<int>();
            using (var conexao = Banco.Abrir())
            using (var comando = new NpgsqlCommand("SELECT codigo_inspecao_movel_original FROM inspecao_movel WHERE codigo_inspecao_movel_original = ANY(@codigos)", conexao))
            {
                // Only non-null original codes go into the array. An empty array makes ANY match
                // nothing, so no row is read.
                comando.Parameters.AddWithValue("codigos", inspecoes.Where(i => i.CodigoInspecaoMovelOriginal.HasValue).Select(i => i.CodigoInspecaoMovelOriginal.Value).ToArray());
                using (var leitor = comando.ExecuteReader())
                {
                    while (leitor.Read())
                        salvas.Add(leitor.GetInt32(0));
                }
            }
            // Entries without an original code are always kept. For example, codes 5, null and 7
            // with only 7 saved return the 5 and null entries.
            return inspecoes.Where(i => !i.CodigoInspecaoMovelOriginal.HasValue || !salvas.Contains(i.CodigoInspecaoMovelOriginal.Value)).ToList();
        }
    }
}
