/*
 * Lets the user correct the plate, chassis and service order of one mobile inspection. The
 * constructor copies those values and the inspection code into the fields, ValidaFormulario
 * reports problems through AdicionaErro, and Inserir passes the edited text and the kept code to
 * the business layer.
 */
using UGC.Comum.Negocio.Dominio;
using VistoriaPro.PELSATRA.Negocio;
using VistoriaPro.PELSATRA.Servicos.UGC;

namespace VistoriaPro.PELSATRA.Controles.Formularios.Rotinas {
    /// <summary>
    /// Tela de correção dos dados da inspeção móvel.
    /// </summary>
    public partial class FormCorrigirInspecaoMovel : FormCadastro {
        /// <summary>
        /// Code of the inspection being corrected, kept from the constructor so Inserir knows which
        /// record to update.
        /// </summary>
        int codigoInspecaoMovel;

        /// <summary>
        /// Construtor padrão.
        /// </summary>
        public FormCorrigirInspecaoMovel(VistoriaPro.PELSATRA.Servicos.UGC.InspecaoMovel inspecao) {
            InitializeComponent();
            PosicionarCampoMascara(this);

            this.Novo = true;
            codigoInspecaoMovel = inspecao.Codigo;
            // Null values become empty text, so a missing plate, chassis or service order starts
            // as a blank field.
            mskPlaca.Text = inspecao.Placa ?? string.Empty;
            mskChassi.Text = inspecao.Chassi ?? string.Empty;
            txtOS.Text = inspecao.OrdemServico ?? string.Empty;
        }

        /// <summary>
        /// Valida os dados do formulário.
        /// </summary>
        protected override void ValidaFormulario() {
            // At least one of the three fields must hold non-blank text.
            if (string.IsNullOrWhiteSpace(mskPlaca.Text) && string.IsNullOrWhiteSpace(mskChassi.Text) &&
                string.IsNullOrWhiteSpace(txtOS.Text)) {
                AdicionaErro(mskPlaca, "Informa a placa e/ou chassi e/ou OS!");
            }

            // Format checks run only on non-empty text, so a blank plate or chassis is not
            // rejected here.
            if (!string.IsNullOrEmpty(mskPlaca.Text) && !NumeroPlaca.Validar(mskPlaca.Text)) {
                AdicionaErro(mskPlaca, "Digite uma placa válida.");
            }

            if (!string.IsNullOrEmpty(mskChassi.Text) && !NumeroChassi.Validar(mskChassi.Text)) {
                AdicionaErro(mskChassi, "Digite um chassi contendo apenas letras e números, sendo no mínimo 3 e no máximo 21 caracteres.");
            }
        }

        /// <summary>
        /// Atualiza o registro atual no banco de dados.
        /// </summary>
        protected override void Inserir() {
            VistoriaPro.PELSATRA.Negocio.InspecaoMovel.GravarCorrecaoInspecaoMovel(codigoInspecaoMovel, mskPlaca.Text, mskChassi.Text, txtOS.Text);
        }
    }
}
