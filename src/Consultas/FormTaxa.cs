/*
 * Lists the fees for one chassis so the user can pick one or ask for a new one. The fees come
 * either from WSEnvioUGC.ListarTaxa, filtered by the company CNPJ and the chassis, or from a
 * single TaxaLogica passed to the constructor. Each fee is kept twice: as TaxaLogica in
 * _listaTaxas for the result, and as TaxaExibicao in _listaTaxasExibicao for the grid, where Pago
 * becomes "Sim" or "Não". SelecionaRegistro maps the current grid row back to _listaTaxas by Id
 * and stores it in Saida. The Nova button stays only while no fee is loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using UGC.Comum.Negocio.Dominio;
using VistoriaPro.PELSATRA.Controles.Dialogos;
using VistoriaPro.PELSATRA.Negocio;
using VistoriaPro.PELSATRA.Servicos;
namespace VistoriaPro.PELSATRA.Controles.Formularios.Consultas{public class FormTaxa:FormSelecao,IDisposable{readonly NumeroChassi _chassi;string _cnpj;List<int> _servicos;List<TaxaLogica>_listaTaxas;List<TaxaExibicao>_listaTaxasExibicao;public void Dispose(){_cnpj=null;base.Dispose();}
		IContainer components=null;private System.Windows.Forms.Label lblChassi;private System.Windows.Forms.MaskedTextBox mskChassi;protected System.Windows.Forms.Button btnNova;

		/// <summary>
		/// DesabilitarBotoesNaoUsados hides btnFechar first; PosicionarBotoes then shifts the
		/// buttons right. With the designer positions, btnNova moves to (529,4) and btnSelecionar
		/// to (627,4).
		/// </summary>
		public FormTaxa(NumeroChassi chassi,List<int>servicos,TaxaLogica taxa=null,string CnpjEmpresa=""){InitializeComponent();DesabilitarBotoesNaoUsados();
			// When taxa is given, the service is not queried and both lists hold just that fee. In
			// either path, Nova is hidden as soon as at least one fee is loaded, so a new fee can
			// only be requested for a chassis that has none.
			PosicionarBotoes();btnNova.BackgroundImage=Tema.Instancia.FundoBotaoLogin;_chassi=chassi;_cnpj=CnpjEmpresa;_servicos=servicos;mskChassi.Text=(string)chassi;if(taxa==null){BuscaTaxas(CnpjEmpresa);CarregaGrid();}else {_listaTaxas=new List<TaxaLogica>();_listaTaxas.Add(taxa);_listaTaxasExibicao=new List<TaxaExibicao>();_listaTaxasExibicao.Add(new TaxaExibicao{Chassi=taxa.Chassi,DataHora=taxa.DataHora,Id=taxa.Id,NumeroTaxa=taxa.NumeroTaxa,Pago=taxa.Pago?"Sim":"Não",Valor=taxa.Valor});CarregaGrid();}if(_listaTaxas!=null&&_listaTaxas.Count !=0){DesabilitarBotaoNovaTaxa();}}
		#region Funções

		/// <summary>
		/// Posiciona os botões de 'Selecionar' e 'Nova' no fórmulário
		/// </summary>
		void PosicionarBotoes(){btnNova.Location=btnSelecionar.Location;btnSelecionar.Location=btnFechar.Location;}/// <summary>
					  /// Desabilita botão de nova taxa
					  /// </summary>
		void DesabilitarBotaoNovaTaxa(){btnNova.Enabled=false;btnNova.Visible=false;}/// <summary>
					/// Desabilita os botões que não serão utilizados pelo formulário
					/// </summary>
		void DesabilitarBotoesNaoUsados(){btnPesquisar.Enabled=false;btnPesquisar.Visible=false;btnLimpar.Enabled=false;btnLimpar.Visible=false;btnFechar.Enabled=false;btnFechar.Visible=false;}/// <summary>
					/// Buscar lista com as taxas pertencente ao chassi
					/// </summary>
					/// <param name="cnpj">CNPJ da Empresa</param>
		void BuscaTaxas(string cnpj){ExecutaMetodo("Buscando Taxas...",()=>{var dtos=WSEnvioUGC.ListarTaxa(cnpj,(string)_chassi,true);List<TaxaLogica>listaLogica=dtos.Select(taxa=>new TaxaLogica{Chassi=taxa.Chassi,DataHora=taxa.DataHora,Id=taxa.Id,NumeroTaxa=taxa.NumeroTaxa,Pago=taxa.Pago,Valor=taxa.Valor}).ToList();_listaTaxasExibicao=dtos.Select(taxa=>new TaxaExibicao{Chassi=taxa.Chassi,DataHora=taxa.DataHora,Id=taxa.Id,NumeroTaxa=taxa.NumeroTaxa,Pago=taxa.Pago?"Sim":"Não",Valor=taxa.Valor}).ToList();_listaTaxas=listaLogica;});if(_listaTaxas!=null&&_listaTaxas.Count !=0){DesabilitarBotaoNovaTaxa();}}
			#endregion

		/// <summary>
		/// Taxa selecionada pelo usuário 
		/// </summary>
		public TaxaLogica Saida{get;private set;}protected override void SelecionaRegistro(){if(gridMestre.CurrentRow!=null){var aux=(TaxaExibicao)gridMestre.CurrentRow.DataBoundItem;Saida=_listaTaxas.FirstOrDefault(x=>x.Id==aux.Id);}}protected override void CarregaMestre(){
			// Columns are regenerated from TaxaExibicao, so headers are set by position, 0 (Id)
			// through 5 (Data/Hora). Reordering TaxaExibicao's properties would mislabel them. In
			// btnNova_Click, a nonzero return from CadastrarTaxa counts as success: BuscaTaxas
			// reloads both lists, hides Nova once a fee exists, and CarregaMestre rebinds the
			// grid. A zero return shows an alert instead.
			gridMestre.Columns.Clear();gridMestre.DataSource=_listaTaxasExibicao;gridMestre.Columns[0].HeaderText="Id";gridMestre.Columns[1].HeaderText="Chassi";gridMestre.Columns[2].HeaderText="Número Taxa";gridMestre.Columns[3].HeaderText="Valor";gridMestre.Columns[4].HeaderText="Pago";gridMestre.Columns[5].HeaderText="Data/Hora";}void btnNova_Click(object sender,System.EventArgs e){ExecutaMetodo("Gerando Taxa",()=>{btnNova.Enabled=false;var retorno=WSEnvioUGC.CadastrarTaxa(_cnpj,(string)_chassi,_servicos);if(retorno!=0){BuscaTaxas(_cnpj);CarregaMestre();}else Dialogo.MostraAlerta("Não foi possível gerar a taxa");btnNova.Enabled=true;});}void Fechar(object p_sender,System.Windows.Forms.FormClosedEventArgs p_e){Dispose();}
		#region windows-generated

		protected override void Dispose(bool disposing){if(disposing&&(components!=null)){components.Dispose();}base.Dispose(disposing);}/// <summary>
				/// Required method for Designer support - do not modify
				/// the contents of this method with the code editor.
				/// </summary>
		void InitializeComponent(){this.btnNova=new System.Windows.Forms.Button();this.lblChassi=new System.Windows.Forms.Label();this.mskChassi=new System.Windows.Forms.MaskedTextBox();this.pnlFiltro.SuspendLayout();this.pnlRodape.SuspendLayout();this.pnlDados.SuspendLayout();this.pnlDetalhe.SuspendLayout();this.tblPrincipal.SuspendLayout();this.pnlDados2.SuspendLayout();this.pnlConteudo.SuspendLayout();((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();this.SuspendLayout();// 
			// btnFechar
			// 
			this.btnFechar.FlatAppearance.BorderSize=0;this.btnFechar.Location=new System.Drawing.Point(627,4);// 
			// btnSelecionar
			// 
			this.btnSelecionar.FlatAppearance.BorderSize=0;this.btnSelecionar.Location=new System.Drawing.Point(529,4);// 
			// pnlFiltro
			// 
			this.pnlFiltro.Controls.Add(this.lblChassi);this.pnlFiltro.Controls.Add(this.mskChassi);this.pnlFiltro.Controls.SetChildIndex(this.mskChassi,0);this.pnlFiltro.Controls.SetChildIndex(this.lblChassi,0);this.pnlFiltro.Controls.SetChildIndex(this.btnLimpar,0);this.pnlFiltro.Controls.SetChildIndex(this.btnPesquisar,0);// 
			// lblTitulo
			// 
			this.lblTitulo.Text="Consultar Taxa";// 
			// pnlRodape
			// 
			this.pnlRodape.Controls.Add(this.btnNova);this.pnlRodape.Controls.SetChildIndex(this.btnSelecionar,0);this.pnlRodape.Controls.SetChildIndex(this.btnFechar,0);this.pnlRodape.Controls.SetChildIndex(this.btnNova,0);// 
			// btnLimpar
			// 
			this.btnLimpar.Enabled=false;this.btnLimpar.FlatAppearance.BorderSize=0;this.btnLimpar.Location=new System.Drawing.Point(448,16);this.btnLimpar.TabIndex=5;this.toolTip2.SetToolTip(this.btnLimpar,"Limpa campos do formulário e resultado da pesquisa.");this.btnLimpar.Visible=false;// 
			// btnPesquisar
			// 
			this.btnPesquisar.Enabled=false;this.btnPesquisar.FlatAppearance.BorderSize=0;this.btnPesquisar.Location=new System.Drawing.Point(350,16);this.btnPesquisar.TabIndex=4;this.toolTip2.SetToolTip(this.btnPesquisar,"Pesquisar dados.");this.btnPesquisar.Visible=false;// 
			// pnlDados
			// 
			this.pnlDados.Size=new System.Drawing.Size(709,192);// 
			// pnlDetalhe
			// 
			this.pnlDetalhe.Dock=System.Windows.Forms.DockStyle.None;this.pnlDetalhe.Location=new System.Drawing.Point(0,243);this.pnlDetalhe.Size=new System.Drawing.Size(603,145);this.pnlDetalhe.Visible=false;// 
			// lblTituloDetalhe
			// 
			this.lblTituloDetalhe.Size=new System.Drawing.Size(603,22);this.lblTituloDetalhe.Visible=false;// 
			// tabResultado
			// 
			this.tabResultado.Location=new System.Drawing.Point(4,5);this.tabResultado.Size=new System.Drawing.Size(715,198);// 
			// btnNova
			// 
			this.btnNova.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Right)));this.btnNova.BackColor=System.Drawing.Color.Black;this.btnNova.FlatAppearance.BorderSize=0;this.btnNova.FlatStyle=System.Windows.Forms.FlatStyle.Flat;this.btnNova.Font=new System.Drawing.Font("Segoe UI",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));this.btnNova.ForeColor=System.Drawing.Color.White;this.btnNova.Location=new System.Drawing.Point(431,4);this.btnNova.Name="btnNova";this.btnNova.Size=new System.Drawing.Size(92,23);this.btnNova.TabIndex=4;this.btnNova.Text="&Nova";this.btnNova.UseVisualStyleBackColor=false;this.btnNova.Click+=new System.EventHandler(this.btnNova_Click);// 
			// lblChassi
			// 
			this.lblChassi.AutoSize=true;this.lblChassi.Location=new System.Drawing.Point(12,21);this.lblChassi.Name="lblChassi";this.lblChassi.Size=new System.Drawing.Size(43,13);this.lblChassi.TabIndex=2;this.lblChassi.Text="Chassi:";// 
			// mskChassi
			// 
			this.mskChassi.AsciiOnly=true;this.mskChassi.Enabled=false;this.mskChassi.Location=new System.Drawing.Point(61,16);this.mskChassi.Mask=">AAAAAAAAAAAAAAAAAAAAA";this.mskChassi.Name="mskChassi";this.mskChassi.Size=new System.Drawing.Size(134,22);this.mskChassi.TabIndex=3;// 
			// FormTaxa
			// 
			this.AutoScaleDimensions=new System.Drawing.SizeF(6F,13F);this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;this.ClientSize=new System.Drawing.Size(772,466);this.Name="FormTaxa";this.StartPosition=System.Windows.Forms.FormStartPosition.CenterParent;this.Text="Consultar Taxa";this.FormClosed+=new System.Windows.Forms.FormClosedEventHandler(this.Fechar);this.pnlFiltro.ResumeLayout(false);this.pnlFiltro.PerformLayout();this.pnlRodape.ResumeLayout(false);this.pnlDados.ResumeLayout(false);this.pnlDados.PerformLayout();this.pnlDetalhe.ResumeLayout(false);this.tblPrincipal.ResumeLayout(false);this.pnlDados2.ResumeLayout(false);this.pnlConteudo.ResumeLayout(false);((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();this.ResumeLayout(false);this.PerformLayout();}
		#endregion
	}}
