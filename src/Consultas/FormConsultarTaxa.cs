/*
 * Lets the user search fees through WSEnvioUGC by chassis, fee number and a date/time range, and
 * cancel a selected fee. Each search replaces _listaTaxas, and CarregaMestre rebinds it to
 * gridMestre with renamed headers. Cancelling, from the Desativar button or from
 * SelecionaRegistro, calls the service and then marks the same item in that list, so the grid
 * shows the change without a new search. Inicializa must keep its order: the grid binding needs
 * the list, and the pickers and button exist only after InitializeComponent. Closing the form
 * disposes the listed fees.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VistoriaPro.PELSATRA.Controles.Dialogos;
using VistoriaPro.PELSATRA.Negocio;
using VistoriaPro.PELSATRA.Servicos;
using VistoriaPro.PELSATRA.Uteis;

namespace VistoriaPro.PELSATRA.Controles.Formularios.Consultas
{
    public partial class FormConsultarTaxa : FormSelecao, IDisposable
    {
        #region Membros de Classe

        /// <summary>
        /// Rows shown in gridMestre. Each search replaces this list as a whole, so it must be
        /// rebound through CarregaMestre after every reassignment.
        /// </summary>
        List<TaxaListagem> _listaTaxas;
        /// <summary>
        /// Set when a date check fails; the next Pesquisar click clears it and searches.
        /// </summary>
        bool pesquisouRecente = false;

        #endregion

        #region Construtores
        
        public FormConsultarTaxa()
        {
            Inicializa();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Disposes each fee row, skipping null entries, then empties and drops the list before the
        /// form itself is disposed.
        /// </summary>
        public void Dispose()
        {
            if (_listaTaxas != null)
            {
                foreach (var t in _listaTaxas) t?.Dispose();
                _listaTaxas?.Clear();
                _listaTaxas = null;
            }

            base.Dispose();
        }

        /// <summary>
        /// Método Inicializa.
        /// </summary>
        private void Inicializa()
        {
            // CarregaMestre binds this list and then indexes the generated columns, so the list
            // must exist before that call.
            _listaTaxas = new List<TaxaListagem>();

            FecharSelecionar = false;

            // The date pickers and btnDesativar are created here, so the steps below that touch
            // them must come after it.
            InitializeComponent();

            ConfiguraGrid();

            DesabilitarBotoesNaoUsados();

            CarregaMestre();

            // Sets the default range to the whole of today, from midnight up to the current time.
            SetarDatas();

            btnDesativar.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
        }

        /// <summary>
        /// Configuração da grid.
        /// </summary>
        private void ConfiguraGrid()
        {
            // One full row at a time, so CurrentRow is the single fee that the cancel path acts
            // on.
            gridMestre.MultiSelect = false;
            gridMestre.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        private void SetarDatas()
        {
            dtDataHoraInicial.Value = DateTime.Today;
            dtDataHoraFinal.Value = DateTime.Now;
        }

        /// <summary>
        /// Método responsável por desabilitar os botões Fechar (laser) e Selecionar.
        /// </summary>
        private void DesabilitarBotoesNaoUsados()
        {
            btnFechar.Enabled = false;
            btnFechar.Visible = false;
            btnSelecionar.Enabled = false;
            btnSelecionar.Visible = false;
        }

        #endregion

        #region Overrides do Form

        /// <summary>
        /// Método CarregaMestre.
        /// </summary>
        protected override void CarregaMestre()
        {
            // Columns are cleared and regenerated from the bound TaxaListagem properties, then
            // renamed by position. This assumes at least seven generated columns, in the order id,
            // chassis, number, value, paid, date/time and cancelled.
            gridMestre.Columns.Clear();
            gridMestre.DataSource = _listaTaxas;
            gridMestre.Columns[0].HeaderText = "Id";
            gridMestre.Columns[1].HeaderText = "Chassi";
            gridMestre.Columns[2].HeaderText = "Número Taxa";
            gridMestre.Columns[3].HeaderText = "Valor";
            gridMestre.Columns[4].HeaderText = "Pago";
            gridMestre.Columns[5].HeaderText = "Data/Hora";
            gridMestre.Columns[6].HeaderText = "Cancelado";
        }

        /// <summary>
        /// Seleciona registro da grid.
        /// </summary>
        protected override void SelecionaRegistro()
        {
            // Uses the same cancel path as the Desativar button, so selecting a row cancels that
            // fee after the same checks.
            if (gridMestre.CurrentRow != null)
            {
                DesativarTaxa((TaxaListagem)gridMestre.CurrentRow.DataBoundItem);
            }
        }

        #endregion

        #region Eventos do Form

        /// <summary>
        /// Método btnDesativar_Click.
        /// </summary>
        private void btnDesativar_Click(object sender, EventArgs e)
        {
            if (gridMestre.CurrentRow != null)
            {
                DesativarTaxa((TaxaListagem)gridMestre.CurrentRow.DataBoundItem);
            }
        }

        /// <summary>
        /// Método DesativarTaxa.
        /// </summary>
        private void DesativarTaxa(TaxaListagem taxa)
        {
            // Cancelado is kept as a string and read through StringParaBool. An already cancelled
            // fee only gets a warning, and the service is not called.
            if (taxa.Cancelado.StringParaBool())
            {
                Dialogo.MostraAlerta("Não é possível cancelar uma taxa já cancelada.");
                return;
            }

            // Nothing is sent unless the user confirms.
            if (Dialogo.MostraPergunta("Deseja realmente cancelar a taxa?"))
            {
                ExecutaMetodo("Cancelando taxa...", () =>
                {
                    var retorno = WSEnvioUGC.CancelarTaxa(taxa.Id);

                    // Only the reply "0" counts as success. Any other reply, null included, shows
                    // the error alert and leaves the row unchanged.
                    if ("0".Equals(retorno))
                    {
                        CancelaNaLista(taxa.Id);

                        Dialogo.MostraInformacao("Taxa cancelada com sucesso!");
                    }
                    else
                    {
                        Dialogo.MostraAlerta("Erro ao cancelar taxa!");
                    }
                });
            }
        }

        private void CancelaNaLista(int id)
        {
            // Looks the fee up by Id in the current list. If it is not found, nothing changes.
            var taxa = _listaTaxas.Find(t => t.Id == id);

            if (taxa != null)
            {
                taxa.Cancelado = true.BoolParaString();

                // List<T> raises no change notifications, so the grid is repainted explicitly to
                // show the new Cancelado value.
                gridMestre.Update();
                gridMestre.Refresh();
            }
        }

        /// <summary>
        /// Método btn_Pesquisar_Click.
        /// </summary>
        private void btn_Pesquisar_Click(object sender, EventArgs e)
        {
            if (pesquisouRecente)
            {
                pesquisouRecente = false;
            }

            // Equal values are rejected too: a start of 08:00 and an end of 08:00 on the same day
            // fail here.
            if (dtDataHoraFinal.Value <= dtDataHoraInicial.Value)
            {
                Dialogo.MostraAlerta("A data de início não pode ser maior do que a data fim.");
                pesquisouRecente = true;
                return;
            }

            // Compares calendar days only. An end time later today, such as 23:59, still passes,
            // while any time tomorrow fails.
            if (dtDataHoraFinal.Value.Date > DateTime.Today || dtDataHoraInicial.Value.Date > DateTime.Today)
            {
                Dialogo.MostraAlerta("A data não pode ser maior do que o dia atual.");
                pesquisouRecente = true;
                return;
            }

            ExecutaMetodo("Pesquisando taxas...", () =>
            {
                // Filters by the CNPJ of Orgao.Instancia, plus the chassis, the fee number and
                // both ends of the range.
                var resultados = WSEnvioUGC.PesquisarTaxas(Negocio.Orgao.Instancia.CNPJ, mskChassi.Text,
                    txtNumeroTaxa.Text, dtDataHoraInicial.Value, dtDataHoraFinal.Value);

                // Wraps each result in TaxaListagem and sorts by Id ascending. The new list
                // replaces the old reference, which is why CarregaMestre must rebind the grid.
                _listaTaxas = resultados.Select(t => new TaxaListagem(t)).OrderBy(t => t.Id).ToList();

                CarregaMestre();
            });
        }

        /// <summary>
        /// Método btn_Limpar_Click.
        /// </summary>
        private void btn_Limpar_Click(object sender, EventArgs e)
        {
            mskChassi.Text           = string.Empty;
            txtNumeroTaxa.Text       = string.Empty;

            // Empties the list the grid is still bound to, then creates a fresh one that
            // CarregaMestre binds below.
            _listaTaxas.Clear();
            _listaTaxas = new List<TaxaListagem>();

            SetarDatas();

            CarregaMestre();
        }

        private void Fechar(object sender, FormClosedEventArgs e)
        {
            // Runs on FormClosed, so the fee rows are disposed as soon as the form closes.
            Dispose();
        }

        #endregion
    }
}
