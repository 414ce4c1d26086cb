namespace VistoriaPro.PELSATRA.Controles.Controles
{
    partial class CertificadoInspecaoMovel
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
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Validar duração do vídeo");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Dianteira");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Traseira");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Linha/local/área de inspeção", new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode3});
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Eixo dianteiro");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Eixo traseiro");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Fosso", new System.Windows.Forms.TreeNode[] {
            treeNode5,
            treeNode6});
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Cilindro");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Lateral ângulo saída cilindro");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Compartimento do motor");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Selo GNV");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("GNV", new System.Windows.Forms.TreeNode[] {
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11});
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Lateral direita c/ faixas");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Lateral esquerda c/ faixas");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Alívio de peso");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Pino-rei e mesa");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Quinta roda");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Plaqueta pára-choque");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Veículos Pesados", new System.Windows.Forms.TreeNode[] {
            treeNode13,
            treeNode14,
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18});
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("Frente CIV");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Verso CIV");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("OIVA", new System.Windows.Forms.TreeNode[] {
            treeNode20,
            treeNode21});
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("Ensaio de pressão");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("Suporte porta-placas");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("Chapa de identificação");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("Placa de identificação do fabricante");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("Frente CIPP");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("Verso CIPP");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("PP", new System.Windows.Forms.TreeNode[] {
            treeNode23,
            treeNode24,
            treeNode25,
            treeNode26,
            treeNode27,
            treeNode28});
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("Validar fotos", new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode7,
            treeNode12,
            treeNode19,
            treeNode22,
            treeNode29});
            this.grpFotos = new System.Windows.Forms.GroupBox();
            this.lstFotos = new System.Windows.Forms.ListView();
            this.listFotos = new System.Windows.Forms.ImageList(this.components);
            this.pnlValidacoes = new System.Windows.Forms.Panel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.btnImportarAplicativo = new System.Windows.Forms.Button();
            this.lblCodInspecaoMovel = new System.Windows.Forms.Label();
            this.btnAtualizarFotos = new System.Windows.Forms.Button();
            this.btnAlterarHorarios = new System.Windows.Forms.Button();
            this.lblMostrarFoto = new System.Windows.Forms.Label();
            this.rbtTarja = new System.Windows.Forms.RadioButton();
            this.rbtOriginal = new System.Windows.Forms.RadioButton();
            this.pnlInformacaoAdicional = new System.Windows.Forms.Panel();
            this.btnExcluir = new System.Windows.Forms.Button();
            this.btnInformacaoAdicional = new System.Windows.Forms.Button();
            this.txtInformacaoAdicional = new System.Windows.Forms.TextBox();
            this.lblInformacaoAdicional = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpFotos.SuspendLayout();
            this.pnlValidacoes.SuspendLayout();
            this.pnlInformacaoAdicional.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFotos
            // 
            this.grpFotos.Controls.Add(this.lstFotos);
            this.grpFotos.Controls.Add(this.pnlValidacoes);
            this.grpFotos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFotos.Location = new System.Drawing.Point(0, 51);
            this.grpFotos.Name = "grpFotos";
            this.grpFotos.Size = new System.Drawing.Size(726, 362);
            this.grpFotos.TabIndex = 1;
            this.grpFotos.TabStop = false;
            this.grpFotos.Text = "Fotos";
            // 
            // lstFotos
            // 
            this.lstFotos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstFotos.HideSelection = false;
            this.lstFotos.LargeImageList = this.listFotos;
            this.lstFotos.Location = new System.Drawing.Point(3, 16);
            this.lstFotos.Name = "lstFotos";
            this.lstFotos.Size = new System.Drawing.Size(541, 343);
            this.lstFotos.TabIndex = 0;
            this.lstFotos.UseCompatibleStateImageBehavior = false;
            this.lstFotos.Click += new System.EventHandler(this.lstFotos_Click);
            this.lstFotos.DoubleClick += new System.EventHandler(this.lstFotos_DoubleClick);
            this.lstFotos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstFotos_KeyDown);
            // 
            // listFotos
            // 
            this.listFotos.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.listFotos.ImageSize = new System.Drawing.Size(128, 101);
            this.listFotos.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pnlValidacoes
            // 
            this.pnlValidacoes.Controls.Add(this.treeView1);
            this.pnlValidacoes.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlValidacoes.Location = new System.Drawing.Point(544, 16);
            this.pnlValidacoes.Name = "pnlValidacoes";
            this.pnlValidacoes.Size = new System.Drawing.Size(179, 343);
            this.pnlValidacoes.TabIndex = 1;
            // 
            // treeView1
            // 
            this.treeView1.CheckBoxes = true;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "chkValidarVideo";
            treeNode1.Text = "Validar duração do vídeo";
            treeNode2.Checked = true;
            treeNode2.Name = "chkDianteira";
            treeNode2.Text = "Dianteira";
            treeNode3.Checked = true;
            treeNode3.Name = "chkTraseira";
            treeNode3.Text = "Traseira";
            treeNode4.Checked = true;
            treeNode4.Name = "chkValidarLinha";
            treeNode4.Text = "Linha/local/área de inspeção";
            treeNode5.Checked = true;
            treeNode5.Name = "chkEixoDianteiro";
            treeNode5.Text = "Eixo dianteiro";
            treeNode6.Name = "chkEixoTraseiro";
            treeNode6.Text = "Eixo traseiro";
            treeNode7.Checked = true;
            treeNode7.Name = "chkFosso";
            treeNode7.Text = "Fosso";
            treeNode8.Checked = true;
            treeNode8.Name = "chkCilindro";
            treeNode8.Text = "Cilindro";
            treeNode9.Checked = true;
            treeNode9.Name = "chkLateralCilindro";
            treeNode9.Text = "Lateral ângulo saída cilindro";
            treeNode10.Name = "chkCompartimentoMotor";
            treeNode10.Text = "Compartimento do motor";
            treeNode11.Name = "chkSeloGNV";
            treeNode11.Text = "Selo GNV";
            treeNode12.Checked = true;
            treeNode12.Name = "chkGNV";
            treeNode12.Text = "GNV";
            treeNode13.Checked = true;
            treeNode13.Name = "chkLateralDireita";
            treeNode13.Text = "Lateral direita c/ faixas";
            treeNode14.Checked = true;
            treeNode14.Name = "chkLateralEsquerda";
            treeNode14.Text = "Lateral esquerda c/ faixas";
            treeNode15.Checked = true;
            treeNode15.Name = "chkAlivioPeso";
            treeNode15.Text = "Alívio de peso";
            treeNode16.Checked = true;
            treeNode16.Name = "chkPinoReiMesa";
            treeNode16.Text = "Pino-rei e mesa";
            treeNode17.Checked = true;
            treeNode17.Name = "chkQuintaRoda";
            treeNode17.Text = "Quinta roda";
            treeNode18.Name = "chkPlaquetaParaChoque";
            treeNode18.Text = "Plaqueta pára-choque";
            treeNode19.Checked = true;
            treeNode19.Name = "chkVeiculosPesados";
            treeNode19.Text = "Veículos Pesados";
            treeNode20.Checked = true;
            treeNode20.Name = "chkFrenteCIV";
            treeNode20.Text = "Frente CIV";
            treeNode21.Checked = true;
            treeNode21.Name = "chkVersoCIV";
            treeNode21.Text = "Verso CIV";
            treeNode22.Checked = true;
            treeNode22.Name = "chkOIVA";
            treeNode22.Text = "OIVA";
            treeNode23.Name = "chkEnsaioPressao";
            treeNode23.Text = "Ensaio de pressão";
            treeNode24.Checked = true;
            treeNode24.Name = "chkSuportePortaPlacas";
            treeNode24.Text = "Suporte porta-placas";
            treeNode25.Checked = true;
            treeNode25.Name = "chkChapaIdentificacao";
            treeNode25.Text = "Chapa de identificação";
            treeNode26.Name = "chkPlacaFabricante";
            treeNode26.Text = "Placa de identificação do fabricante";
            treeNode27.Checked = true;
            treeNode27.Name = "chkFrenteCIPP";
            treeNode27.Text = "Frente CIPP";
            treeNode28.Checked = true;
            treeNode28.Name = "chkVersoCIPP";
            treeNode28.Text = "Verso CIPP";
            treeNode29.Name = "chkPP";
            treeNode29.Text = "PP";
            treeNode30.Name = "chkValidarFotos";
            treeNode30.Text = "Validar fotos";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode30});
            this.treeView1.Size = new System.Drawing.Size(179, 343);
            this.treeView1.TabIndex = 1;
            this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
            // 
            // btnImportarAplicativo
            // 
            this.btnImportarAplicativo.Location = new System.Drawing.Point(3, 5);
            this.btnImportarAplicativo.Name = "btnImportarAplicativo";
            this.btnImportarAplicativo.Size = new System.Drawing.Size(132, 23);
            this.btnImportarAplicativo.TabIndex = 0;
            this.btnImportarAplicativo.Text = "Importar Aplicativo";
            this.btnImportarAplicativo.UseVisualStyleBackColor = true;
            this.btnImportarAplicativo.Click += new System.EventHandler(this.btnImportarAplicativo_Click);
            // 
            // lblCodInspecaoMovel
            // 
            this.lblCodInspecaoMovel.AutoSize = true;
            this.lblCodInspecaoMovel.Location = new System.Drawing.Point(384, 10);
            this.lblCodInspecaoMovel.Name = "lblCodInspecaoMovel";
            this.lblCodInspecaoMovel.Size = new System.Drawing.Size(31, 13);
            this.lblCodInspecaoMovel.TabIndex = 3;
            this.lblCodInspecaoMovel.Text = "........";
            // 
            // btnAtualizarFotos
            // 
            this.btnAtualizarFotos.Location = new System.Drawing.Point(141, 5);
            this.btnAtualizarFotos.Name = "btnAtualizarFotos";
            this.btnAtualizarFotos.Size = new System.Drawing.Size(108, 23);
            this.btnAtualizarFotos.TabIndex = 1;
            this.btnAtualizarFotos.TabStop = false;
            this.btnAtualizarFotos.Text = "Atualizar Fotos";
            this.btnAtualizarFotos.UseVisualStyleBackColor = true;
            this.btnAtualizarFotos.Click += new System.EventHandler(this.btnAtualizarFotos_Click);
            // 
            // btnAlterarHorarios
            // 
            this.btnAlterarHorarios.Location = new System.Drawing.Point(255, 5);
            this.btnAlterarHorarios.Name = "btnAlterarHorarios";
            this.btnAlterarHorarios.Size = new System.Drawing.Size(108, 23);
            this.btnAlterarHorarios.TabIndex = 2;
            this.btnAlterarHorarios.TabStop = false;
            this.btnAlterarHorarios.Text = "Horários Filmagem";
            this.btnAlterarHorarios.UseVisualStyleBackColor = true;
            this.btnAlterarHorarios.Click += new System.EventHandler(this.btnAlterarHorarios_Click);
            // 
            // lblMostrarFoto
            // 
            this.lblMostrarFoto.AutoSize = true;
            this.lblMostrarFoto.Location = new System.Drawing.Point(3, 31);
            this.lblMostrarFoto.Name = "lblMostrarFoto";
            this.lblMostrarFoto.Size = new System.Drawing.Size(69, 13);
            this.lblMostrarFoto.TabIndex = 4;
            this.lblMostrarFoto.Text = "Mostrar Foto:";
            // 
            // rbtTarja
            // 
            this.rbtTarja.AutoSize = true;
            this.rbtTarja.Checked = true;
            this.rbtTarja.Location = new System.Drawing.Point(76, 29);
            this.rbtTarja.Name = "rbtTarja";
            this.rbtTarja.Size = new System.Drawing.Size(61, 17);
            this.rbtTarja.TabIndex = 5;
            this.rbtTarja.TabStop = true;
            this.rbtTarja.Text = "Tarjada";
            this.rbtTarja.UseVisualStyleBackColor = true;
            // 
            // rbtOriginal
            // 
            this.rbtOriginal.AutoSize = true;
            this.rbtOriginal.Location = new System.Drawing.Point(141, 29);
            this.rbtOriginal.Name = "rbtOriginal";
            this.rbtOriginal.Size = new System.Drawing.Size(60, 17);
            this.rbtOriginal.TabIndex = 6;
            this.rbtOriginal.TabStop = true;
            this.rbtOriginal.Text = "Original";
            this.rbtOriginal.UseVisualStyleBackColor = true;
            // 
            // pnlInformacaoAdicional
            // 
            this.pnlInformacaoAdicional.Controls.Add(this.btnExcluir);
            this.pnlInformacaoAdicional.Controls.Add(this.btnInformacaoAdicional);
            this.pnlInformacaoAdicional.Controls.Add(this.txtInformacaoAdicional);
            this.pnlInformacaoAdicional.Controls.Add(this.lblInformacaoAdicional);
            this.pnlInformacaoAdicional.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlInformacaoAdicional.Location = new System.Drawing.Point(0, 413);
            this.pnlInformacaoAdicional.Name = "pnlInformacaoAdicional";
            this.pnlInformacaoAdicional.Size = new System.Drawing.Size(726, 32);
            this.pnlInformacaoAdicional.TabIndex = 2;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Location = new System.Drawing.Point(3, 5);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(75, 23);
            this.btnExcluir.TabIndex = 0;
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.UseVisualStyleBackColor = true;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnInformacaoAdicional
            // 
            this.btnInformacaoAdicional.Location = new System.Drawing.Point(623, 5);
            this.btnInformacaoAdicional.Name = "btnInformacaoAdicional";
            this.btnInformacaoAdicional.Size = new System.Drawing.Size(75, 23);
            this.btnInformacaoAdicional.TabIndex = 3;
            this.btnInformacaoAdicional.Text = "Salvar";
            this.btnInformacaoAdicional.UseVisualStyleBackColor = true;
            this.btnInformacaoAdicional.Click += new System.EventHandler(this.btnInformacaoAdicional_Click);
            // 
            // txtInformacaoAdicional
            // 
            this.txtInformacaoAdicional.Location = new System.Drawing.Point(183, 6);
            this.txtInformacaoAdicional.MaxLength = 255;
            this.txtInformacaoAdicional.Name = "txtInformacaoAdicional";
            this.txtInformacaoAdicional.Size = new System.Drawing.Size(431, 20);
            this.txtInformacaoAdicional.TabIndex = 2;
            // 
            // lblInformacaoAdicional
            // 
            this.lblInformacaoAdicional.AutoSize = true;
            this.lblInformacaoAdicional.Location = new System.Drawing.Point(104, 10);
            this.lblInformacaoAdicional.Name = "lblInformacaoAdicional";
            this.lblInformacaoAdicional.Size = new System.Drawing.Size(73, 13);
            this.lblInformacaoAdicional.TabIndex = 1;
            this.lblInformacaoAdicional.Text = "Observações:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnImportarAplicativo);
            this.panel1.Controls.Add(this.btnAtualizarFotos);
            this.panel1.Controls.Add(this.rbtOriginal);
            this.panel1.Controls.Add(this.btnAlterarHorarios);
            this.panel1.Controls.Add(this.rbtTarja);
            this.panel1.Controls.Add(this.lblCodInspecaoMovel);
            this.panel1.Controls.Add(this.lblMostrarFoto);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(726, 51);
            this.panel1.TabIndex = 0;
            // 
            // CertificadoInspecaoMovel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpFotos);
            this.Controls.Add(this.pnlInformacaoAdicional);
            this.Controls.Add(this.panel1);
            this.Name = "CertificadoInspecaoMovel";
            this.Size = new System.Drawing.Size(726, 445);
            this.grpFotos.ResumeLayout(false);
            this.pnlValidacoes.ResumeLayout(false);
            this.pnlInformacaoAdicional.ResumeLayout(false);
            this.pnlInformacaoAdicional.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpFotos;
        private System.Windows.Forms.ListView lstFotos;
        private System.Windows.Forms.ImageList listFotos;
        private System.Windows.Forms.Button btnImportarAplicativo;
        private System.Windows.Forms.Label lblCodInspecaoMovel;
        private System.Windows.Forms.Button btnAtualizarFotos;
        private System.Windows.Forms.Button btnAlterarHorarios;
        private System.Windows.Forms.Label lblMostrarFoto;
        private System.Windows.Forms.RadioButton rbtTarja;
        private System.Windows.Forms.RadioButton rbtOriginal;
        private System.Windows.Forms.Panel pnlInformacaoAdicional;
        private System.Windows.Forms.Button btnInformacaoAdicional;
        private System.Windows.Forms.TextBox txtInformacaoAdicional;
        private System.Windows.Forms.Label lblInformacaoAdicional;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Panel pnlValidacoes;
        private System.Windows.Forms.TreeView treeView1;
    }
}
