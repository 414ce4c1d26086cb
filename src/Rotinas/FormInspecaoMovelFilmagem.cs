using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using VistoriaPro.PELSATRA.Negocio;
using VistoriaPro.PELSATRA.Servicos;
using VistoriaPro.PELSATRA.Servicos.UGC;

namespace VistoriaPro.PELSATRA.Controles.Formularios.Rotinas
{
    /// <summary>
    /// Tela de alteração dos vários períodos de filmagem da inspeção móvel.
    /// </summary>
    public partial class FormInspecaoMovelFilmagem : FormCadastro
    {
        /// <summary>
        /// Formato das datas na grid; as células são texto, lido neste formato qualquer que seja a cultura.
        /// </summary>
        const string FormatoData = "dd/MM/yyyy HH:mm:ss";

        VistoriaPro.PELSATRA.Servicos.UGC.InspecaoMovel inspecaoMovel;

        /// <summary>
        /// Períodos lidos da grid por ValidaFormulario, gravados por Inserir.
        /// </summary>
        List<InspecaoMovelFilmagem> filmagens;

        /// <summary>
        /// Duração mínima e máxima de cada filmagem em minutos.
        /// </summary>
        int tempoMinimo;
        int tempoMaximo;

        /// <summary>
        /// Construtor padrão: carrega os períodos de filmagem do web service.
        /// </summary>
        public FormInspecaoMovelFilmagem(VistoriaPro.PELSATRA.Servicos.UGC.InspecaoMovel inspecaoMovel)
        {
            InitializeComponent();

            this.Novo = true;
            this.inspecaoMovel = inspecaoMovel;

            tempoMinimo = Parametro.Instancia.DuracaoMinimaFilmagem;
            tempoMaximo = Parametro.Instancia.DuracaoMaximaFilmagem;
            lblDuracao.Text = string.Format("Duração de cada filmagem: de {0} à {1} minutos", tempoMinimo, tempoMaximo);

            List<InspecaoMovelFilmagem> lista = null;
            ExecutaMetodo("Buscando períodos de filmagem...", () =>
            {
                lista = WSEnvioUGC.ListarInspecaoMovelFilmagem(inspecaoMovel.Codigo);
            });

            // Sem períodos gravados, começa pelo horário da inspeção.
            if (lista.Count == 0)
                lista.Add(new InspecaoMovelFilmagem { DataInicio = inspecaoMovel.DataInicio, DataFim = inspecaoMovel.DataFim });

            foreach (var filmagem in lista)
                gridFilmagem.Rows.Add(filmagem.DataInicio.ToString(FormatoData), filmagem.DataFim.ToString(FormatoData));
        }

        /// <summary>
        /// Valida cada período: datas no formato, início antes do fim e duração dentro dos limites.
        /// </summary>
        protected override void ValidaFormulario()
        {
            gridFilmagem.EndEdit();

            if (gridFilmagem.Rows.Count == 0)
            {
                AdicionaErro(gridFilmagem, "Informe ao menos um período de filmagem!");
                return;
            }

            filmagens = new List<InspecaoMovelFilmagem>();
            var erros = new List<string>();
            foreach (DataGridViewRow linha in gridFilmagem.Rows)
            {
                int periodo = linha.Index + 1;
                if (!LerData(linha.Cells[colInicio.Index], out DateTime inicio) || !LerData(linha.Cells[colFim.Index], out DateTime fim))
                {
                    erros.Add($"Período {periodo}: data/hora inválida! Use {FormatoData}.");
                    continue;
                }

                if (inicio >= fim)
                {
                    erros.Add($"Período {periodo}: data inicial maior que a final!");
                    continue;
                }

                double duracao = fim.Subtract(inicio).TotalMinutes;
                if (duracao < tempoMinimo || duracao > tempoMaximo)
                    erros.Add($"Período {periodo}: duração informada de {duracao} minutos é inferior a {tempoMinimo} ou superior a {tempoMaximo}!");

                filmagens.Add(new InspecaoMovelFilmagem { DataInicio = inicio, DataFim = fim });
            }

            if (erros.Count > 0)
                AdicionaErro(gridFilmagem, string.Join("\n", erros));
        }

        /// <summary>
        /// Grava os períodos no web service; a inspeção passa a ir do primeiro início ao último fim.
        /// </summary>
        protected override void Inserir()
        {
            inspecaoMovel.DataInicio = filmagens.Min(f => f.DataInicio);
            inspecaoMovel.DataFim = filmagens.Max(f => f.DataFim);

            WSEnvioUGC.GravarInspecaoMovelFilmagem(inspecaoMovel.Codigo, filmagens);
        }

        static bool LerData(DataGridViewCell celula, out DateTime data)
        {
            return DateTime.TryParseExact(Convert.ToString(celula.Value), FormatoData, CultureInfo.InvariantCulture, DateTimeStyles.None, out data);
        }

        /// <summary>
        /// Inclui um período que começa no fim do último, com a duração mínima.
        /// </summary>
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            DateTime inicio = inspecaoMovel.DataFim;
            if (gridFilmagem.Rows.Count > 0 && !LerData(gridFilmagem.Rows[gridFilmagem.Rows.Count - 1].Cells[colFim.Index], out inicio))
                inicio = inspecaoMovel.DataFim;

            int indice = gridFilmagem.Rows.Add(inicio.ToString(FormatoData), inicio.AddMinutes(tempoMinimo).ToString(FormatoData));
            gridFilmagem.CurrentCell = gridFilmagem.Rows[indice].Cells[colInicio.Index];
        }

        /// <summary>
        /// Exclui o período selecionado.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (gridFilmagem.CurrentRow != null)
                gridFilmagem.Rows.Remove(gridFilmagem.CurrentRow);
        }
    }
}
