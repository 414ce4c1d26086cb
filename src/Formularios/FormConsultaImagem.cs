/*
 * Base for screens that show photos as checkable large icons and act on the checked ones.
 * Pesquisar clears errors, calls ValidaFormulario and, on success, empties the list and calls
 * CarregaMestre, which fills it through AdicionaItem. Executar checks how many items are checked
 * against ApenasUmSelecao, asks for confirmation, runs ExecutarAcao behind the waiting window and
 * closes with OK. The list view and image list must stay in step, since each item refers to its
 * image by index.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VistoriaPro.PELSATRA.Controles.Dialogos;

namespace VistoriaPro.PELSATRA.Controles.Formularios
{
    /// <summary>
    /// Formulário base das telas que escolhem entre fotos.
    /// </summary>
    public partial class FormConsultaImagem : FormPadrao
    {
        public bool ApenasUmSelecao { get; set; }

        public bool TemErroFormulario { get; set; }

        /// <summary>
        /// Returns the Name of each checked item, which AdicionaItem sets to the code passed in. It
        /// is empty when nothing is checked.
        /// </summary>
        public List<string> ItensSelecionados => listView1.CheckedItems.Cast<ListViewItem>().Select(i => i.Name).ToList();

        public FormConsultaImagem()
        {
            InitializeComponent();
        }

        protected virtual string MensagemNenhumItem => "Nenhum item selecionado!";

        protected virtual string MensagemMaisUmItem => "Apenas um item deve ser selecionado!";

        protected virtual string MensagemConfirmacao => "Confirma a ação?";

        protected virtual string MensagemExecutandoAcao => "Executando...";

        protected virtual void CarregaMestre() { }

        protected virtual bool ValidaFormulario()
        {
            return true;
        }

        protected virtual void ExecutarAcao() { }

        protected virtual void AdicionaItem(Image imagem, string codigo, string descricao, bool marcado = false)
        {
            imageList1.Images.Add(imagem);
            // The new image is the last one in the list, so its index is Count minus one. For
            // example, with three images already stored, the fourth gets index 3.
            var item = listView1.Items.Add(codigo, descricao, imageList1.Images.Count - 1);
            item.Checked = marcado;
        }

        protected virtual void listView1_ItemChecked(object sender, ItemCheckedEventArgs e) { }

        protected void AdicionaErro(Control controle, string mensagem)
        {
            errorProvider1.SetError(controle, mensagem);
            TemErroFormulario = true;
        }

        /// <summary>
        /// Clears both lists together so image indexes start again at zero on the next load.
        /// </summary>
        void LimpaItens()
        {
            listView1.Items.Clear();
            imageList1.Images.Clear();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            TemErroFormulario = false;
            if (ValidaFormulario())
            {
                LimpaItens();
                CarregaMestre();
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            LimpaItens();
        }

        private void btnMarcar_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView1.Items)
                item.Checked = true;
        }

        private void btnAcao_Click(object sender, EventArgs e)
        {
            var selecionados = listView1.CheckedItems.Count;
            if (selecionados == 0)
                Dialogo.MostraAlerta(MensagemNenhumItem);
            else if (selecionados > 1 && ApenasUmSelecao)
                Dialogo.MostraAlerta(MensagemMaisUmItem);
            else if (Dialogo.MostraPergunta(MensagemConfirmacao))
            {
                // If ExecutarAcao throws, the waiting window still closes, but the exception skips
                // setting OK.
                ExecutaMetodo(MensagemExecutandoAcao, ExecutarAcao);
                DialogResult = DialogResult.OK;
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
