/*
 * Edits the brake tester readings of an inspection. The constructor binds the text boxes to the
 * inspection's existing reading object, or to a new one, and the checkbox decides whether that
 * object is attached to the inspection or the inspection's reading is set to null. Saving checks
 * each text box as a comma decimal and closes only when all pass.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using VistoriaPro.PELSATRA.Negocio;

namespace VistoriaPro.PELSATRA.Controles.Formularios
{
    public partial class FormMedicoesFrenometro : FormPadrao
    {
        #region Variaveis

        private readonly IInspecaoMedicoes _inspecao;
        private readonly InspecaoVeiculoFrenometro _frenometro;

        #endregion

        #region Construdor

        public FormMedicoesFrenometro(IInspecaoMedicoes inspecao)
        {
            InitializeComponent();
            _inspecao = inspecao;
            // Kept even while unchecked, so unchecking and checking again reattaches the same
            // object with the values already typed.
            _frenometro = inspecao.Frenometro ?? new InspecaoVeiculoFrenometro();
            bsFrenometro.DataSource = _frenometro;
            // _inspecao must be set first, because turning Checked on raises CheckedChanged, which
            // writes to it. When Checked stays false no event fires, so the next call is what
            // disables the group and clears the reading.
            chkMedicoesFrenometro.Checked = inspecao.Frenometro != null;
            MarcaCheckboxMedicoesFrenometro();

            bsFrenometro.BindingComplete += bs_BindingComplete;
            bsFrenometro.DataError += bs_DataError;

            btnSalvarMedicoesFrenometro.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
        }

        #endregion

        #region Eventos

        private void MarcaCheckboxMedicoesFrenometro()
        {
            grpMedicoesFrenometro.Enabled = chkMedicoesFrenometro.Checked;

            if (grpMedicoesFrenometro.Enabled)
            {
                txtEixoDianteiroPesoEstatico.Focus();
                _inspecao.Frenometro = _frenometro;
            }
            else
            {
                _inspecao.Frenometro = null;
            }
        }

        private void chkMedicoesFrenometro_CheckedChanged(object sender, EventArgs e)
        {
            MarcaCheckboxMedicoesFrenometro();
        }

        private void btnSalvarMedicoesFrenometro_Click(object sender, EventArgs e)
        {
            if (ValidarFormulario())
            {
                // Reapplies the checkbox state before closing. Closing the form any other way
                // leaves the inspection as the checkbox last set it, without validation.
                MarcaCheckboxMedicoesFrenometro();
                Close();
            }
        }

        #endregion

        #region Metodos

        private bool ValidarFormulario()
        {
            var valido = true;
            errorProvider1.Clear();

            // Each failing box gets its own error, and one bad field is enough to block saving.
            if (chkMedicoesFrenometro.Checked)
                grpMedicoesFrenometro.Controls.OfType<TextBox>().ToList().ForEach(s => ValidarDecimal(s, ref valido));

            return valido;
        }

        void ValidarDecimal(TextBox campo, ref bool valido)
        {
            if (ValidarCaracteresCampoDecimal(campo))
            {
                errorProvider1.SetError(campo, "O campo deve ter no máximo 5 casas inteiras e apenas 2 casas decimais.");
                valido = false;
            }
        }

        /// <summary>
        /// Returns true when the text is invalid, and an empty field passes. For example, "123456",
        /// "1,2,3", "12,345" and "123456,7" fail, while "12345,67" passes.
        /// </summary>
        bool ValidarCaracteresCampoDecimal(TextBox campo)
        {
            return
                !string.IsNullOrEmpty(campo.Text)
                &&
                (
                 (campo.Text.Length > 5
                 && !campo.Text.Contains(","))
                 || (campo.Text.Count(x => x == ',') > 1)
                 || (campo.Text.Split(',').Count() > 1 && campo.Text.Split(',')[1].Length > 2)
                 || (campo.Text.Split(',').Count() == 1 && campo.Text.Contains(","))
                 || (campo.Text.Split(',').Count() > 1 && campo.Text.Split(',')[0].Length > 5)
                );
        }



        private void msk_KeyUp(object sender, KeyEventArgs e)
        {
            var mask = sender as TextBox;


            // Wired only to the front-axle force and efficiency boxes. Typing "123456" becomes
            // "12345,6", and the caret moves to the end.
            if (mask.Text.Length == 6 && !mask.Text.Contains(","))
            {
                mask.Text = mask.Text.Insert(5, ",");

                mask.Focus();
                mask.SelectionStart = mask.Text.Length;
            }
        }


        #endregion

        private void Fechar(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }
    }
}
