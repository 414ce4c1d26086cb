/*
 * Lets the user pick a date range, lists the mobile inspections found in it as rear-photo
 * thumbnails, and returns the one chosen. The base form drives the flow: CarregaMestre fills the
 * list, ValidaFormulario checks the range, and ExecutarAcao turns the selected item key back into
 * an inspection code stored in Retorno.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VistoriaPro.PELSATRA.Controles.Formularios.Rotinas;
using VistoriaPro.PELSATRA.Negocio;

namespace VistoriaPro.PELSATRA.Controles.Formularios.Rotinas
{
    public class FormSelecionarMovimentos : FormConsultaImagem
    {
        /// <summary>
        /// Range last loaded by CarregaMestre; ValidaFormulario restores the pickers to it when the
        /// user enters an inverted range.
        /// </summary>
        private DateTime _dataFim;
        private DateTime _dataIni;
        /// <summary>
        /// Movements from the last search; ExecutarAcao looks the selected keys up here.
        /// </summary>
        private List<InspecaoMovel> _movs;
        private IContainer components = null;
        private DateTimePicker dtpDataIni;
        private Label lblDataInicial;
        private Label label1;
        private DateTimePicker dtpDataFim;
        public InspecaoMovelCSV Retorno { get; private set; }

        public FormSelecionarMovimentos()
        {
            // Last second of today: if now is 10 Mar 14:00, this gives 10 Mar 23:59:59, and the
            // start below gives 9 Mar 23:59:59.
            _dataFim = DateTime.Now.AddDays(1).Date.AddSeconds(-1);
            _dataIni = DateTime.Now.Date.AddSeconds(-1);

            // The pickers exist only after InitializeComponent, so the defaults are assigned after
            // it.
            InitializeComponent();
            dtpDataIni.Value = _dataIni;
            dtpDataFim.Value = _dataFim;
            btnMarcar.Visible = false;
            ApenasUmSelecao = true;
            CarregaMestre();
        }       

        protected override string MensagemNenhumItem
        {
            get { return "Nenhum movimento selecionado!"; }
        }

        protected override string MensagemMaisUmItem
        {
            get { return "Apenas um movimento deve ser selecionado!"; }
        }

        protected override string MensagemConfirmacao
        {
            get { return "Confirma seleção do movimento?"; }
        }

        protected override string MensagemExecutandoAcao
        {
            get { return "Selecionando movimento"; }
        }

        protected sealed override void CarregaMestre()
        {
            _dataIni = dtpDataIni.Value;
            _dataFim = dtpDataFim.Value;
            // Widens the range to whole days, from one second before the start date's midnight
            // through the last second of the end date.
            BuscaMovimentos(dtpDataIni.Value.Date.AddSeconds(-1), dtpDataFim.Value.AddDays(1).Date.AddSeconds(-1));
        }

        private void BuscaMovimentos(DateTime dataInicial, DateTime dataFinal)
        {
            _movs = InspecaoMovel.BuscarInspecoesMoveisSelecao(dataInicial, dataFinal);
            foreach (var m in _movs)
            {
                var desc = m.DataHoraAquisicaoLocal + "\n" + m.Placa;
                // The inspection code is the item key, which ExecutarAcao parses back into a code.
                AdicionaItem(m.FotoTraseira, m.Codigo.ToString(), desc, false);
            }
        }

        protected override bool ValidaFormulario()
        {
            // Only the start's date part is compared, so a start on the same day as the end passes
            // whatever its time.
            if (dtpDataIni.Value.Date > dtpDataFim.Value)
            {
                dtpDataIni.Value = _dataIni;
                dtpDataFim.Value = _dataFim;
                AdicionaErro(dtpDataIni, "A data inicial deve ser menor ou igual a data final!");
            }
            return !TemErroFormulario;
        }

        protected override void ExecutarAcao()
        {            
            foreach (var item in ItensSelecionados)
            {
                // Only one selection is allowed, so Retorno ends up holding that single movement's
                // code.
                var itemSelecionado = _movs.First(m => m.Codigo == int.Parse(item));
                Retorno = new InspecaoMovelCSV(itemSelecionado.Codigo);
            } 
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.dtpDataFim = new System.Windows.Forms.DateTimePicker();
            this.dtpDataIni = new System.Windows.Forms.DateTimePicker();
            this.lblDataInicial = new System.Windows.Forms.Label();
            this.pnlRodape.SuspendLayout();
            this.pnlFiltro.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(892, 50);
            this.lblTitulo.Text = "Selecionar Movimento";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Location = new System.Drawing.Point(0, 398);
            this.pnlRodape.Size = new System.Drawing.Size(892, 33);
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.label1);
            this.pnlFiltro.Controls.Add(this.dtpDataFim);
            this.pnlFiltro.Controls.Add(this.dtpDataIni);
            this.pnlFiltro.Controls.Add(this.lblDataInicial);
            this.pnlFiltro.Size = new System.Drawing.Size(892, 55);
            this.pnlFiltro.Controls.SetChildIndex(this.btnLimpar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnPesquisar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblDataInicial, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpDataIni, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpDataFim, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.label1, 0);
            // 
            // pnlDados
            // 
            this.pnlDados.Size = new System.Drawing.Size(892, 258);
            // 
            // btnFechar
            // 
            this.btnFechar.FlatAppearance.BorderSize = 0;
            this.btnFechar.Location = new System.Drawing.Point(2076, 5);
            // 
            // listView1
            // 
            this.listView1.Size = new System.Drawing.Size(888, 254);
            // 
            // btnAcao
            // 
            this.btnAcao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAcao.FlatAppearance.BorderSize = 0;
            this.btnAcao.Location = new System.Drawing.Point(780, 5);
            this.btnAcao.Text = "&Selecionar";
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.FlatAppearance.BorderSize = 0;
            this.btnPesquisar.Location = new System.Drawing.Point(428, 16);
            this.btnPesquisar.TabIndex = 4;
            // 
            // btnLimpar
            // 
            this.btnLimpar.FlatAppearance.BorderSize = 0;
            this.btnLimpar.Location = new System.Drawing.Point(526, 16);
            this.btnLimpar.TabIndex = 5;
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(892, 431);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(228, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Data Final:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpDataFim
            // 
            this.dtpDataFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataFim.Location = new System.Drawing.Point(296, 16);
            this.dtpDataFim.Name = "dtpDataFim";
            this.dtpDataFim.Size = new System.Drawing.Size(109, 22);
            this.dtpDataFim.TabIndex = 3;
            this.dtpDataFim.Value = new System.DateTime(2002, 11, 12, 0, 0, 0, 0);
            // 
            // dtpDataIni
            // 
            this.dtpDataIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataIni.Location = new System.Drawing.Point(88, 16);
            this.dtpDataIni.Name = "dtpDataIni";
            this.dtpDataIni.Size = new System.Drawing.Size(109, 22);
            this.dtpDataIni.TabIndex = 1;
            this.dtpDataIni.Value = new System.DateTime(2002, 11, 12, 0, 0, 0, 0);
            // 
            // lblDataInicial
            // 
            this.lblDataInicial.AutoSize = true;
            this.lblDataInicial.Location = new System.Drawing.Point(15, 21);
            this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.Size = new System.Drawing.Size(67, 13);
            this.lblDataInicial.TabIndex = 2;
            this.lblDataInicial.Text = "Data Inicial:";
            this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormSelecionarMovimentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 546);
            this.KeyPreview = true;
            this.Name = "FormSelecionarMovimentos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Selecionar Movimento";
            this.pnlRodape.ResumeLayout(false);
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            this.pnlDados.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
