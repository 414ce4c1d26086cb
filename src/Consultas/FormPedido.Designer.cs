namespace VistoriaPro.PELSATRA.Controles.Formularios.Consultas
{
    partial class FormPedido
    {
        /// <summary>
        /// Necessary designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected System.Windows.Forms.Button btnNova;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            this.btnNova = new System.Windows.Forms.Button();
            this.lblChassi = new System.Windows.Forms.Label();
            this.mskChassi = new System.Windows.Forms.MaskedTextBox();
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
            this.btnFechar.Location = new System.Drawing.Point(627, 4);
            // 
            // btnSelecionar
            // 
            this.btnSelecionar.FlatAppearance.BorderSize = 0;
            this.btnSelecionar.Location = new System.Drawing.Point(529, 4);
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.lblChassi);
            this.pnlFiltro.Controls.Add(this.mskChassi);
            this.pnlFiltro.Controls.SetChildIndex(this.mskChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnLimpar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnPesquisar, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Text = "Consultar Pedido";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.btnNova);
            this.pnlRodape.Controls.SetChildIndex(this.btnSelecionar, 0);
            this.pnlRodape.Controls.SetChildIndex(this.btnFechar, 0);
            this.pnlRodape.Controls.SetChildIndex(this.btnNova, 0);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Enabled = false;
            this.btnLimpar.FlatAppearance.BorderSize = 0;
            this.btnLimpar.Location = new System.Drawing.Point(448, 16);
            this.btnLimpar.TabIndex = 5;
            this.toolTip2.SetToolTip(this.btnLimpar, "Limpa campos do formulário e resultado da pesquisa.");
            this.btnLimpar.Visible = false;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Enabled = false;
            this.btnPesquisar.FlatAppearance.BorderSize = 0;
            this.btnPesquisar.Location = new System.Drawing.Point(350, 16);
            this.btnPesquisar.TabIndex = 4;
            this.toolTip2.SetToolTip(this.btnPesquisar, "Pesquisar dados.");
            this.btnPesquisar.Visible = false;
            // 
            // pnlDados
            // 
            this.pnlDados.Size = new System.Drawing.Size(709, 192);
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
            // btnNova
            // 
            this.btnNova.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNova.BackColor = System.Drawing.Color.Black;
            this.btnNova.Enabled = false;
            this.btnNova.FlatAppearance.BorderSize = 0;
            this.btnNova.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNova.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNova.ForeColor = System.Drawing.Color.White;
            this.btnNova.Location = new System.Drawing.Point(431, 4);
            this.btnNova.Name = "btnNova";
            this.btnNova.Size = new System.Drawing.Size(92, 23);
            this.btnNova.TabIndex = 4;
            this.btnNova.Text = "&Nova";
            this.btnNova.UseVisualStyleBackColor = false;
            this.btnNova.Visible = false;
            this.btnNova.Click += new System.EventHandler(this.btnNova_Click);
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
            this.mskChassi.Enabled = false;
            this.mskChassi.Location = new System.Drawing.Point(61, 16);
            this.mskChassi.Mask = ">AAAAAAAAAAAAAAAAAAAAA";
            this.mskChassi.Name = "mskChassi";
            this.mskChassi.Size = new System.Drawing.Size(134, 22);
            this.mskChassi.TabIndex = 3;
            // 
            // FormPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(772, 466);
            this.Name = "FormPedido";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Consultar Pedido";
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
        #endregion
    }
}
