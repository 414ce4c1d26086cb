/*
 * Exercises the brand/model lookup, order, fee, correction, log and date screens against the UGC
 * service data, each one run through Tela on its UI thread. Fields are set by name and buttons are
 * clicked, then grid rows, dialog texts, ErrorProvider messages and DialogResult are checked.
 * Tests that change data read it back from WSEnvioUGC or the local log afterwards, outside the UI
 * call, so the saved state is checked apart from what the screen shows. Message boxes are answered
 * by Tela.ComDialogos, which also returns their texts for comparison.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VistoriaPro.PELSATRA.Controles.Formularios.Consultas;
using VistoriaPro.PELSATRA.Controles.Formularios.Rotinas;
using VistoriaPro.PELSATRA.Negocio;
using VistoriaPro.PELSATRA.Servicos;
using InspecaoMovel = VistoriaPro.PELSATRA.Servicos.UGC.InspecaoMovel;
using Xunit;

namespace Vistoria.Tests
{
    /// <summary>
    /// Screens working on the UGC stand-in's data (stubs/UGC/dados.json, fresh for each run).
    /// </summary>
    public class ServicosTests
    {
        /// <summary>
        /// Reads one property from each row's bound object by reflection, so tests compare the
        /// underlying values rather than the formatted cell text. A row with no bound item, or an
        /// item lacking the property, makes this throw.
        /// </summary>
        static List<object> Coluna(DataGridView grid, string propriedade) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem.GetType().GetProperty(propriedade).GetValue(r.DataBoundItem)).ToList();

        [Fact]
        public void MarcaModeloFiltraPeloNomeTextoSemResultadoListaTodosESelecionaUm()
        {
            Tela.Executar(() =>
            {
                var form = new FormConsultarMarcaModelo(WSEnvioUGC.ListarMarcaModelo());
                form.Show();
                var grid = Tela.Campo<DataGridView>(form, "gridMestre");
                var texto = Tela.Campo<TextBox>(form, "txtMarcaModelo");
                // All eight brand/model entries are shown before any search is run.
                Assert.Equal(8, grid.Rows.Count);
                texto.Text = "GOL";
                Tela.Clicar(form, "btnPesquisar");
                Assert.Equal(new object[] { "VW/GOL" }, Coluna(grid, "Nome"));
                // A filter that matches nothing falls back to the full list of eight instead of
                // leaving the grid empty.
                texto.Text = "XYZ";
                Tela.Clicar(form, "btnPesquisar");
                Assert.Equal(8, grid.Rows.Count);
                // Clear empties both the grid and the text box.
                Tela.Clicar(form, "btnLimpar");
                Assert.Equal(0, grid.Rows.Count);
                Assert.Equal(string.Empty, texto.Text);
                texto.Text = "UNO";
                Tela.Clicar(form, "btnPesquisar");
                // The single match for this name must be returned with OK and code 2 through
                // Saida.
                Tela.Clicar(form, "btnSelecionar");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(2, form.Saida.Codigo);
                form.Close();
            });
        }

        [Fact]
        public void PedidoListaOsPedidosDoChassiEDevolveOEscolhido()
        {
            Tela.Executar(() =>
            {
                // The form is built from a chassis, a number and the agency's CNPJ. Its grid must
                // list orders 2 and 3 for that chassis.
                var form = new FormPedido("9BD15822AB7654321", 2, Orgao.Instancia.CNPJ);
                form.Show();
                var grid = Tela.Campo<DataGridView>(form, "gridMestre");
                Assert.Equal(new object[] { 2, 3 }, Coluna(grid, "Id"));
                // Moving CurrentCell to the second row is how the choice is made, so Saida must
                // then hold order 3.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Tela.Clicar(form, "btnSelecionar");
                Assert.Equal(3, form.Saida.Id);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                form.Close();
            });
        }

        [Fact]
        public void ConsultarTaxaPesquisaCancelaERecusaJaCancelada()
        {
            Tela.Executar(() =>
            {
                var form = new FormConsultarTaxa();
                form.Show();
                // Find with searchAllChildren set to true must find exactly one control of that
                // name, even if it is nested in containers.
                Assert.Single(form.Controls.Find("mskChassi", true));
                Tela.Campo<MaskedTextBox>(form, "mskChassi").Text = "9BD15822AB7654321";
                // The start of the period is set so that both fees for this chassis are found: the
                // first is already cancelled and the second is not.
                Tela.Campo<DateTimePicker>(form, "dtDataHoraInicial").Value = new DateTime(2026, 12, 13);
                Tela.Clicar(form, "btnPesquisar");
                var grid = Tela.Campo<DataGridView>(form, "gridMestre");
                Assert.Equal(new object[] { 2, 3 }, Coluna(grid, "Id"));
                Assert.Equal(new object[] { "Sim", "Não" }, Coluna(grid, "Cancelado"));

                // Cancelling the second row shows a confirmation and then a success message. No
                // answers are passed, so ComDialogos answers the confirmation with Yes.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Assert.Equal(new[] { "Deseja realmente cancelar a taxa?", "Taxa cancelada com sucesso!" },
                    Tela.ComDialogos(() => Tela.Clicar(form, "btnDesativar")));
                // The grid row changes in place, and the service confirms the cancelled flag when
                // the fee is searched by its number.
                Assert.Equal("Sim", Coluna(grid, "Cancelado")[1]);
                Assert.True(WSEnvioUGC.PesquisarTaxas("", "", "2026000103", DateTime.MinValue, DateTime.MaxValue).Single().Cancelado);

                // A second attempt on the same row is refused with one message and no
                // confirmation.
                Assert.Equal(new[] { "Não é possível cancelar uma taxa já cancelada." },
                    Tela.ComDialogos(() => Tela.Clicar(form, "btnDesativar")));

                Tela.Clicar(form, "btnLimpar");
                Assert.Equal(0, grid.Rows.Count);
                Assert.Equal(string.Empty, Tela.Campo<MaskedTextBox>(form, "mskChassi").Text);
                form.Close();
            });
        }

        [Fact]
        public void ConsultarTaxaListaMaisTaxasDoQueCabemNaGrid()
        {
            // Forty new fees are registered for one chassis before the form opens, and the search
            // must then show all 40 rows.
            for (var i = 0; i < 40; i++)
                WSEnvioUGC.CadastrarTaxa(Orgao.Instancia.CNPJ, "9BGRD08X04G100400", new List<int> { 1 });
            // Executar<T> carries the row count out of the UI thread so that the assertion runs on
            // the test thread.
            var linhas = Tela.Executar(() =>
            {
                var form = new FormConsultarTaxa();
                form.Show();
                Tela.Campo<MaskedTextBox>(form, "mskChassi").Text = "9BGRD08X04G100400";
                Tela.Clicar(form, "btnPesquisar");
                var quantas = Tela.Campo<DataGridView>(form, "gridMestre").Rows.Count;
                form.Close();
                return quantas;
            });
            Assert.Equal(40, linhas);
        }

        [Fact]
        public void ConsultarTaxaRecusaPeriodoInvertidoEDataFutura()
        {
            Tela.Executar(() =>
            {
                var form = new FormConsultarTaxa();
                form.Show();
                var inicio = Tela.Campo<DateTimePicker>(form, "dtDataHoraInicial");
                var fim = Tela.Campo<DateTimePicker>(form, "dtDataHoraFinal");
                // An end one hour before the start triggers the ordering message. Moving the end
                // to tomorrow fixes the order, so the next search is refused only for the future
                // date.
                inicio.Value = DateTime.Today;
                fim.Value = DateTime.Today.AddHours(-1);
                Assert.Equal(new[] { "A data de início não pode ser maior do que a data fim." },
                    Tela.ComDialogos(() => Tela.Clicar(form, "btnPesquisar")));
                fim.Value = DateTime.Today.AddDays(1);
                Assert.Equal(new[] { "A data não pode ser maior do que o dia atual." },
                    Tela.ComDialogos(() => Tela.Clicar(form, "btnPesquisar")));
                form.Close();
            });
        }

        [Fact]
        public void TaxaListaAsDoChassiENovaCriaQuandoNaoHaNenhuma()
        {
            Tela.Executar(() =>
            {
                // For this chassis, the New button is hidden and Select returns fee 1 marked as
                // paid.
                var form = new FormTaxa("9BMHB63C1FP223795", new List<int> { 1 }, null, Orgao.Instancia.CNPJ);
                form.Show();
                Assert.False(Tela.Campo<Button>(form, "btnNova").Visible);
                Tela.Clicar(form, "btnSelecionar");
                Assert.Equal(1, form.Saida.Id);
                Assert.True(form.Saida.Pago);
                form.Close();

                // A chassis with no fees starts with an empty grid. New adds one unpaid fee worth
                // 300 and then hides itself.
                form = new FormTaxa("9C2JC4110DR500300", new List<int> { 1, 2 }, null, Orgao.Instancia.CNPJ);
                form.Show();
                var grid = Tela.Campo<DataGridView>(form, "gridMestre");
                Assert.Equal(0, grid.Rows.Count);
                Tela.Clicar(form, "btnNova");
                Assert.Equal(new object[] { 300m }, Coluna(grid, "Valor"));
                Assert.Equal(new object[] { "Não" }, Coluna(grid, "Pago"));
                Assert.False(Tela.Campo<Button>(form, "btnNova").Visible);
                form.Close();
            });
        }

        [Fact]
        public void TaxaAvisaQuandoOServicoRecusa()
        {
            Tela.Executar(() =>
            {
                // With code 99 in the list, New reports the refusal once and adds no row, and the
                // service keeps no fee for that chassis.
                var form = new FormTaxa("9BWZZZ377VT004251", new List<int> { 99 }, null, Orgao.Instancia.CNPJ);
                form.Show();
                Assert.Equal(new[] { "Não foi possível gerar a taxa" }, Tela.ComDialogos(() => Tela.Clicar(form, "btnNova")));
                Assert.Equal(0, Tela.Campo<DataGridView>(form, "gridMestre").Rows.Count);
                form.Close();
            });
            Assert.Empty(WSEnvioUGC.ListarTaxa("", "9BWZZZ377VT004251", false));
        }

        [Fact]
        public void CorrigirInspecaoMovelGravaNoServicoEOHistorico()
        {
            // The inspection is loaded from the service so the form opens with its current plate.
            // After saving, it is reloaded to confirm that plate and order number changed while
            // the chassis stayed the same.
            var inspecao = WSEnvioUGC.ListarInspecaoMovelCodigo(4).Single();
            Tela.Executar(() =>
            {
                var form = new FormCorrigirInspecaoMovel(inspecao);
                form.Show();
                Assert.Equal("OVD8812", Tela.Campo<MaskedTextBox>(form, "mskPlaca").Text);
                Tela.Campo<MaskedTextBox>(form, "mskPlaca").Text = "OVD8B12";
                Tela.Campo<TextBox>(form, "txtOS").Text = "OS-9";
                Tela.Clicar(form, "btnSalvar");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                form.Close();
            });
            inspecao = WSEnvioUGC.ListarInspecaoMovelCodigo(4).Single();
            Assert.Equal(("OVD8B12", "9C2JC4110DR500300", "OS-9"), (inspecao.Placa, inspecao.Chassi, inspecao.OrdemServico));

            // The log screen must show its three leading column headers, the current Windows user
            // in the second column, and the new plate within the first row's action text.
            var logs = InspecaoMovelLog.BuscarPorInspecaoMovel(4);
            Tela.Executar(() =>
            {
                var form = new FormInspecaoMovelLog(logs);
                form.Show();
                var grid = Tela.Campo<DataGridView>(form, "gridMestre");
                Assert.Equal(new[] { "Data/Hora", "Usuário", "Ação" }, grid.Columns.Cast<DataGridViewColumn>().Take(3).Select(c => c.HeaderText));
                Assert.Equal(Environment.UserName, grid.Rows[0].Cells[1].Value);
                Assert.Contains("OVD8B12", (string)grid.Rows[0].Cells[2].Value);
                form.Close();
            });
        }

        /// <summary>
        /// Each case leaves one field invalid and names the control whose ErrorProvider message
        /// must match. When all fields are empty, the message is attached to the plate field. In no
        /// case may Save end with OK.
        /// </summary>
        [Theory]
        [InlineData("", "", "", "mskPlaca", "Informa a placa e/ou chassi e/ou OS!")]
        [InlineData("AB12345", "9BMHB63C1FP223795", "", "mskPlaca", "Digite uma placa válida.")]
        [InlineData("ABC1234", "9B", "", "mskChassi", "Digite um chassi contendo apenas letras e números, sendo no mínimo 3 e no máximo 21 caracteres.")]
        public void CorrigirInspecaoMovelRecusaDadosInvalidos(string placa, string chassi, string os, string campo, string erro)
        {
            // Only the code is set, so the values typed below are all the form has to validate.
            var inspecao = new InspecaoMovel { Codigo = 4 };
            Tela.Executar(() =>
            {
                var form = new FormCorrigirInspecaoMovel(inspecao);
                form.Show();
                Tela.Campo<MaskedTextBox>(form, "mskPlaca").Text = placa;
                Tela.Campo<MaskedTextBox>(form, "mskChassi").Text = chassi;
                Tela.Campo<TextBox>(form, "txtOS").Text = os;
                Tela.Clicar(form, "btnSalvar");
                Assert.Equal(erro, Tela.Campo<ErrorProvider>(form, "errorProvider1").GetError(Tela.Campo<Control>(form, campo)));
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                form.Close();
            });
        }

        [Fact]
        public void DatasInspecaoMovelGravaNovosHorarios()
        {
            // Inspection 3 opens with its stored start time in dtpInicio. The new start and end
            // are 12.5 minutes apart, inside the 5-to-15-minute window, so they are saved to the
            // service.
            var inspecao = WSEnvioUGC.ListarInspecaoMovelCodigo(3).Single();
            Tela.Executar(() =>
            {
                var form = new FormDatasInspecaoMovel(inspecao);
                form.Show();
                Assert.Equal(new DateTime(2026, 12, 14, 8, 15, 0), Tela.Campo<DateTimePicker>(form, "dtpInicio").Value);
                Assert.Equal("http://127.0.0.1/dvr", Tela.Campo<LinkLabel>(form, "lnkDRV").Text);
                Tela.Campo<DateTimePicker>(form, "dtpInicio").Value = new DateTime(2026, 12, 14, 9, 0, 0);
                Tela.Campo<DateTimePicker>(form, "dtpFim").Value = new DateTime(2026, 12, 14, 9, 12, 30);
                Tela.Clicar(form, "btnSalvar");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                form.Close();
            });
            inspecao = WSEnvioUGC.ListarInspecaoMovelCodigo(3).Single();
            Assert.Equal((new DateTime(2026, 12, 14, 9, 0, 0), new DateTime(2026, 12, 14, 9, 12, 30)), (inspecao.DataInicio, inspecao.DataFim));
        }

        /// <summary>
        /// The minutes are offsets from a fixed hour. Start 10 with end 9 fails the ordering check
        /// on the start picker. Spans of 30 and 4 minutes fall outside 5 to 15 and are reported on
        /// the end picker, with the duration in the message.
        /// </summary>
        [Theory]
        [InlineData(10, 9, "dtpInicio", "Data inicial maior que a final!")]
        [InlineData(0, 30, "dtpFim", "Duração informada de 30 minutos é inferior a 5 ou superior a 15!")]
        [InlineData(0, 4, "dtpFim", "Duração informada de 4 minutos é inferior a 5 ou superior a 15!")]
        public void DatasInspecaoMovelRecusaPeriodoInvalido(int inicio, int fim, string campo, string erro)
        {
            var hora = new DateTime(2026, 12, 13, 10, 0, 0);
            var inspecao = new InspecaoMovel { Codigo = 1, DataInicio = hora, DataFim = hora };
            Tela.Executar(() =>
            {
                var form = new FormDatasInspecaoMovel(inspecao);
                form.Show();
                Tela.Campo<DateTimePicker>(form, "dtpInicio").Value = hora.AddMinutes(inicio);
                Tela.Campo<DateTimePicker>(form, "dtpFim").Value = hora.AddMinutes(fim);
                Tela.Clicar(form, "btnSalvar");
                Assert.Equal(erro, Tela.Campo<ErrorProvider>(form, "errorProvider1").GetError(Tela.Campo<Control>(form, campo)));
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                form.Close();
            });
            // The object passed in keeps its original end time, so a refused save leaves the
            // caller's inspection unchanged.
            Assert.Equal(hora, inspecao.DataFim);
        }
    }
}
