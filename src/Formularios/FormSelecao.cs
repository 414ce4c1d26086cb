using System;
using System.Windows.Forms;

namespace VistoriaPro.PELSATRA.Controles.Formularios
{
    /// <summary>
    /// Formulário base das telas de pesquisa e seleção em grid.
    /// </summary>
    public partial class FormSelecao : FormPadrao
    {
        public bool FecharSelecionar { get; set; } = true;

        public bool TemErroFormulario { get; set; }

        public FormSelecao()
        {
            InitializeComponent();
            // Under Mono the grid binds its data again when its handle is created, regenerating the
            // columns the screens set up in their constructors; creating it now keeps them.
            var handle = gridMestre.Handle;
        }

        /// <summary>
        /// Carrega a grid desde o início: as telas refazem as colunas a cada carga.
        /// </summary>
        protected void CarregaGrid()
        {
            gridMestre.DataSource = null;
            CarregaMestre();
            CarregaDetalhe();
        }

        protected virtual void CarregaMestre() { }

        protected virtual void CarregaDetalhe() { }

        protected virtual void SelecionaRegistro() { }

        protected virtual bool ValidaFormulario()
        {
            return true;
        }

        protected void AdicionaErro(Control controle, string mensagem)
        {
            errorProvider1.SetError(controle, mensagem);
            TemErroFormulario = true;
        }

        /// <summary>
        /// Limpa os campos do filtro.
        /// </summary>
        protected void LimpaFormulario()
        {
            foreach (Control controle in pnlFiltro.Controls)
            {
                if (controle is TextBoxBase)
                    controle.Text = string.Empty;
            }
        }

        /// <summary>
        /// Limpa o resultado da pesquisa.
        /// </summary>
        protected void LimpaDetalhe()
        {
            gridMestre.DataSource = null;
            gridMestre.Rows.Clear();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            TemErroFormulario = false;
            if (ValidaFormulario())
                CarregaGrid();
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            LimpaFormulario();
            LimpaDetalhe();
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            SelecionaRegistro();
            if (FecharSelecionar)
                DialogResult = DialogResult.OK;
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
