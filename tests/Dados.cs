/*
 * Writes and reads the test database for the tests. It runs raw SQL through Npgsql on a connection
 * from Banco.Abrir, builds small solid-colour JPEG images, and saves movements carrying such an
 * image as their rear photo.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Npgsql;
using VistoriaPro.PELSATRA.Negocio;

namespace Vistoria.Tests
{
    /// <summary>
    /// Test data in the test database.
    /// </summary>
    static class Dados
    {
        public static void Sql(string sql, params (string nome, object valor)[] parametros)
        {
            // Runs the statement and discards its scalar result.
            Valor(sql, parametros);
        }

        public static object Valor(string sql, params (string nome, object valor)[] parametros)
        {
            using (var conexao = Banco.Abrir())
            using (var comando = new NpgsqlCommand(sql, conexao))
            {
                foreach (var p in parametros)
                    comando.Parameters.AddWithValue(p.nome, p.valor);
                // ExecuteScalar returns the first column of the first row, or null when there is
                // none. Connection and command are disposed after every call, so calls share
                // nothing.
                return comando.ExecuteScalar();
            }
        }

        public static byte[] Jpeg(Color cor)
        {
            using (var imagem = new Bitmap(40, 30))
            using (var ms = new MemoryStream())
            {
                // Graphics is disposed before Save, so the fill is finished in the bitmap before
                // it is encoded.
                using (var g = Graphics.FromImage(imagem))
                    g.Clear(cor);
                imagem.Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Saves a movement acquired at that time, with its rear photo.
        /// </summary>
        public static InspecaoMovel Movimento(string placa, DateTime aquisicao)
        {
            // The chassi is a fixed prefix followed by the plate, so each plate gets its own
            // chassi.
            var movimento = new InspecaoMovel { Placa = placa, Chassi = "9BWZZZ377VT0" + placa, DataHoraAquisicaoLocal = aquisicao, CodigoInspecaoMovelOriginal = 9000 };
            movimento.Fotos.Add(new InspecaoMovelFoto { CodCategoriaFoto = 11, Descricao = "Traseira", Foto = Jpeg(Color.Red), Principal = true });
            // Insere stores the movement with its photo; tests then read Codigo from the returned
            // object.
            movimento.Insere();
            return movimento;
        }
    }
}
