using System.Collections.Generic;
using System.Windows.Forms;
using VistoriaPro.PELSATRA.Negocio;

namespace VistoriaPro.PELSATRA.Controles.Formularios.Consultas {
    /// <summary>
    /// Tela de busca de Históricos de inspeção móvel.
    /// </summary>
    public partial class FormInspecaoMovelLog : FormSelecao {

        List<InspecaoMovelLog> logs;

        /// <summary>
        /// Construtor padrão.
        /// </summary>
        public FormInspecaoMovelLog(List<InspecaoMovelLog> logs) {

            InitializeComponent();

            this.logs = logs;
            // The list is set before CarregaGrid because CarregaMestre binds this field.
            CarregaGrid();
        }

        /// <summary>
        /// Método responsável por carregar a grid de históricos.
        /// </summary>
        protected override void CarregaMestre() {
            gridMestre.Columns.Clear();
            gridMestre.DataSource = logs;

            // Headers are set by position, so they depend on the property order of
            // InspecaoMovelLog. Fewer than three columns throws.
            gridMestre.Columns[0].HeaderText = "Data/Hora";
            gridMestre.Columns[1].HeaderText = "Usuário";
            gridMestre.Columns[2].HeaderText = "Ação";
            gridMestre.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }
    }
}
