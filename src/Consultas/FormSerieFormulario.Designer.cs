namespace VistoriaPro.PELSATRA.Controles.Formularios.Consultas {
    partial class FormSerieFormulario {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.panel2 = new System.Windows.Forms.Panel();
            this.grdMarcas = new System.Windows.Forms.DataGridView();
            this.pnlFiltro.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.pnlDetalhe.SuspendLayout();
            this.tblPrincipal.SuspendLayout();
            this.pnlDados2.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMarcas)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFechar
            // 
            this.btnFechar.FlatAppearance.BorderSize = 0;
            this.btnFechar.Location = new System.Drawing.Point(627, 5);
            // 
            // btnSelecionar
            // 
            this.btnSelecionar.FlatAppearance.BorderSize = 0;
            this.btnSelecionar.Location = new System.Drawing.Point(529, 5);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Text = "Consultar Séries Formulários";
            // 
            // btnLimpar
            // 
            this.btnLimpar.FlatAppearance.BorderSize = 0;
            this.btnLimpar.TabIndex = 3;
            this.toolTip2.SetToolTip(this.btnLimpar, "Limpa campos do formulário e resultado da pesquisa.");
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.FlatAppearance.BorderSize = 0;
            this.btnPesquisar.TabIndex = 2;
            this.toolTip2.SetToolTip(this.btnPesquisar, "Pesquisar dados.");
            // 
            // pnlDados
            // 
            this.pnlDados.Size = new System.Drawing.Size(709, 192);
            // 
            // pnlDetalhe
            // 
            this.pnlDetalhe.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlDetalhe.Location = new System.Drawing.Point(0, 153);
            this.pnlDetalhe.Size = new System.Drawing.Size(529, 51);
            this.pnlDetalhe.Visible = false;
            // 
            // lblTituloDetalhe
            // 
            this.lblTituloDetalhe.Size = new System.Drawing.Size(529, 22);
            // 
            // tabResultado
            // 
            this.tabResultado.Location = new System.Drawing.Point(4, 5);
            this.tabResultado.Size = new System.Drawing.Size(715, 198);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.grdMarcas);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 25);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(645, 208);
            this.panel2.TabIndex = 3;
            // 
            // grdMarcas
            // 
            this.grdMarcas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMarcas.DataMember = "MarcaModelo";
            this.grdMarcas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMarcas.Location = new System.Drawing.Point(0, 0);
            this.grdMarcas.Name = "grdMarcas";
            this.grdMarcas.Size = new System.Drawing.Size(641, 204);
            this.grdMarcas.TabIndex = 0;
            // 
            // FormSerieFormulario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(772, 466);
            this.Name = "FormSerieFormulario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Consultar Séries Formulários";
            this.pnlFiltro.ResumeLayout(false);
            this.pnlRodape.ResumeLayout(false);
            this.pnlDados.ResumeLayout(false);
            this.pnlDados.PerformLayout();
            this.pnlDetalhe.ResumeLayout(false);
            this.tblPrincipal.ResumeLayout(false);
            this.pnlDados2.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMarcas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView grdMarcas;
    }
}
