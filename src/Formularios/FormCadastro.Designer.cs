namespace VistoriaPro.PELSATRA.Controles.Formularios
{
    partial class FormCadastro
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.pnlCabecalho = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pnlControles = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.pnlRodape = new System.Windows.Forms.Panel();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            this.pnlConteudo.SuspendLayout();
            this.pnlCabecalho.SuspendLayout();
            this.pnlControles.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Controls.Add(this.pnlControles);
            this.pnlConteudo.Controls.Add(this.pnlRodape);
            this.pnlConteudo.Controls.Add(this.pnlCabecalho);
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.Controls.Add(this.lblTitulo);
            this.pnlCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCabecalho.Name = "pnlCabecalho";
            this.pnlCabecalho.Size = new System.Drawing.Size(800, 50);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlControles
            // 
            this.pnlControles.Controls.Add(this.tabControl1);
            this.pnlControles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControles.Name = "pnlControles";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabCadastro);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            // 
            // tabCadastro
            // 
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Text = "Cadastro";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.btnSalvar);
            this.pnlRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRodape.Name = "pnlRodape";
            this.pnlRodape.Size = new System.Drawing.Size(800, 33);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalvar.Location = new System.Drawing.Point(700, 5);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(92, 23);
            this.btnSalvar.Text = "&Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // FormCadastro
            // 
            this.Name = "FormCadastro";
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            this.pnlRodape.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.pnlControles.ResumeLayout(false);
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected System.Windows.Forms.Panel pnlCabecalho;
        protected System.Windows.Forms.Label lblTitulo;
        protected System.Windows.Forms.Panel pnlControles;
        protected System.Windows.Forms.TabControl tabControl1;
        protected System.Windows.Forms.TabPage tabCadastro;
        protected System.Windows.Forms.Panel pnlRodape;
        protected System.Windows.Forms.Button btnSalvar;
        protected System.Windows.Forms.ToolTip toolTip2;
        protected System.Windows.Forms.BindingSource bs;
    }
}
