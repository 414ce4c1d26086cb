/*
 * Lists the camera kits in the kit_camera table and switches which one is enabled. Each method
 * opens its own connection for one statement.
 */
using System;
using System.Collections.Generic;
using Npgsql;

namespace VistoriaPro.PELSATRA.Negocio
{
    public class KitCamera : IDisposable
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }
        public bool Habilitado { get; set; }

        public static List<KitCamera> BuscarTodos()
        {
            var kits = new List<KitCamera>();
            using (var conexao = Banco.Abrir())
            using (var comando = new NpgsqlCommand("SELECT codigo, nome, habilitado FROM kit_camera ORDER BY codigo", conexao))
            using (var leitor = comando.ExecuteReader())
            {
                while (leitor.Read())
                    kits.Add(new KitCamera { Codigo = leitor.GetInt32(0), Nome = leitor.GetString(1), Habilitado = leitor.GetBoolean(2) });
            }
            return kits;
        }

        /// <summary>
        /// Habilita o kit e desabilita todos os outros.
        /// </summary>
        public static void Habilitar(KitCamera kit)
        {
            using (var conexao = Banco.Abrir())
            using (var comando = new NpgsqlCommand("UPDATE kit_camera SET habilitado = (codigo = @codigo)", conexao))
            {
                comando.Parameters.AddWithValue("codigo", kit.Codigo);
                comando.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Releases nothing; it only lets a kit be used in a using block.
        /// </summary>
        public void Dispose() { }
    }
}
