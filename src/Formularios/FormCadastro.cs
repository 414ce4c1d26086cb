using System;
using System.Windows.Forms;

namespace VistoriaPro.PELSATRA.Controles.Formularios
{
    /// <summary>
    /// Formulário base das telas de cadastro: Salvar valida e, sem erros, insere ou altera.
    /// </summary>
    public partial class FormCadastro : FormPadrao
    {
        protected bool _temErroFormulario;

        public bool Novo { get; set; }

        public FormCadastro()
        {
            InitializeComponent();
            // As telas ligam os seus próprios tratadores de Salvar depois deste; FecharSalvo é ligado
            // na carga para rodar depois de todos eles.
            Load += (s, e) => btnSalvar.Click += FecharSalvo;
        }

        protected virtual void ValidaFormulario() { }

        protected virtual void Inserir() { }

        protected virtual void Alterar() { }

        protected void AdicionaErro(Control controle, string mensagem)
        {
            errorProvider1.SetError(controle, mensagem);
            _temErroFormulario = true;
        }

        /// <summary>
        /// Todo campo com máscara sob o controle posiciona o cursor no início do texto ao receber o foco.
        /// </summary>
        protected void PosicionarCampoMascara(Control controle)
        {
            foreach (Control filho in controle.Controls)
            {
                if (filho is MaskedTextBox mascara)
                    mascara.Enter += (s, e) => BeginInvoke((Action)(() => mascara.Select(0, 0)));
                PosicionarCampoMascara(filho);
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            _temErroFormulario = false;
            ValidaFormulario();
            if (_temErroFormulario)
                return;

            if (Novo)
                Inserir();
            else
                Alterar();
        }

        /// <summary>
        /// Fecha a tela com OK depois de um Salvar sem erros, a menos que a tela já tenha se fechado.
        /// </summary>
        private void FecharSalvo(object sender, EventArgs e)
        {
            if (!_temErroFormulario && !IsDisposed)
                DialogResult = DialogResult.OK;
        }
    }
}
