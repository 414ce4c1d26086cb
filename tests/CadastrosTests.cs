/*
 * Runs WinForms screens through the Tela helper against the test database. Each test seeds or
 * clears rows with Dados, opens a form inside Tela.Executar, presses buttons by control name and
 * reads back the grid, combo or list. It then checks either the database or what the form returns.
 * Dialog texts are compared through the list that Tela.ComDialogos returns. Tests write and delete
 * rows, so they depend on the database state left before them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using VistoriaPro.PELSATRA.Controles.Formularios.Autenticacao;
using VistoriaPro.PELSATRA.Controles.Formularios.Consultas;
using VistoriaPro.PELSATRA.Controles.Formularios.Rotinas;
using VistoriaPro.PELSATRA.Negocio;
using Xunit;

namespace Vistoria.Tests
{
    public class CadastrosTests
    {
        [Fact]
        public void SerieFormularioListaAsSeriesSalvasEVazioSemErro()
        {
            // Empties the table so the first search has nothing to find; the grid must then hold
            // no rows at all, not even an empty entry row.
            Dados.Sql("DELETE FROM serie_formulario");
            var linhas = Tela.Executar(() =>
            {
                var form = new FormSerieFormulario();
                form.Show();
                Tela.Clicar(form, "btnPesquisar");
                var vazio = Tela.Campo<DataGridView>(form, "gridMestre").Rows.Count;
                form.Close();
                return vazio;
            });
            Assert.Equal(0, linhas);

            // One active series 'T', numbered 1 to 100 with current 7; only four of its values are
            // expected as grid columns, in this order, bound through DataPropertyName.
            Dados.Sql("INSERT INTO serie_formulario (serie, numero_inicial, numero_final, numero_atual, codigo_linha, ativo) VALUES ('T', 1, 100, 7, 1, true)");
            var (quantas, colunas, serie) = Tela.Executar(() =>
            {
                var form = new FormSerieFormulario();
                form.Show();
                Tela.Clicar(form, "btnPesquisar");
                var grid = Tela.Campo<DataGridView>(form, "gridMestre");
                // Read before Close, because closing a form opened with Show disposes it together
                // with its grid.
                var resultado = (grid.Rows.Count, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.DataPropertyName).ToArray(), grid.Rows[0].Cells[0].Value);
                form.Close();
                return resultado;
            });
            Assert.Equal(1, quantas);
            Assert.Equal(new[] { "Serie", "NumeroInicial", "NumeroFinal", "NumeroAtual" }, colunas);
            Assert.Equal("T", serie);
        }

        [Fact]
        public void KitCameraPreselecionaOHabilitadoESalvarHabilitaSomenteOEscolhido()
        {
            var kits = KitCamera.BuscarTodos();
            // The comparison sets habilitado to true for the first kit only and false for every
            // other, giving the form exactly one kit to preselect. At least two kits must exist,
            // since index 1 is chosen below.
            Dados.Sql("UPDATE kit_camera SET habilitado = (codigo = @codigo)", ("codigo", kits[0].Codigo));
            var preselecionado = 0;
            var resultado = DialogResult.None;
            var mensagens = Tela.Executar(() => Tela.ComDialogos(() => resultado = new FormKitCamera().ShowDialog(), form =>
            {
                var combo = Tela.Campo<ComboBox>(form, "cmbKitCamera");
                // Read inside the dialog callback, while ShowDialog is still running.
                preselecionado = ((KitCamera)combo.SelectedItem).Codigo;
                combo.SelectedIndex = 1;
                // Clicked after this answer returns, so that the timer answering the dialogs runs again.
                form.BeginInvoke((Action)(() => Tela.Clicar(form, "btnSalvar")));
            }));
            Assert.Equal(kits[0].Codigo, preselecionado);
            Assert.Equal(DialogResult.OK, resultado);
            Assert.Equal(new[] { "Dados salvos com sucesso." }, mensagens);
            // Expects combo index 1 to be the second kit of BuscarTodos, and saving to leave the
            // first kit disabled.
            Assert.Equal(new[] { false, true }, KitCamera.BuscarTodos().Take(2).Select(k => k.Habilitado));
        }

        [Fact]
        public void SelecionarMovimentosListaOsDoPeriodoComATraseiraEDevolveOEscolhido()
        {
            // One movement acquired now and one ten days back; only the first falls within the
            // period the form searches when it opens.
            var hoje = Dados.Movimento("SEL1A23", DateTime.Now);
            var antigo = Dados.Movimento("SEL2B34", DateTime.Now.AddDays(-10));
            Tela.Executar(() =>
            {
                var form = new FormSelecionarMovimentos();
                form.Show();
                var lista = Tela.Campo<ListView>(form, "listView1");
                // List items are keyed by the movement's Codigo as text, which is also what lets
                // Items[key] find the item below.
                Assert.Contains(hoje.Codigo.ToString(), lista.Items.Cast<ListViewItem>().Select(i => i.Name));
                Assert.DoesNotContain(antigo.Codigo.ToString(), lista.Items.Cast<ListViewItem>().Select(i => i.Name));
                var item = lista.Items[hoje.Codigo.ToString()];
                var traseira = (System.Drawing.Bitmap)Tela.Campo<ImageList>(form, "imageList1").Images[item.ImageIndex];
                // The thumbnail should come from the red rear photo written by Dados.Movimento, so
                // a strong red channel shows that photo is the one displayed.
                Assert.True(traseira.GetPixel(20, 60).R > 200);

                Assert.Equal(new[] { "Nenhum movimento selecionado!" }, Tela.ComDialogos(() => Tela.Clicar(form, "btnAcao")));
                // Moving the start eleven days back brings the older movement into the search, so
                // two items can be checked at once.
                Tela.Campo<DateTimePicker>(form, "dtpDataIni").Value = DateTime.Today.AddDays(-11);
                Tela.Clicar(form, "btnPesquisar");
                foreach (ListViewItem i in lista.Items)
                    i.Checked = true;
                Assert.Equal(new[] { "Apenas um movimento deve ser selecionado!" }, Tela.ComDialogos(() => Tela.Clicar(form, "btnAcao")));
                // Leaves only the older movement checked; that is the one expected back in
                // Retorno.
                foreach (ListViewItem i in lista.Items)
                    i.Checked = i.Name == antigo.Codigo.ToString();
                Tela.ComDialogos(() => Tela.Clicar(form, "btnAcao"));
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(antigo.Codigo, form.Retorno.InspecaoMovel.Codigo);
                Assert.Equal("SEL2B34", (string)form.Retorno.InspecaoMovel.Placa);
                form.Close();
            });
        }

        [Fact]
        public void SelecionarMovimentosRecusaPeriodoInvertido()
        {
            Tela.Executar(() =>
            {
                var form = new FormSelecionarMovimentos();
                form.Show();
                var inicio = Tela.Campo<DateTimePicker>(form, "dtpDataIni");
                var anterior = inicio.Value;
                // A start three days ahead falls after the end date the form holds, so the search
                // is refused. The error is placed on the start picker, and the picker returns to
                // its former value.
                inicio.Value = DateTime.Today.AddDays(3);
                Tela.Clicar(form, "btnPesquisar");
                Assert.Equal("A data inicial deve ser menor ou igual a data final!", Tela.Campo<ErrorProvider>(form, "errorProvider1").GetError(inicio));
                Assert.Equal(anterior, inicio.Value);
                form.Close();
            });
        }
    }
}
