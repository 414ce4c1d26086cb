/*
 * Lists brand/model entries in a grid and lets the user filter them by name and pick one. The full
 * array passed to the constructor is kept untouched, and each search builds a filtered copy that
 * CarregaMestre binds to the grid. A search with no matches falls back to the full list, not an
 * empty grid. Selecting a row stores it in Saida and writes its text into the filter box.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using VistoriaPro.PELSATRA.Controles.Properties;
using VistoriaPro.PELSATRA.Servicos.UGC;

namespace VistoriaPro.PELSATRA.Controles.Formularios.Rotinas
{
    public partial class FormConsultarMarcaModelo : FormSelecao
    {

        /// <summary>
        /// Full list from the constructor; every search filters from this, never from the previous
        /// result.
        /// </summary>
        SaidaMarcaModelo[] _marcaModelos { get; set; }
        /// <summary>
        /// Subset currently bound to the grid; starts as the same array as the full list.
        /// </summary>
        SaidaMarcaModelo[] _marcaModeloConsulta { get; set; }

        public SaidaMarcaModelo Saida { get; set; }


        /// <summary>
        /// Columns are cleared and regenerated from the bound type, then the first two are renamed,
        /// so the item type must expose at least two bindable properties.
        /// </summary>
        protected override void CarregaMestre()
        {
            gridMestre.Columns.Clear();
            gridMestre.DataSource = _marcaModeloConsulta;

            gridMestre.Columns[0].HeaderText = @"Codigo";
            gridMestre.Columns[1].HeaderText = @"Nome";
            gridMestre.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            gridMestre.PerformLayout();
        }


        public FormConsultarMarcaModelo(SaidaMarcaModelo[] marcaModelo = null, string pesquisa = null)
        {
            InitializeComponent();


            _marcaModelos = marcaModelo;
            _marcaModeloConsulta = marcaModelo;
            CarregaGrid();
        }

        // ReSharper disable once UnusedParameter.Local
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            // Replaces the shown subset and reloads the grid.
            _marcaModeloConsulta = PopulaMarcaModelo();
            CarregaGrid();
        }


        /// <summary>
        /// With "FIAT/UNO" and "VW/GOL" and text "UNO", one entry is returned; with "XYZ" nothing
        /// matches, so the full list is returned; a null list returns null.
        /// </summary>
        SaidaMarcaModelo[] PopulaMarcaModelo()
        {
            var resMarcaModelo = _marcaModelos?.Where(ContemPesquisa());
            return resMarcaModelo?.ToList().Count > 0 ? GetConsulta() : _marcaModelos;
        }


        Func<SaidaMarcaModelo, bool> ContemPesquisa()
        {
            // Ordinal, case-sensitive match; empty text matches every name.
            return w => w.Nome.Contains(txtMarcaModelo.Text);
        }

        SaidaMarcaModelo[] GetConsulta()
        {
            // Applies the same test as ContemPesquisa to build the array shown in the grid.
            return _marcaModelos.Where(w => w.Nome.Contains(txtMarcaModelo.Text)).ToArray();
        }


        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Limpar();
        }

        /// <summary>
        /// Clears the filter text and errors, but leaves the shown subset unchanged until the next
        /// search.
        /// </summary>
        private void Limpar()
        {
            ExecutaMetodo(Resources.FormConsultaLimpando, () =>
           {
               LimpaFormulario();
               TemErroFormulario = false;
               errorProvider1.Clear();
               LimpaDetalhe();
               txtMarcaModelo.Text = string.Empty;
           });
        }
        // ReSharper disable once UnusedParameter.Local
        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            SelecionaRegistro();
        }

        private void FormConsultarMarcaModelo_Load(object sender, EventArgs e)
        {
            // Typed text is forced to upper case, so names stored in lower case never match the
            // case-sensitive filter.
            txtMarcaModelo.CharacterCasing = CharacterCasing.Upper;
            lblTituloDetalhe.Visible = false;
        }


        /// <summary>
        /// Does nothing when no row is current; otherwise the chosen item's text replaces the
        /// filter text.
        /// </summary>
        protected override void SelecionaRegistro()
        {
            if (gridMestre.CurrentRow != null)
            {
                Saida = (SaidaMarcaModelo)gridMestre.CurrentRow.DataBoundItem;
                txtMarcaModelo.Text = Saida.ToString();
            }
        }

        #region Component Designer generated code

        private IContainer components = null;

        private Label lblMarcaModelo;
        private TextBox txtMarcaModelo;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.lblMarcaModelo = new System.Windows.Forms.Label();
            this.txtMarcaModelo = new System.Windows.Forms.TextBox();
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
            this.btnFechar.Location = new System.Drawing.Point(637, 5);
            // 
            // btnSelecionar
            // 
            this.btnSelecionar.FlatAppearance.BorderSize = 0;
            this.btnSelecionar.Location = new System.Drawing.Point(539, 5);
            this.btnSelecionar.Click += new System.EventHandler(this.btnSelecionar_Click);
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.lblMarcaModelo);
            this.pnlFiltro.Controls.Add(this.txtMarcaModelo);
            this.pnlFiltro.Controls.SetChildIndex(this.btnLimpar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnPesquisar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.txtMarcaModelo, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblMarcaModelo, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Text = "Consultar Marca/Modelo";
            // 
            // btnLimpar
            // 
            this.btnLimpar.FlatAppearance.BorderSize = 0;
            this.btnLimpar.Location = new System.Drawing.Point(332, 17);
            this.toolTip2.SetToolTip(this.btnLimpar, "Limpa campos do formulário e resultado da pesquisa.");
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.FlatAppearance.BorderSize = 0;
            this.btnPesquisar.Location = new System.Drawing.Point(234, 17);
            this.toolTip2.SetToolTip(this.btnPesquisar, "Pesquisar dados.");
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // pnlDados
            // 
            this.pnlDados.Size = new System.Drawing.Size(709, 160);
            // 
            // pnlDetalhe
            // 
            this.pnlDetalhe.Location = new System.Drawing.Point(0, 150);
            this.pnlDetalhe.Size = new System.Drawing.Size(709, 10);
            // 
            // lblTituloDetalhe
            // 
            this.lblTituloDetalhe.Size = new System.Drawing.Size(709, 20);
            // 
            // tblPrincipal
            // 
            this.tblPrincipal.Size = new System.Drawing.Size(723, 175);
            // 
            // tabResultado
            // 
            this.tabResultado.Size = new System.Drawing.Size(715, 166);
            // 
            // lblMarcaModelo
            // 
            this.lblMarcaModelo.AutoSize = true;
            this.lblMarcaModelo.Location = new System.Drawing.Point(21, 21);
            this.lblMarcaModelo.Name = "lblMarcaModelo";
            this.lblMarcaModelo.Size = new System.Drawing.Size(82, 13);
            this.lblMarcaModelo.TabIndex = 7;
            this.lblMarcaModelo.Text = "Marca/Modelo";
            // 
            // txtMarcaModelo
            // 
            this.txtMarcaModelo.Location = new System.Drawing.Point(109, 17);
            this.txtMarcaModelo.Name = "txtMarcaModelo";
            this.txtMarcaModelo.Size = new System.Drawing.Size(115, 22);
            this.txtMarcaModelo.TabIndex = 6;
            // 
            // FormConsultarMarcaModelo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(772, 466);
            this.Name = "FormConsultarMarcaModelo";
            this.Text = "Consultar marca modelo ";
            this.Load += new System.EventHandler(this.FormConsultarMarcaModelo_Load);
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
        #endregion
    }
}
