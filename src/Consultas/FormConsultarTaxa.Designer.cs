namespace VistoriaPro.PELSATRA.Controles.Formularios.Consultas
{
    partial class FormConsultarTaxa
    {
        protected System.Windows.Forms.Button btnDesativar;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            this.btnDesativar = new System.Windows.Forms.Button();
            this.lblChassi = new System.Windows.Forms.Label();
            this.mskChassi = new System.Windows.Forms.MaskedTextBox();
            this.lblNumeroTaxa = new System.Windows.Forms.Label();
            this.txtNumeroTaxa = new System.Windows.Forms.TextBox();
            this.lblDataHoraInicial = new System.Windows.Forms.Label();
            this.dtDataHoraInicial = new System.Windows.Forms.DateTimePicker();
            this.dtDataHoraFinal = new System.Windows.Forms.DateTimePicker();
            this.lblDataHoraFinal = new System.Windows.Forms.Label();
            this.pnlFiltro.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.pnlDetalhe.SuspendLayout();
            this.tblPrincipal.SuspendLayout();
            this.pnlDados2.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFechar
            // 
            this.btnFechar.FlatAppearance.BorderSize = 0;
            this.btnFechar.Location = new System.Drawing.Point(7585, 4);
            // 
            // btnSelecionar
            // 
            this.btnSelecionar.FlatAppearance.BorderSize = 0;
            this.btnSelecionar.Location = new System.Drawing.Point(7487, 4);
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.dtDataHoraFinal);
            this.pnlFiltro.Controls.Add(this.lblDataHoraFinal);
            this.pnlFiltro.Controls.Add(this.dtDataHoraInicial);
            this.pnlFiltro.Controls.Add(this.lblDataHoraInicial);
            this.pnlFiltro.Controls.Add(this.txtNumeroTaxa);
            this.pnlFiltro.Controls.Add(this.lblNumeroTaxa);
            this.pnlFiltro.Controls.Add(this.lblChassi);
            this.pnlFiltro.Controls.Add(this.mskChassi);
            this.pnlFiltro.Size = new System.Drawing.Size(1229, 55);
            this.pnlFiltro.Controls.SetChildIndex(this.mskChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnLimpar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnPesquisar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblNumeroTaxa, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.txtNumeroTaxa, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblDataHoraInicial, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.dtDataHoraInicial, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblDataHoraFinal, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.dtDataHoraFinal, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(1229, 50);
            this.lblTitulo.Text = "Consultar Taxas";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.btnDesativar);
            this.pnlRodape.Location = new System.Drawing.Point(0, 419);
            this.pnlRodape.Size = new System.Drawing.Size(1229, 33);
            this.pnlRodape.Controls.SetChildIndex(this.btnSelecionar, 0);
            this.pnlRodape.Controls.SetChildIndex(this.btnFechar, 0);
            this.pnlRodape.Controls.SetChildIndex(this.btnDesativar, 0);
            // 
            // btnLimpar
            // 
            this.btnLimpar.FlatAppearance.BorderSize = 0;
            this.btnLimpar.Location = new System.Drawing.Point(1124, 16);
            this.btnLimpar.TabIndex = 5;
            this.toolTip2.SetToolTip(this.btnLimpar, "Limpa campos do formulário e resultado da pesquisa.");
            this.btnLimpar.Click += new System.EventHandler(this.btn_Limpar_Click);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.FlatAppearance.BorderSize = 0;
            this.btnPesquisar.Location = new System.Drawing.Point(1026, 16);
            this.btnPesquisar.TabIndex = 4;
            this.toolTip2.SetToolTip(this.btnPesquisar, "Pesquisar dados.");
            this.btnPesquisar.Click += new System.EventHandler(this.btn_Pesquisar_Click);
            // 
            // pnlDados
            // 
            this.pnlDados.Size = new System.Drawing.Size(1206, 293);
            // 
            // pnlDetalhe
            // 
            this.pnlDetalhe.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlDetalhe.Location = new System.Drawing.Point(0, 243);
            this.pnlDetalhe.Size = new System.Drawing.Size(603, 145);
            this.pnlDetalhe.Visible = false;
            // 
            // lblTituloDetalhe
            // 
            this.lblTituloDetalhe.Size = new System.Drawing.Size(603, 22);
            this.lblTituloDetalhe.Visible = false;
            // 
            // tblPrincipal
            // 
            this.tblPrincipal.Size = new System.Drawing.Size(1220, 308);
            // 
            // tabResultado
            // 
            this.tabResultado.Location = new System.Drawing.Point(4, 5);
            this.tabResultado.Size = new System.Drawing.Size(715, 198);
            // 
            // pnlDados2
            // 
            this.pnlDados2.Size = new System.Drawing.Size(1229, 314);
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(1229, 452);
            // 
            // btnDesativar
            // 
            this.btnDesativar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDesativar.BackColor = System.Drawing.Color.Black;
            this.btnDesativar.FlatAppearance.BorderSize = 0;
            this.btnDesativar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDesativar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDesativar.ForeColor = System.Drawing.Color.White;
            this.btnDesativar.Location = new System.Drawing.Point(1124, 3);
            this.btnDesativar.Name = "btnDesativar";
            this.btnDesativar.Size = new System.Drawing.Size(92, 23);
            this.btnDesativar.TabIndex = 4;
            this.btnDesativar.Text = "&Desativar";
            this.btnDesativar.UseVisualStyleBackColor = false;
            this.btnDesativar.Click += new System.EventHandler(this.btnDesativar_Click);
            // 
            // lblChassi
            // 
            this.lblChassi.AutoSize = true;
            this.lblChassi.Location = new System.Drawing.Point(12, 21);
            this.lblChassi.Name = "lblChassi";
            this.lblChassi.Size = new System.Drawing.Size(43, 13);
            this.lblChassi.TabIndex = 2;
            this.lblChassi.Text = "Chassi:";
            // 
            // mskChassi
            // 
            this.mskChassi.AsciiOnly = true;
            this.mskChassi.Location = new System.Drawing.Point(61, 16);
            this.mskChassi.Mask = ">AAAAAAAAAAAAAAAAAAAAA";
            this.mskChassi.Name = "mskChassi";
            this.mskChassi.Size = new System.Drawing.Size(134, 22);
            this.mskChassi.TabIndex = 3;
            // 
            // lblNumeroTaxa
            // 
            this.lblNumeroTaxa.AutoSize = true;
            this.lblNumeroTaxa.Location = new System.Drawing.Point(245, 21);
            this.lblNumeroTaxa.Name = "lblNumeroTaxa";
            this.lblNumeroTaxa.Size = new System.Drawing.Size(76, 13);
            this.lblNumeroTaxa.TabIndex = 6;
            this.lblNumeroTaxa.Text = "Numero Taxa:";
            // 
            // txtNumeroTaxa
            // 
            this.txtNumeroTaxa.Location = new System.Drawing.Point(327, 16);
            this.txtNumeroTaxa.Name = "txtNumeroTaxa";
            this.txtNumeroTaxa.Size = new System.Drawing.Size(122, 22);
            this.txtNumeroTaxa.TabIndex = 7;
            // 
            // lblDataHoraInicial
            // 
            this.lblDataHoraInicial.AutoSize = true;
            this.lblDataHoraInicial.Location = new System.Drawing.Point(477, 21);
            this.lblDataHoraInicial.Name = "lblDataHoraInicial";
            this.lblDataHoraInicial.Size = new System.Drawing.Size(101, 13);
            this.lblDataHoraInicial.TabIndex = 8;
            this.lblDataHoraInicial.Text = "*Data/Hora Inicial:";
            // 
            // dtDataHoraInicial
            // 
            this.dtDataHoraInicial.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtDataHoraInicial.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDataHoraInicial.Location = new System.Drawing.Point(584, 16);
            this.dtDataHoraInicial.Name = "dtDataHoraInicial";
            this.dtDataHoraInicial.Size = new System.Drawing.Size(123, 22);
            this.dtDataHoraInicial.TabIndex = 9;
            // 
            // dtDataHoraFinal
            // 
            this.dtDataHoraFinal.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtDataHoraFinal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDataHoraFinal.Location = new System.Drawing.Point(844, 16);
            this.dtDataHoraFinal.Name = "dtDataHoraFinal";
            this.dtDataHoraFinal.Size = new System.Drawing.Size(123, 22);
            this.dtDataHoraFinal.TabIndex = 11;
            // 
            // lblDataHoraFinal
            // 
            this.lblDataHoraFinal.AutoSize = true;
            this.lblDataHoraFinal.Location = new System.Drawing.Point(737, 21);
            this.lblDataHoraFinal.Name = "lblDataHoraFinal";
            this.lblDataHoraFinal.Size = new System.Drawing.Size(96, 13);
            this.lblDataHoraFinal.TabIndex = 10;
            this.lblDataHoraFinal.Text = "*Data/Hora Final:";
            // 
            // FormConsultarTaxa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1269, 567);
            this.Name = "FormConsultarTaxa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Consultar Taxa";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Fechar);
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            this.pnlRodape.ResumeLayout(false);
            this.pnlDados.ResumeLayout(false);
            this.pnlDados.PerformLayout();
            this.pnlDetalhe.ResumeLayout(false);
            this.tblPrincipal.ResumeLayout(false);
            this.pnlDados2.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.Windows.Forms.Label lblChassi;
        private System.Windows.Forms.MaskedTextBox mskChassi;
        private System.Windows.Forms.DateTimePicker dtDataHoraFinal;
        private System.Windows.Forms.Label lblDataHoraFinal;
        private System.Windows.Forms.DateTimePicker dtDataHoraInicial;
        private System.Windows.Forms.Label lblDataHoraInicial;
        private System.Windows.Forms.TextBox txtNumeroTaxa;
        private System.Windows.Forms.Label lblNumeroTaxa;
        #endregion
    }
}
