using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VistoriaPro.PELSATRA.Controles.Formularios.Rotinas {
    partial class FormDatasInspecaoMovel {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDatasInspecaoMovel));
            this.lblInicio = new System.Windows.Forms.Label();
            this.dtpInicio = new System.Windows.Forms.DateTimePicker();
            this.lblAte = new System.Windows.Forms.Label();
            this.dtpFim = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.lnkDRV = new System.Windows.Forms.LinkLabel();
            this.chkValidarDuracao = new System.Windows.Forms.CheckBox();
            this.lblDuracao = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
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
            this.tabCadastro.Controls.Add(this.lblDuracao);
            this.tabCadastro.Controls.Add(this.chkValidarDuracao);
            this.tabCadastro.Controls.Add(this.lnkDRV);
            this.tabCadastro.Controls.Add(this.label1);
            this.tabCadastro.Controls.Add(this.dtpInicio);
            this.tabCadastro.Controls.Add(this.lblAte);
            this.tabCadastro.Controls.Add(this.dtpFim);
            this.tabCadastro.Controls.Add(this.lblInicio);
            this.tabCadastro.Size = new System.Drawing.Size(656, 253);
            this.tabCadastro.Text = "Alteração";
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSalvar.FlatAppearance.BorderSize = 0;
            this.btnSalvar.Location = new System.Drawing.Point(553, 5);
            this.toolTip2.SetToolTip(this.btnSalvar, "Salvar dados do registro.");
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(664, 50);
            this.lblTitulo.Text = "Alterar Horários Filmagem";
            // 
            // pnlControles
            // 
            this.pnlControles.Size = new System.Drawing.Size(664, 279);
            // 
            // pnlRodape
            // 
            this.pnlRodape.Location = new System.Drawing.Point(0, 329);
            this.pnlRodape.Size = new System.Drawing.Size(664, 33);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(664, 279);
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.Size = new System.Drawing.Size(664, 50);
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(664, 362);
            // 
            // lblInicio
            // 
            this.lblInicio.AutoSize = true;
            this.lblInicio.Location = new System.Drawing.Point(77, 190);
            this.lblInicio.Name = "lblInicio";
            this.lblInicio.Size = new System.Drawing.Size(46, 13);
            this.lblInicio.TabIndex = 6;
            this.lblInicio.Text = "* Início:";
            // 
            // dtpInicio
            // 
            this.dtpInicio.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInicio.Location = new System.Drawing.Point(131, 185);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new System.Drawing.Size(159, 22);
            this.dtpInicio.TabIndex = 12;
            this.dtpInicio.Value = new System.DateTime(2010, 1, 20, 0, 0, 0, 0);
            // 
            // lblAte
            // 
            this.lblAte.AutoSize = true;
            this.lblAte.Location = new System.Drawing.Point(361, 190);
            this.lblAte.Name = "lblAte";
            this.lblAte.Size = new System.Drawing.Size(36, 13);
            this.lblAte.TabIndex = 13;
            this.lblAte.Text = "* Fim:";
            // 
            // dtpFim
            // 
            this.dtpFim.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtpFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFim.Location = new System.Drawing.Point(405, 185);
            this.dtpFim.Name = "dtpFim";
            this.dtpFim.Size = new System.Drawing.Size(159, 22);
            this.dtpFim.TabIndex = 14;
            this.dtpFim.Value = new System.DateTime(2010, 1, 20, 0, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(31, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(581, 110);
            this.label1.TabIndex = 15;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // lnkDRV
            // 
            this.lnkDRV.AutoSize = true;
            this.lnkDRV.Location = new System.Drawing.Point(31, 148);
            this.lnkDRV.Name = "lnkDRV";
            this.lnkDRV.Size = new System.Drawing.Size(31, 13);
            this.lnkDRV.TabIndex = 16;
            this.lnkDRV.TabStop = true;
            this.lnkDRV.Text = "        ";
            this.lnkDRV.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDRV_LinkClicked);
            // 
            // chkValidarDuracao
            // 
            this.chkValidarDuracao.AutoSize = true;
            this.chkValidarDuracao.Checked = true;
            this.chkValidarDuracao.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkValidarDuracao.Location = new System.Drawing.Point(131, 221);
            this.chkValidarDuracao.Name = "chkValidarDuracao";
            this.chkValidarDuracao.Size = new System.Drawing.Size(154, 17);
            this.chkValidarDuracao.TabIndex = 17;
            this.chkValidarDuracao.Text = "Validar duração do vídeo";
            this.chkValidarDuracao.UseVisualStyleBackColor = true;
            // 
            // lblDuracao
            // 
            this.lblDuracao.AutoSize = true;
            this.lblDuracao.Location = new System.Drawing.Point(291, 223);
            this.lblDuracao.Name = "lblDuracao";
            this.lblDuracao.Size = new System.Drawing.Size(16, 13);
            this.lblDuracao.TabIndex = 18;
            this.lblDuracao.Text = "   ";
            // 
            // FormDatasInspecaoMovel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(704, 477);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDatasInspecaoMovel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alterar Horários Filmagem";
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.pnlControles.ResumeLayout(false);
            this.pnlRodape.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Label lblInicio;
        private DateTimePicker dtpInicio;
        private Label lblAte;
        private DateTimePicker dtpFim;
        private Label label1;
        private LinkLabel lnkDRV;
        private CheckBox chkValidarDuracao;
        private Label lblDuracao;
    }
}
