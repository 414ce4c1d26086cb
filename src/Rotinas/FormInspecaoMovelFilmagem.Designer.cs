using System.ComponentModel;
using System.Windows.Forms;

namespace VistoriaPro.PELSATRA.Controles.Formularios.Rotinas
{
    partial class FormInspecaoMovelFilmagem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDuracao = new System.Windows.Forms.Label();
            this.gridFilmagem = new System.Windows.Forms.DataGridView();
            this.colInicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnIncluir = new System.Windows.Forms.Button();
            this.btnExcluir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFilmagem)).BeginInit();
            this.tabCadastro.SuspendLayout();
            this.pnlControles.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.pnlCabecalho.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.gridFilmagem);
            this.tabCadastro.Controls.Add(this.lblDuracao);
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(10, 10, 24, 10);
            this.tabCadastro.Text = "Períodos";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.btnIncluir);
            this.pnlRodape.Controls.Add(this.btnExcluir);
            // 
            // btnSalvar
            // 
            this.btnSalvar.FlatAppearance.BorderSize = 0;
            this.toolTip2.SetToolTip(this.btnSalvar, "Salvar os períodos de filmagem.");
            // 
            // lblTitulo
            // 
            this.lblTitulo.Text = "Alterar Períodos de Filmagem";
            // 
            // lblDuracao
            // 
            this.lblDuracao.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDuracao.Name = "lblDuracao";
            this.lblDuracao.Size = new System.Drawing.Size(536, 24);
            this.lblDuracao.TabIndex = 0;
            this.lblDuracao.Text = "   ";
            // 
            // gridFilmagem
            // 
            this.gridFilmagem.AllowUserToAddRows = false;
            this.gridFilmagem.AllowUserToDeleteRows = false;
            this.gridFilmagem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInicio,
            this.colFim});
            this.gridFilmagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFilmagem.Name = "gridFilmagem";
            this.gridFilmagem.TabIndex = 1;
            this.errorProvider1.SetIconAlignment(this.gridFilmagem, System.Windows.Forms.ErrorIconAlignment.TopRight);
            // 
            // colInicio
            // 
            this.colInicio.HeaderText = "* Início (dd/MM/aaaa HH:mm:ss)";
            this.colInicio.Name = "colInicio";
            this.colInicio.Width = 200;
            // 
            // colFim
            // 
            this.colFim.HeaderText = "* Fim (dd/MM/aaaa HH:mm:ss)";
            this.colFim.Name = "colFim";
            this.colFim.Width = 200;
            // 
            // btnIncluir
            // 
            this.btnIncluir.Location = new System.Drawing.Point(12, 5);
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Size = new System.Drawing.Size(92, 23);
            this.btnIncluir.TabIndex = 1;
            this.btnIncluir.Text = "&Incluir";
            this.toolTip2.SetToolTip(this.btnIncluir, "Incluir um período de filmagem.");
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Location = new System.Drawing.Point(110, 5);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(92, 23);
            this.btnExcluir.TabIndex = 2;
            this.btnExcluir.Text = "&Excluir";
            this.toolTip2.SetToolTip(this.btnExcluir, "Excluir o período selecionado.");
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // FormInspecaoMovelFilmagem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(560, 360);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInspecaoMovelFilmagem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alterar Períodos de Filmagem";
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFilmagem)).EndInit();
            this.tabCadastro.ResumeLayout(false);
            this.pnlControles.ResumeLayout(false);
            this.pnlRodape.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Label lblDuracao;
        private DataGridView gridFilmagem;
        private DataGridViewTextBoxColumn colInicio;
        private DataGridViewTextBoxColumn colFim;
        private Button btnIncluir;
        private Button btnExcluir;
    }
}
