/*
 * Lets the user choose which camera kit to enable. The constructor loads every kit into a
 * drop-down list and preselects the first one flagged Habilitado. ValidaFormulario stores the
 * chosen kit in _kit, or flags the combo when nothing is chosen. Saving passes the current
 * selection to KitCamera.Habilitar only when _temErroFormulario is false. Closing the form calls
 * the public Dispose, which disposes _kit before the base form.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using VistoriaPro.PELSATRA.Controles.Dialogos;
using VistoriaPro.PELSATRA.Negocio;
namespace VistoriaPro.PELSATRA.Controles.Formularios.Autenticacao{public class FormKitCamera:FormCadastro,IDisposable{KitCamera _kit;public void Dispose(){_kit?.Dispose();base.Dispose();}
		/// <summary>
		/// components is never assigned, so Dispose(bool) skips it. label1 and cmbKitCamera are
		/// created in InitializeComponent.
		/// </summary>
		IContainer components=null;private System.Windows.Forms.Label label1;private System.Windows.Forms.ComboBox cmbKitCamera;

		/// <summary>
		/// If no kit has Habilitado set, FirstOrDefault returns null and the combo shows no
		/// selection, which ValidaFormulario then reports as an error. The save handler reads
		/// SelectedItem again instead of using _kit.
		/// </summary>
		public FormKitCamera(){InitializeComponent();ExecutaMetodo("Buscando KITs de câmera",()=>{var lista=KitCamera.BuscarTodos();cmbKitCamera.DataSource=lista;cmbKitCamera.DisplayMember="Nome";cmbKitCamera.SelectedItem=lista.FirstOrDefault(f=>f.Habilitado);});}protected override void ValidaFormulario(){_kit=cmbKitCamera.SelectedItem as KitCamera;if(_kit==null){AdicionaErro(cmbKitCamera,"KIT de câmeras não selecionado!");}}void btnSalvar_Click(object p_sender,System.EventArgs p_e){if(!_temErroFormulario){var kitSelecionado=cmbKitCamera.SelectedItem as KitCamera;KitCamera.Habilitar(kitSelecionado);Dialogo.MostraAlerta("Dados salvos com sucesso.");}}void Fechar(object p_sender,System.Windows.Forms.FormClosedEventArgs p_e){Dispose();}
		#region windows-generated

		protected override void Dispose(bool disposing){if(disposing&&(components!=null)){components.Dispose();}base.Dispose(disposing);}/// <summary>
				/// Required method for Designer support - do not modify
				/// the contents of this method with the code editor.
				/// </summary>
		void InitializeComponent(){this.label1=new System.Windows.Forms.Label();this.cmbKitCamera=new System.Windows.Forms.ComboBox();((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();this.tabCadastro.SuspendLayout();this.pnlControles.SuspendLayout();this.pnlRodape.SuspendLayout();this.tabControl1.SuspendLayout();this.pnlCabecalho.SuspendLayout();this.pnlConteudo.SuspendLayout();((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();this.SuspendLayout();// 
			// tabCadastro
			// 
			this.tabCadastro.Controls.Add(this.label1);this.tabCadastro.Controls.Add(this.cmbKitCamera);this.tabCadastro.Size=new System.Drawing.Size(456,97);this.tabCadastro.Text="KIT Câmera";// 
			// btnSalvar
			// 
			this.btnSalvar.FlatAppearance.BorderSize=0;this.btnSalvar.Location=new System.Drawing.Point(316,6);this.toolTip2.SetToolTip(this.btnSalvar,"Salvar");this.btnSalvar.Click+=new System.EventHandler(this.btnSalvar_Click);// 
			// lblTitulo
			// 
			this.lblTitulo.Size=new System.Drawing.Size(464,50);this.lblTitulo.Text="Habilitar KIT Câmera";// 
			// pnlControles
			// 
			this.pnlControles.Size=new System.Drawing.Size(464,123);// 
			// pnlRodape
			// 
			this.pnlRodape.Location=new System.Drawing.Point(0,173);this.pnlRodape.Size=new System.Drawing.Size(464,33);// 
			// tabControl1
			// 
			this.tabControl1.Size=new System.Drawing.Size(464,123);// 
			// pnlCabecalho
			// 
			this.pnlCabecalho.Size=new System.Drawing.Size(464,50);// 
			// pnlConteudo
			// 
			this.pnlConteudo.Size=new System.Drawing.Size(464,206);// 
			// label1
			// 
			this.label1.AutoSize=true;this.label1.Location=new System.Drawing.Point(33,42);this.label1.Name="label1";this.label1.Size=new System.Drawing.Size(66,13);this.label1.TabIndex=0;this.label1.Text="KIT Câmera:";// 
			// cmbKitCamera
			// 
			this.cmbKitCamera.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;this.cmbKitCamera.FormattingEnabled=true;this.cmbKitCamera.Location=new System.Drawing.Point(115,39);this.cmbKitCamera.Name="cmbKitCamera";this.cmbKitCamera.Size=new System.Drawing.Size(257,21);this.cmbKitCamera.TabIndex=1;// 
			// FormKitCamera
			// 
			this.AutoScaleDimensions=new System.Drawing.SizeF(6F,13F);this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;this.ClientSize=new System.Drawing.Size(504,321);this.Name="FormKitCamera";this.StartPosition=System.Windows.Forms.FormStartPosition.CenterParent;this.Text="KIT Câmera";this.FormClosed+=new System.Windows.Forms.FormClosedEventHandler(this.Fechar);((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();this.tabCadastro.ResumeLayout(false);this.tabCadastro.PerformLayout();this.pnlControles.ResumeLayout(false);this.pnlRodape.ResumeLayout(false);this.tabControl1.ResumeLayout(false);this.pnlCabecalho.ResumeLayout(false);this.pnlConteudo.ResumeLayout(false);((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();this.ResumeLayout(false);this.PerformLayout();}
		#endregion
	}}
