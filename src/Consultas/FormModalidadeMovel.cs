using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VistoriaPro.PELSATRA.Servicos;
using VistoriaPro.PELSATRA.Servicos.UGC;

namespace VistoriaPro.PELSATRA.Controles.Formularios.Consultas
{
    /// <summary>
    /// Seleção da inspeção móvel do aplicativo pela placa, chassi ou OS.
    /// </summary>
    public partial class FormModalidadeMovel : FormSelecao
    {
        List<InspecaoMovel> inspecoes;

        public string Placa { get; set; }
        public string Chassi { get; set; }
        public string OrdemServico { get; set; }
        public bool SelecaoAutomatica { get; set; }

        public int CodigoInspecaoMovel { get; private set; }
        public DateTime DataInicio { get; private set; }
        public DateTime DataFim { get; private set; }
        public InspecaoMovel InspecaoMovel { get; private set; }
        public List<SaidaInspecaoMovelFoto> Fotos { get; private set; }

        /// <summary>
        /// Construtor padrão. Os filtros são informados depois, antes de ShowDialog.
        /// </summary>
        public FormModalidadeMovel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pesquisa pelos filtros informados; com seleção automática e uma só inspeção, já a seleciona.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            txtPlaca.Text = Placa;
            txtChassi.Text = Chassi;
            txtOrdemServico.Text = OrdemServico;

            CarregaGrid();

            if (SelecaoAutomatica && inspecoes.Count == 1)
            {
                SelecionaRegistro();
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Busca no web service as inspeções móveis da placa, chassi e OS.
        /// </summary>
        protected override void CarregaMestre()
        {
            ExecutaMetodo("Buscando inspeções móveis...", () =>
            {
                inspecoes = WSEnvioUGC.PesquisarInspecaoMovel(Placa, Chassi, OrdemServico);
            });
        }

        /// <summary>
        /// Exibe as inspeções encontradas.
        /// </summary>
        protected override void CarregaDetalhe()
        {
            gridMestre.Columns.Clear();
            gridMestre.AutoGenerateColumns = false;
            gridMestre.DataSource = inspecoes;

            var formatoData = new DataGridViewCellStyle { Format = "dd/MM/yyyy HH:mm:ss" };
            gridMestre.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Código", DataPropertyName = "Codigo" });
            gridMestre.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Placa", DataPropertyName = "Placa" });
            gridMestre.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Chassi", DataPropertyName = "Chassi", Width = 160 });
            gridMestre.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "OS", DataPropertyName = "OrdemServico" });
            gridMestre.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Início", DataPropertyName = "DataInicio", Width = 130, DefaultCellStyle = formatoData });
            gridMestre.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Fim", DataPropertyName = "DataFim", Width = 130, DefaultCellStyle = formatoData });
        }

        /// <summary>
        /// Seleciona a inspeção da linha atual e busca as suas fotos. Sem linha atual, a tela continua aberta.
        /// </summary>
        protected override void SelecionaRegistro()
        {
            FecharSelecionar = gridMestre.CurrentRow != null;
            if (!FecharSelecionar)
                return;

            InspecaoMovel = (InspecaoMovel)gridMestre.CurrentRow.DataBoundItem;
            CodigoInspecaoMovel = InspecaoMovel.Codigo;
            DataInicio = InspecaoMovel.DataInicio;
            DataFim = InspecaoMovel.DataFim;

            ExecutaMetodo("Consultando fotos...", () =>
            {
                Fotos = WSEnvioUGC.ListarInspecaoMovelFoto(CodigoInspecaoMovel);
            });
        }
    }
}
