namespace VistoriaPro.PELSATRA.Controles.Formularios
{
    partial class FormMedicoesFrenometro
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chkMedicoesFrenometro = new System.Windows.Forms.CheckBox();
            this.grpMedicoesFrenometro = new System.Windows.Forms.GroupBox();
            this.lblEixos = new System.Windows.Forms.Label();
            this.lblDianteiro = new System.Windows.Forms.Label();
            this.lblTraseiro = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtEixoDianteiroPesoEstatico = new System.Windows.Forms.TextBox();
            this.bsFrenometro = new System.Windows.Forms.BindingSource(this.components);
            this.txtEixoDianteiroPesoDinamico = new System.Windows.Forms.TextBox();
            this.txtEixoDianteiroForcaFrenagem = new System.Windows.Forms.TextBox();
            this.txtEixoDianteiroEficiencia = new System.Windows.Forms.TextBox();
            this.txtEixoTraseiroPesoEstatico = new System.Windows.Forms.TextBox();
            this.txtEixoTraseiroPesoDinamico = new System.Windows.Forms.TextBox();
            this.txtEixoTraseiroForcaFrenagem = new System.Windows.Forms.TextBox();
            this.txtEixoTraseiroEficiencia = new System.Windows.Forms.TextBox();
            this.txtTotalPesoEstatico = new System.Windows.Forms.TextBox();
            this.txtTotalPesoDinamico = new System.Windows.Forms.TextBox();
            this.txtTotalForcaFrenagem = new System.Windows.Forms.TextBox();
            this.txtTotalEficiencia = new System.Windows.Forms.TextBox();
            this.btnSalvarMedicoesFrenometro = new System.Windows.Forms.Button();
            this.lblPesoEstatico = new System.Windows.Forms.Label();
            this.lblPesoDinamico = new System.Windows.Forms.Label();
            this.lblForcaFrenagem = new System.Windows.Forms.Label();
            this.lblEficiencia = new System.Windows.Forms.Label();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.grpMedicoesFrenometro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsFrenometro)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Controls.Add(this.chkMedicoesFrenometro);
            this.pnlConteudo.Controls.Add(this.grpMedicoesFrenometro);
            this.pnlConteudo.Size = new System.Drawing.Size(636, 221);
            // 
            // chkMedicoesFrenometro
            // 
            this.chkMedicoesFrenometro.AutoSize = true;
            this.chkMedicoesFrenometro.Location = new System.Drawing.Point(12, 0);
            this.chkMedicoesFrenometro.Name = "chkMedicoesFrenometro";
            this.chkMedicoesFrenometro.Size = new System.Drawing.Size(15, 14);
            this.chkMedicoesFrenometro.TabIndex = 0;
            this.chkMedicoesFrenometro.UseVisualStyleBackColor = true;
            this.chkMedicoesFrenometro.CheckedChanged += new System.EventHandler(this.chkMedicoesFrenometro_CheckedChanged);
            // 
            // grpMedicoesFrenometro
            // 
            this.grpMedicoesFrenometro.Controls.Add(this.lblEixos);
            this.grpMedicoesFrenometro.Controls.Add(this.lblDianteiro);
            this.grpMedicoesFrenometro.Controls.Add(this.lblTraseiro);
            this.grpMedicoesFrenometro.Controls.Add(this.lblTotal);
            this.grpMedicoesFrenometro.Controls.Add(this.txtEixoDianteiroPesoEstatico);
            this.grpMedicoesFrenometro.Controls.Add(this.txtEixoDianteiroPesoDinamico);
            this.grpMedicoesFrenometro.Controls.Add(this.txtEixoDianteiroForcaFrenagem);
            this.grpMedicoesFrenometro.Controls.Add(this.txtEixoDianteiroEficiencia);
            this.grpMedicoesFrenometro.Controls.Add(this.txtEixoTraseiroPesoEstatico);
            this.grpMedicoesFrenometro.Controls.Add(this.txtEixoTraseiroPesoDinamico);
            this.grpMedicoesFrenometro.Controls.Add(this.txtEixoTraseiroForcaFrenagem);
            this.grpMedicoesFrenometro.Controls.Add(this.txtEixoTraseiroEficiencia);
            this.grpMedicoesFrenometro.Controls.Add(this.txtTotalPesoEstatico);
            this.grpMedicoesFrenometro.Controls.Add(this.txtTotalPesoDinamico);
            this.grpMedicoesFrenometro.Controls.Add(this.txtTotalForcaFrenagem);
            this.grpMedicoesFrenometro.Controls.Add(this.txtTotalEficiencia);
            this.grpMedicoesFrenometro.Controls.Add(this.btnSalvarMedicoesFrenometro);
            this.grpMedicoesFrenometro.Controls.Add(this.lblPesoEstatico);
            this.grpMedicoesFrenometro.Controls.Add(this.lblPesoDinamico);
            this.grpMedicoesFrenometro.Controls.Add(this.lblForcaFrenagem);
            this.grpMedicoesFrenometro.Controls.Add(this.lblEficiencia);
            this.grpMedicoesFrenometro.Location = new System.Drawing.Point(0, 0);
            this.grpMedicoesFrenometro.Name = "grpMedicoesFrenometro";
            this.grpMedicoesFrenometro.Size = new System.Drawing.Size(644, 221);
            this.grpMedicoesFrenometro.TabIndex = 0;
            this.grpMedicoesFrenometro.TabStop = false;
            this.grpMedicoesFrenometro.Text = "      Medições Frenômetro";
            // 
            // lblEixos
            // 
            this.lblEixos.Location = new System.Drawing.Point(137, 37);
            this.lblEixos.Name = "lblEixos";
            this.lblEixos.Size = new System.Drawing.Size(95, 13);
            this.lblEixos.TabIndex = 1;
            this.lblEixos.Text = "EIXOS";
            this.lblEixos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDianteiro
            // 
            this.lblDianteiro.Location = new System.Drawing.Point(253, 37);
            this.lblDianteiro.Name = "lblDianteiro";
            this.lblDianteiro.Size = new System.Drawing.Size(65, 13);
            this.lblDianteiro.TabIndex = 2;
            this.lblDianteiro.Text = "DIANTEIRO";
            this.lblDianteiro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTraseiro
            // 
            this.lblTraseiro.Location = new System.Drawing.Point(344, 37);
            this.lblTraseiro.Name = "lblTraseiro";
            this.lblTraseiro.Size = new System.Drawing.Size(65, 13);
            this.lblTraseiro.TabIndex = 3;
            this.lblTraseiro.Text = "TRASEIRO";
            this.lblTraseiro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(435, 37);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(65, 13);
            this.lblTotal.TabIndex = 4;
            this.lblTotal.Text = "TOTAL";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtEixoDianteiroPesoEstatico
            // 
            this.txtEixoDianteiroPesoEstatico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFrenometro, "EixoDianteiroPesoEstatico", true));
            this.txtEixoDianteiroPesoEstatico.Location = new System.Drawing.Point(253, 62);
            this.txtEixoDianteiroPesoEstatico.MaxLength = 4;
            this.txtEixoDianteiroPesoEstatico.Name = "txtEixoDianteiroPesoEstatico";
            this.txtEixoDianteiroPesoEstatico.Size = new System.Drawing.Size(65, 22);
            this.txtEixoDianteiroPesoEstatico.TabIndex = 6;
            // 
            // bsFrenometro
            // 
            this.bsFrenometro.DataSource = typeof(VistoriaPro.PELSATRA.Negocio.InspecaoVeiculoFrenometro);
            // 
            // txtEixoDianteiroPesoDinamico
            // 
            this.txtEixoDianteiroPesoDinamico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFrenometro, "EixoDianteiroPesoDinamico", true));
            this.txtEixoDianteiroPesoDinamico.Location = new System.Drawing.Point(253, 91);
            this.txtEixoDianteiroPesoDinamico.MaxLength = 4;
            this.txtEixoDianteiroPesoDinamico.Name = "txtEixoDianteiroPesoDinamico";
            this.txtEixoDianteiroPesoDinamico.Size = new System.Drawing.Size(65, 22);
            this.txtEixoDianteiroPesoDinamico.TabIndex = 10;
            // 
            // txtEixoDianteiroForcaFrenagem
            // 
            this.txtEixoDianteiroForcaFrenagem.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFrenometro, "EixoDianteiroForcaFrenagem", true));
            this.txtEixoDianteiroForcaFrenagem.Location = new System.Drawing.Point(253, 120);
            this.txtEixoDianteiroForcaFrenagem.MaxLength = 8;
            this.txtEixoDianteiroForcaFrenagem.Name = "txtEixoDianteiroForcaFrenagem";
            this.txtEixoDianteiroForcaFrenagem.Size = new System.Drawing.Size(65, 22);
            this.txtEixoDianteiroForcaFrenagem.TabIndex = 14;
            this.txtEixoDianteiroForcaFrenagem.KeyUp += new System.Windows.Forms.KeyEventHandler(this.msk_KeyUp);
            // 
            // txtEixoDianteiroEficiencia
            // 
            this.txtEixoDianteiroEficiencia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFrenometro, "EixoDianteiroEficiencia", true));
            this.txtEixoDianteiroEficiencia.Location = new System.Drawing.Point(253, 149);
            this.txtEixoDianteiroEficiencia.MaxLength = 8;
            this.txtEixoDianteiroEficiencia.Name = "txtEixoDianteiroEficiencia";
            this.txtEixoDianteiroEficiencia.Size = new System.Drawing.Size(65, 22);
            this.txtEixoDianteiroEficiencia.TabIndex = 18;
            this.txtEixoDianteiroEficiencia.KeyUp += new System.Windows.Forms.KeyEventHandler(this.msk_KeyUp);
            // 
            // txtEixoTraseiroPesoEstatico
            // 
            this.txtEixoTraseiroPesoEstatico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFrenometro, "EixoTraseiroPesoEstatico", true));
            this.txtEixoTraseiroPesoEstatico.Location = new System.Drawing.Point(344, 62);
            this.txtEixoTraseiroPesoEstatico.MaxLength = 4;
            this.txtEixoTraseiroPesoEstatico.Name = "txtEixoTraseiroPesoEstatico";
            this.txtEixoTraseiroPesoEstatico.Size = new System.Drawing.Size(65, 22);
            this.txtEixoTraseiroPesoEstatico.TabIndex = 7;
            // 
            // txtEixoTraseiroPesoDinamico
            // 
            this.txtEixoTraseiroPesoDinamico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFrenometro, "EixoTraseiroPesoDinamico", true));
            this.txtEixoTraseiroPesoDinamico.Location = new System.Drawing.Point(344, 91);
            this.txtEixoTraseiroPesoDinamico.MaxLength = 4;
            this.txtEixoTraseiroPesoDinamico.Name = "txtEixoTraseiroPesoDinamico";
            this.txtEixoTraseiroPesoDinamico.Size = new System.Drawing.Size(65, 22);
            this.txtEixoTraseiroPesoDinamico.TabIndex = 11;
            // 
            // txtEixoTraseiroForcaFrenagem
            // 
            this.txtEixoTraseiroForcaFrenagem.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFrenometro, "EixoTraseiroForcaFrenagem", true));
            this.txtEixoTraseiroForcaFrenagem.Location = new System.Drawing.Point(344, 120);
            this.txtEixoTraseiroForcaFrenagem.MaxLength = 8;
            this.txtEixoTraseiroForcaFrenagem.Name = "txtEixoTraseiroForcaFrenagem";
            this.txtEixoTraseiroForcaFrenagem.Size = new System.Drawing.Size(65, 22);
            this.txtEixoTraseiroForcaFrenagem.TabIndex = 15;
            // 
            // txtEixoTraseiroEficiencia
            // 
            this.txtEixoTraseiroEficiencia.BackColor = System.Drawing.SystemColors.Window;
            this.txtEixoTraseiroEficiencia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFrenometro, "EixoTraseiroEficiencia", true));
            this.txtEixoTraseiroEficiencia.Location = new System.Drawing.Point(344, 149);
            this.txtEixoTraseiroEficiencia.MaxLength = 8;
            this.txtEixoTraseiroEficiencia.Name = "txtEixoTraseiroEficiencia";
            this.txtEixoTraseiroEficiencia.Size = new System.Drawing.Size(65, 22);
            this.txtEixoTraseiroEficiencia.TabIndex = 19;
            // 
            // txtTotalPesoEstatico
            // 
            this.txtTotalPesoEstatico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFrenometro, "TotalPesoEstatico", true));
            this.txtTotalPesoEstatico.Location = new System.Drawing.Point(435, 62);
            this.txtTotalPesoEstatico.MaxLength = 4;
            this.txtTotalPesoEstatico.Name = "txtTotalPesoEstatico";
            this.txtTotalPesoEstatico.Size = new System.Drawing.Size(65, 22);
            this.txtTotalPesoEstatico.TabIndex = 8;
            // 
            // txtTotalPesoDinamico
            // 
            this.txtTotalPesoDinamico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFrenometro, "TotalPesoDinamico", true));
            this.txtTotalPesoDinamico.Location = new System.Drawing.Point(435, 91);
            this.txtTotalPesoDinamico.MaxLength = 4;
            this.txtTotalPesoDinamico.Name = "txtTotalPesoDinamico";
            this.txtTotalPesoDinamico.Size = new System.Drawing.Size(65, 22);
            this.txtTotalPesoDinamico.TabIndex = 12;
            // 
            // txtTotalForcaFrenagem
            // 
            this.txtTotalForcaFrenagem.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFrenometro, "TotalForcaFrenagem", true));
            this.txtTotalForcaFrenagem.Location = new System.Drawing.Point(435, 120);
            this.txtTotalForcaFrenagem.MaxLength = 8;
            this.txtTotalForcaFrenagem.Name = "txtTotalForcaFrenagem";
            this.txtTotalForcaFrenagem.Size = new System.Drawing.Size(65, 22);
            this.txtTotalForcaFrenagem.TabIndex = 16;
            // 
            // txtTotalEficiencia
            // 
            this.txtTotalEficiencia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFrenometro, "TotalEficiencia", true));
            this.txtTotalEficiencia.Location = new System.Drawing.Point(435, 149);
            this.txtTotalEficiencia.MaxLength = 8;
            this.txtTotalEficiencia.Name = "txtTotalEficiencia";
            this.txtTotalEficiencia.Size = new System.Drawing.Size(65, 22);
            this.txtTotalEficiencia.TabIndex = 20;
            // 
            // btnSalvarMedicoesFrenometro
            // 
            this.btnSalvarMedicoesFrenometro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalvarMedicoesFrenometro.BackColor = System.Drawing.Color.DimGray;
            this.btnSalvarMedicoesFrenometro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvarMedicoesFrenometro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvarMedicoesFrenometro.ForeColor = System.Drawing.Color.White;
            this.btnSalvarMedicoesFrenometro.Location = new System.Drawing.Point(518, 188);
            this.btnSalvarMedicoesFrenometro.Name = "btnSalvarMedicoesFrenometro";
            this.btnSalvarMedicoesFrenometro.Size = new System.Drawing.Size(75, 23);
            this.btnSalvarMedicoesFrenometro.TabIndex = 24;
            this.btnSalvarMedicoesFrenometro.Text = "Salvar";
            this.btnSalvarMedicoesFrenometro.UseVisualStyleBackColor = false;
            this.btnSalvarMedicoesFrenometro.Click += new System.EventHandler(this.btnSalvarMedicoesFrenometro_Click);
            // 
            // lblPesoEstatico
            // 
            this.lblPesoEstatico.AutoSize = true;
            this.lblPesoEstatico.Location = new System.Drawing.Point(133, 65);
            this.lblPesoEstatico.Name = "lblPesoEstatico";
            this.lblPesoEstatico.Size = new System.Drawing.Size(91, 13);
            this.lblPesoEstatico.TabIndex = 5;
            this.lblPesoEstatico.Text = "Peso Estático (N)";
            // 
            // lblPesoDinamico
            // 
            this.lblPesoDinamico.AutoSize = true;
            this.lblPesoDinamico.Location = new System.Drawing.Point(133, 94);
            this.lblPesoDinamico.Name = "lblPesoDinamico";
            this.lblPesoDinamico.Size = new System.Drawing.Size(99, 13);
            this.lblPesoDinamico.TabIndex = 9;
            this.lblPesoDinamico.Text = "Peso Dinâmico (N)";
            // 
            // lblForcaFrenagem
            // 
            this.lblForcaFrenagem.AutoSize = true;
            this.lblForcaFrenagem.Location = new System.Drawing.Point(133, 123);
            this.lblForcaFrenagem.Name = "lblForcaFrenagem";
            this.lblForcaFrenagem.Size = new System.Drawing.Size(106, 13);
            this.lblForcaFrenagem.TabIndex = 13;
            this.lblForcaFrenagem.Text = "Força Frenagem (N)";
            // 
            // lblEficiencia
            // 
            this.lblEficiencia.AutoSize = true;
            this.lblEficiencia.Location = new System.Drawing.Point(133, 152);
            this.lblEficiencia.Name = "lblEficiencia";
            this.lblEficiencia.Size = new System.Drawing.Size(73, 13);
            this.lblEficiencia.TabIndex = 17;
            this.lblEficiencia.Text = "Eficiência (%)";
            // 
            // FormMedicoesFrenometro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(676, 336);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMedicoesFrenometro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Medições Frenômetro";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Fechar);
            this.pnlConteudo.ResumeLayout(false);
            this.pnlConteudo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.grpMedicoesFrenometro.ResumeLayout(false);
            this.grpMedicoesFrenometro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsFrenometro)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkMedicoesFrenometro;
        private System.Windows.Forms.GroupBox grpMedicoesFrenometro;
        private System.Windows.Forms.Label lblPesoEstatico;
        private System.Windows.Forms.Label lblEficiencia;
        private System.Windows.Forms.TextBox txtEixoDianteiroPesoEstatico;
        private System.Windows.Forms.TextBox txtEixoDianteiroEficiencia;
        private System.Windows.Forms.BindingSource bsFrenometro;
        private System.Windows.Forms.Button btnSalvarMedicoesFrenometro;
        private System.Windows.Forms.Label lblPesoDinamico;
        private System.Windows.Forms.Label lblForcaFrenagem;
        private System.Windows.Forms.TextBox txtEixoDianteiroPesoDinamico;
        private System.Windows.Forms.TextBox txtEixoDianteiroForcaFrenagem;
        private System.Windows.Forms.TextBox txtTotalPesoEstatico;
        private System.Windows.Forms.TextBox txtTotalPesoDinamico;
        private System.Windows.Forms.TextBox txtTotalForcaFrenagem;
        private System.Windows.Forms.TextBox txtTotalEficiencia;
        private System.Windows.Forms.TextBox txtEixoTraseiroPesoEstatico;
        private System.Windows.Forms.TextBox txtEixoTraseiroPesoDinamico;
        private System.Windows.Forms.TextBox txtEixoTraseiroForcaFrenagem;
        private System.Windows.Forms.TextBox txtEixoTraseiroEficiencia;
        private System.Windows.Forms.Label lblDianteiro;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblTraseiro;
        private System.Windows.Forms.Label lblEixos;
    }
}
