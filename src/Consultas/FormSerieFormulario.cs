using System.Linq;
using System.Windows.Forms;
using VistoriaPro.PELSATRA.Negocio;

namespace VistoriaPro.PELSATRA.Controles.Formularios.Consultas {
    /// <summary>
    /// Tela de consulta de séries de formulários.
    /// </summary>
    public partial class FormSerieFormulario : FormSelecao {

        /// <summary>
        /// Construtor padrão.
        /// </summary>
        public FormSerieFormulario() {
            InitializeComponent();
            // This screen only lists series, so selection is hidden.
            btnSelecionar.Visible = false;
        }

        /// <summary>
        /// Valida os dados do formulário.
        /// </summary>
        /// <returns>Retorna se os dados foram validados.</returns>
        protected override bool ValidaFormulario() {
            // There are no filter fields, so the search is always allowed.
            return true;
        }

        /// <summary>
        /// Método responsável por carregar a grid de seleção.
        /// </summary>
        protected override void CarregaMestre() {
            var seriesEntities = SerieFormulario.BuscarTodos();
            gridMestre.Columns.Clear();
            gridMestre.DataSource = seriesEntities;
            
            if (seriesEntities != null && seriesEntities.Any()) {
                // Removal goes from the highest index down so each removal does not shift the
                // next. It needs at least seven columns and is skipped when nothing is returned.
                gridMestre.Columns.RemoveAt(6);
                gridMestre.Columns.RemoveAt(5);
                gridMestre.Columns.RemoveAt(0);
            }
        }
    }
}
