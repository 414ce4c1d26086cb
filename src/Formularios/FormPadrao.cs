using System;
using System.Windows.Forms;

namespace VistoriaPro.PELSATRA.Controles.Formularios
{
    /// <summary>
    /// Formulário base de todas as telas.
    /// </summary>
    public partial class FormPadrao : Form
    {
        public FormPadrao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Marca no campo o valor que a ligação de dados não conseguiu converter.
        /// </summary>
        protected void bs_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            if (e.Binding?.Control == null)
                return;

            errorProvider1.SetError(e.Binding.Control, e.BindingCompleteState == BindingCompleteState.Success ? string.Empty : e.ErrorText);
        }

        /// <summary>
        /// Os erros de conversão já são marcados em bs_BindingComplete.
        /// </summary>
        protected void bs_DataError(object sender, BindingManagerDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Exibe a mensagem de espera e o cursor de espera enquanto o método é executado.
        /// </summary>
        protected void ExecutaMetodo(string mensagem, Action metodo)
        {
            this.Cursor = Cursors.WaitCursor;
            var f = new FormAguarde(mensagem);
            f.Show();
            Application.DoEvents();
            try
            {
                metodo();
            }
            finally
            {
                f.Close();
                this.Cursor = Cursors.Default;
            }
        }
    }
}
