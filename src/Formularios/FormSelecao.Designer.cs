namespace VistoriaPro.PELSATRA.Controles.Formularios
{
    partial class FormSelecao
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
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pnlFiltro = new System.Windows.Forms.Panel();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnLimpar = new System.Windows.Forms.Button();
            this.pnlDados2 = new System.Windows.Forms.Panel();
            this.tblPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.tabResultado = new System.Windows.Forms.TabControl();
            this.tabPageResultado = new System.Windows.Forms.TabPage();
            this.pnlDados = new System.Windows.Forms.Panel();
            this.gridMestre = new System.Windows.Forms.DataGridView();
            this.pnlDetalhe = new System.Windows.Forms.Panel();
            this.lblTituloDetalhe = new System.Windows.Forms.Label();
            this.pnlRodape = new System.Windows.Forms.Panel();
            this.btnSelecionar = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridMestre)).BeginInit();
            this.pnlConteudo.SuspendLayout();
            this.pnlFiltro.SuspendLayout();
            this.pnlDados2.SuspendLayout();
            this.tblPrincipal.SuspendLayout();
            this.tabResultado.SuspendLayout();
            this.tabPageResultado.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.pnlDetalhe.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Controls.Add(this.pnlDados2);
            this.pnlConteudo.Controls.Add(this.pnlRodape);
            this.pnlConteudo.Controls.Add(this.pnlFiltro);
            this.pnlConteudo.Controls.Add(this.lblTitulo);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(800, 50);
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.btnPesquisar);
            this.pnlFiltro.Controls.Add(this.btnLimpar);
            this.pnlFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltro.Name = "pnlFiltro";
            this.pnlFiltro.Size = new System.Drawing.Size(800, 55);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Location = new System.Drawing.Point(500, 16);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(92, 23);
            this.btnPesquisar.Text = "&Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Location = new System.Drawing.Point(598, 16);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(92, 23);
            this.btnLimpar.Text = "&Limpar";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // pnlDados2
            // 
            this.pnlDados2.Controls.Add(this.tblPrincipal);
            this.pnlDados2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDados2.Name = "pnlDados2";
            // 
            // tblPrincipal
            // 
            this.tblPrincipal.ColumnCount = 1;
            this.tblPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPrincipal.RowCount = 1;
            this.tblPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPrincipal.Controls.Add(this.tabResultado, 0, 0);
            this.tblPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblPrincipal.Name = "tblPrincipal";
            // 
            // tabResultado
            // 
            this.tabResultado.Controls.Add(this.tabPageResultado);
            this.tabResultado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabResultado.Name = "tabResultado";
            // 
            // tabPageResultado
            // 
            this.tabPageResultado.Controls.Add(this.pnlDados);
            this.tabPageResultado.Name = "tabPageResultado";
            this.tabPageResultado.Text = "Resultado";
            // 
            // pnlDados
            // 
            this.pnlDados.Controls.Add(this.gridMestre);
            this.pnlDados.Controls.Add(this.pnlDetalhe);
            this.pnlDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDados.Name = "pnlDados";
            // 
            // gridMestre
            // 
            this.gridMestre.AllowUserToAddRows = false;
            this.gridMestre.AllowUserToDeleteRows = false;
            this.gridMestre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMestre.Name = "gridMestre";
            this.gridMestre.ReadOnly = true;
            this.gridMestre.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridMestre.DoubleClick += new System.EventHandler(this.btnSelecionar_Click);
            // 
            // pnlDetalhe
            // 
            this.pnlDetalhe.Controls.Add(this.lblTituloDetalhe);
            this.pnlDetalhe.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDetalhe.Name = "pnlDetalhe";
            this.pnlDetalhe.Size = new System.Drawing.Size(800, 20);
            // 
            // lblTituloDetalhe
            // 
            this.lblTituloDetalhe.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTituloDetalhe.Name = "lblTituloDetalhe";
            this.lblTituloDetalhe.Text = "Detalhe";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.btnSelecionar);
            this.pnlRodape.Controls.Add(this.btnFechar);
            this.pnlRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRodape.Name = "pnlRodape";
            this.pnlRodape.Size = new System.Drawing.Size(800, 33);
            // 
            // btnSelecionar
            // 
            this.btnSelecionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelecionar.Location = new System.Drawing.Point(600, 5);
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.Size = new System.Drawing.Size(92, 23);
            this.btnSelecionar.Text = "&Selecionar";
            this.btnSelecionar.Click += new System.EventHandler(this.btnSelecionar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFechar.Location = new System.Drawing.Point(698, 5);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(92, 23);
            this.btnFechar.Text = "&Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // FormSelecao
            // 
            this.Name = "FormSelecao";
            ((System.ComponentModel.ISupportInitialize)(this.gridMestre)).EndInit();
            this.pnlRodape.ResumeLayout(false);
            this.pnlDetalhe.ResumeLayout(false);
            this.pnlDados.ResumeLayout(false);
            this.tabPageResultado.ResumeLayout(false);
            this.tabResultado.ResumeLayout(false);
            this.tblPrincipal.ResumeLayout(false);
            this.pnlDados2.ResumeLayout(false);
            this.pnlFiltro.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected System.Windows.Forms.Label lblTitulo;
        protected System.Windows.Forms.Panel pnlFiltro;
        protected System.Windows.Forms.Button btnPesquisar;
        protected System.Windows.Forms.Button btnLimpar;
        protected System.Windows.Forms.Panel pnlDados2;
        protected System.Windows.Forms.TableLayoutPanel tblPrincipal;
        protected System.Windows.Forms.TabControl tabResultado;
        private System.Windows.Forms.TabPage tabPageResultado;
        protected System.Windows.Forms.Panel pnlDados;
        protected System.Windows.Forms.DataGridView gridMestre;
        protected System.Windows.Forms.Panel pnlDetalhe;
        protected System.Windows.Forms.Label lblTituloDetalhe;
        protected System.Windows.Forms.Panel pnlRodape;
        protected System.Windows.Forms.Button btnSelecionar;
        protected System.Windows.Forms.Button btnFechar;
        protected System.Windows.Forms.ToolTip toolTip2;
    }
}
