/*
 * Shows the orders that WSEnvioUGC lists for one chassis, modality code and CNPJ, and exposes the
 * chosen one through Saida. The constructor stores these values and shows the chassis in a
 * disabled field. CarregaMestre fetches the orders into _listaPedidos, and CarregaDetalhe binds
 * that list to gridMestre with fixed columns, so the fetch has to happen before the binding. The
 * search, clear and close buttons are hidden, and Selecionar moves into the close button's place.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VistoriaPro.PELSATRA.Negocio;
using VistoriaPro.PELSATRA.Servicos;
using UGC.Comum.Negocio.Dominio;
using VistoriaPro.PELSATRA.Servicos.UGC.Enum;

namespace VistoriaPro.PELSATRA.Controles.Formularios.Consultas
{
    public partial class FormPedido : FormSelecao, IDisposable
    {
        /// <summary>
        /// Query keys fixed at construction. _cnpj is an empty string when no company CNPJ is
        /// given.
        /// </summary>
        private readonly NumeroChassi _chassi;
        private string _cnpj;
        private int _codigoModalidade;
        private List<Servicos.UGC.PedidoResumidoDTO> _listaPedidos;

        public void Dispose()
        {
            _cnpj = null;
            base.Dispose();
        }

        public FormPedido(NumeroChassi chassi, int codigoModalidade, string CnpjEmpresa = "")
        {
            // Runs first because the buttons moved and the chassis field filled below are created
            // here.
            InitializeComponent();
            DesabilitarBotoesNaoUsados();
            PosicionarBotoes();
            _chassi = chassi;
            _cnpj = CnpjEmpresa;
            _codigoModalidade = codigoModalidade;
            mskChassi.Text = (string)chassi;

            CarregaGrid();
        }

        private void PosicionarBotoes()
        {
            // Order matters: Nova takes Selecionar's old position before Selecionar moves. With
            // the designer positions, Nova goes to x 529 and Selecionar to x 627, where the hidden
            // Fechar sat.
            btnNova.Location = btnSelecionar.Location;
            btnSelecionar.Location = btnFechar.Location;
        }

        /// <summary>
        /// Método responsável por desabilitar os botões Fechar (Lazer), Limpar e Pesquisar.
        /// </summary>
        private void DesabilitarBotoesNaoUsados()
        {
            btnPesquisar.Enabled = false;
            btnPesquisar.Visible = false;
            btnLimpar.Enabled = false;
            btnLimpar.Visible = false;
            btnFechar.Enabled = false;
            btnFechar.Visible = false;
        }

        #region Overrides do Form

        /// <summary>
        /// Método CarregaMestre.
        /// </summary>
        protected override void CarregaMestre()
        {
            ExecutaMetodo("Buscando Pedidos...", () =>
            {
                // Only fills _listaPedidos. The grid is bound separately in CarregaDetalhe.
                _listaPedidos = WSEnvioUGC.ListarPedidos(_cnpj, (string)_chassi, _codigoModalidade);
            });
        }

        /// <summary>
        /// Stays null until SelecionaRegistro runs while a row is current.
        /// </summary>
        public Servicos.UGC.PedidoResumidoDTO Saida { get; private set; }

        /// <summary>
        /// Método SelecionaRegistro.
        /// </summary>
        protected override void SelecionaRegistro()
        {
            if (gridMestre.CurrentRow != null)
            {
                // The row's bound item is the DTO itself, so Saida refers to the same object held
                // in _listaPedidos.
                Saida = (Servicos.UGC.PedidoResumidoDTO) gridMestre.CurrentRow.DataBoundItem;
            }
        }

        /// <summary>
        /// Método CarregaDetalhe.
        /// </summary>
        protected override void CarregaDetalhe()
        {            
            gridMestre.Columns.Clear();
            // With automatic generation off, only the five columns added below appear, each mapped
            // to a DTO property by DataPropertyName.
            gridMestre.AutoGenerateColumns = false;
            gridMestre.DataSource = _listaPedidos;

            gridMestre.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Número do pedido", ReadOnly = true, DataPropertyName = "Id" });
            gridMestre.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Chassi", ReadOnly = true, DataPropertyName = "Chassi" });
            gridMestre.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Valor total", ReadOnly = true, DataPropertyName = "ValorTotal" });
            gridMestre.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Situação do pagamento", ReadOnly = true, DataPropertyName = "SituacaoPagamento" });
            // The registration date is shown down to minutes, as dd/MM/yyyy HH:mm.
            gridMestre.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Data de cadastro", ReadOnly = true, DataPropertyName = "DataCadastro" ,DefaultCellStyle = new DataGridViewCellStyle { Format = "dd/MM/yyyy HH:mm"} });
        }

        #endregion

        #region Eventos do Form

        private void btnNova_Click(object sender, EventArgs e)
        {

        }

        private void Fechar(object sender, FormClosedEventArgs e)
        {
            // Runs on FormClosed, clearing _cnpj before the base class disposes the form.
            Dispose();
        }
        #endregion
    }
}
