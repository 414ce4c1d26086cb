/*
 * Lets the user change the filming start and end times of a mobile inspection. The constructor
 * loads the inspection's dates, plus the link text and the minimum and maximum duration from
 * Parametro.Instancia. ValidaFormulario checks the order of the dates and, when the box is ticked,
 * the duration. Inserir writes the dates onto the inspection object and then saves them by its
 * code.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using UGC.Comum.Negocio.Dominio;
using VistoriaPro.PELSATRA.Controles.Dialogos;
using VistoriaPro.PELSATRA.Negocio;
using VistoriaPro.PELSATRA.Servicos.UGC;

namespace VistoriaPro.PELSATRA.Controles.Formularios.Rotinas {
    /// <summary>
    /// Tela de alteração dos horários de filmagem da inspeção móvel.
    /// </summary>
    public partial class FormDatasInspecaoMovel : FormCadastro {
        VistoriaPro.PELSATRA.Servicos.UGC.InspecaoMovel inspecaoMovel;

        /// <summary>
        /// Duração mínima e máxima da filmagem em minutos
        /// </summary>
        int tempoMinimo;
        /// <summary>
        /// Both limits are read once in the constructor, so an open form keeps the values it
        /// started with.
        /// </summary>
        int tempoMaximo;

        /// <summary>
        /// Construtor padrão.
        /// </summary>
        public FormDatasInspecaoMovel(VistoriaPro.PELSATRA.Servicos.UGC.InspecaoMovel inspecaoMovel) {
            InitializeComponent();

            this.Novo = true;
            this.inspecaoMovel = inspecaoMovel;

            dtpInicio.Value = inspecaoMovel.DataInicio;
            dtpFim.Value = inspecaoMovel.DataFim;

            lnkDRV.Text = Parametro.Instancia.UrlFilmagemDVR ?? string.Empty;

            tempoMinimo = Parametro.Instancia.DuracaoMinimaFilmagem;
            tempoMaximo = Parametro.Instancia.DuracaoMaximaFilmagem;

            lblDuracao.Text = string.Format("De {0} à {1} minutos", tempoMinimo, tempoMaximo);
        }

        /// <summary>
        /// Valida os dados do formulário.
        /// </summary>
        protected override void ValidaFormulario() {
            // The start must be strictly before the end, so equal times are rejected; the return
            // skips the duration check.
            if (dtpInicio.Value >= dtpFim.Value) {
                AdicionaErro(dtpInicio, "Data inicial maior que a final!");
                return;
            }

            if (chkValidarDuracao.Checked) {
                // Example: start 10:00:00 and end 10:45:30 give 45.5 minutes, which passes with
                // limits 30 and 60; a value equal to either limit also passes.
                double duracao = dtpFim.Value.Subtract(dtpInicio.Value).TotalMinutes;
                if (duracao < tempoMinimo || duracao > tempoMaximo) {
                    AdicionaErro(dtpFim, $"Duração informada de {duracao} minutos é inferior a {tempoMinimo} ou superior a {tempoMaximo}!");
                }
            }
        }

        /// <summary>
        /// Atualiza o registro atual no banco de dados.
        /// </summary>
        protected override void Inserir() {
            // The passed inspection object is updated before the save, and the save reads its
            // dates back from it.
            inspecaoMovel.DataInicio = dtpInicio.Value;
            inspecaoMovel.DataFim = dtpFim.Value;

            VistoriaPro.PELSATRA.Negocio.InspecaoMovel.GravarDatasInspecaoMovel(inspecaoMovel.Codigo, inspecaoMovel.DataInicio, inspecaoMovel.DataFim);
        }

        /// <summary>
        /// Opens the link text through the shell; any exception is shown to the user as an alert
        /// instead of being thrown.
        /// </summary>
        private void lnkDRV_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            string arquivo = lnkDRV.Text;

            try {
                Process.Start(new ProcessStartInfo(arquivo));
            } catch (Exception ex) {
                Dialogo.MostraAlerta($"Não foi possível acessar { arquivo}. { ex.Message}.");
            }
        }
    }
}
