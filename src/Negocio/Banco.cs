using System.Configuration;
using Npgsql;

namespace VistoriaPro.PELSATRA.Negocio
{
    /// <summary>
    /// Abre a conexão com o banco de dados da string de conexão "Vistoria" do App.config.
    /// </summary>
    public static class Banco
    {
        public static NpgsqlConnection Abrir()
        {
            var conexao = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Vistoria"].ConnectionString);
            conexao.Open();
            return conexao;
        }
    }
}
