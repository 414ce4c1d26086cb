/*
 * Tests the CertificadoInspecaoMovel control hosted alone in a plain form, against the WSEnvioUGC
 * service and the inspections it already holds. Abrir builds the host and loads an inspection by
 * code, plate and chassi; code 0 is the case where nothing has been imported yet. Each test works
 * the control through clicks, photo selection by code and the dialogs it opens. It then checks the
 * control's list, label or errors, and what the service holds afterwards. Several tests delete,
 * label or edit photos or change times in the service, so the data each leaves affects the rest.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using VistoriaPro.PELSATRA.Controles.Controles;
using VistoriaPro.PELSATRA.Controles.Formularios.Rotinas;
using VistoriaPro.PELSATRA.Servicos;
using Xunit;

namespace Vistoria.Tests
{
    /// <summary>
    /// CertificadoInspecaoMovel in a plain form, as the start shows it.
    /// </summary>
    public class CertificadoTests
    {
        static CertificadoInspecaoMovel Abrir(int codigo, string placa, string chassi)
        {
            // The host's client area takes the control's own default size, so the docked control
            // keeps that size.
            var certificado = new CertificadoInspecaoMovel { Dock = DockStyle.Fill };
            var form = new Form { ClientSize = certificado.Size };
            form.Controls.Add(certificado);
            // InicializaUGC runs once the control has a parent form and before Show.
            certificado.InicializaUGC(codigo, placa, chassi);
            form.Show();
            return certificado;
        }

        static ListView Fotos(CertificadoInspecaoMovel certificado) => Tela.Campo<ListView>(certificado, "lstFotos");

        static void SelecionarFoto(CertificadoInspecaoMovel certificado, int codigoFoto)
        {
            // Photo items are keyed by photo code as text; Items[key] returns null for an unknown
            // code, which then throws here.
            Fotos(certificado).Items[codigoFoto.ToString()].Selected = true;
        }

        [Fact]
        public void ImportarAplicativoCarregaAsFotosEOsHorariosDaInspecaoEscolhida()
        {
            Tela.Executar(() =>
            {
                var certificado = Abrir(0, "QRS5E67", null);
                // Before any import (code 0), refreshing the photos only shows a warning.
                Assert.Equal(new[] { "Inspeção não importada do aplicativo!" }, Tela.ComDialogos(() => Tela.Clicar(certificado, "btnAtualizarFotos")));
                // Import finds inspection 2 from the plate alone, since no chassi was given. It
                // loads that inspection's photos in the service's order and puts its start time in
                // the label.
                Tela.Clicar(certificado, "btnImportarAplicativo");
                Assert.Equal(2, certificado.CodigoInspecaoMovel);
                Assert.Equal(WSEnvioUGC.ListarInspecaoMovelFoto(2).Select(f => f.Codigo.ToString()), Fotos(certificado).Items.Cast<ListViewItem>().Select(i => i.Name));
                Assert.Contains("Início: 13/12/2026 14:30:00", Tela.Campo<Label>(certificado, "lblCodInspecaoMovel").Text);
                Tela.Clicar(certificado, "btnAtualizarFotos");
                // The refresh reloads from the service; six is the count expected for inspection 2
                // at this point.
                Assert.Equal(6, Fotos(certificado).Items.Count);
                certificado.FindForm().Close();
            });
        }

        [Fact]
        public void ImportarSemPlacaChassiOuOSAvisa()
        {
            Tela.Executar(() =>
            {
                // A plate made of a single space counts as empty, so with no chassi or OS the
                // import is refused.
                var certificado = Abrir(0, " ", null);
                Assert.Equal(new[] { "Informe Placa e/ou Chassi e/ou OS!" }, Tela.ComDialogos(() => Tela.Clicar(certificado, "btnImportarAplicativo")));
                certificado.FindForm().Close();
            });
        }

        [Fact]
        public void ExcluirDesativaAFotoNoServico()
        {
            Tela.Executar(() =>
            {
                var certificado = Abrir(1, "JKL4321", "9BMHB63C1FP223795");
                SelecionarFoto(certificado, 104);
                // The confirmation is answered as well, so both the question and the success
                // message are returned, in that order.
                Assert.Equal(new[] { "Confirma exclusão da foto selecionada?", "Foto excluída com sucesso!" },
                    Tela.ComDialogos(() => Tela.Clicar(certificado, "btnExcluir")));
                Assert.DoesNotContain("104", Fotos(certificado).Items.Cast<ListViewItem>().Select(i => i.Name));
                certificado.FindForm().Close();
            });
            // Checked after the form closes, against the service itself rather than the list.
            Assert.DoesNotContain(104, WSEnvioUGC.ListarInspecaoMovelFoto(1).Select(f => f.Codigo));
        }

        [Fact]
        public void ObservacaoVaziaERecusadaEPreenchidaEGravadaNoServico()
        {
            Tela.Executar(() =>
            {
                var certificado = Abrir(1, "JKL4321", "9BMHB63C1FP223795");
                SelecionarFoto(certificado, 101);
                var observacao = Tela.Campo<TextBox>(certificado, "txtInformacaoAdicional");
                // Text made only of spaces counts as no observation.
                observacao.Text = "  ";
                Assert.Equal(new[] { "Observação não informada!" }, Tela.ComDialogos(() => Tela.Clicar(certificado, "btnInformacaoAdicional")));
                observacao.Text = "Para-choque riscado";
                Assert.Equal(new[] { "Observação gravada com sucesso!" }, Tela.ComDialogos(() => Tela.Clicar(certificado, "btnInformacaoAdicional")));
                certificado.FindForm().Close();
            });
            // The observation is stored as the photo's Rotulo.
            Assert.Equal("Para-choque riscado", WSEnvioUGC.ListarInspecaoMovelFoto(1).Single(f => f.Codigo == 101).Rotulo);
        }

        [Fact]
        public void ValidarExigeAImportacaoEAsFotosObrigatorias()
        {
            Tela.Executar(() =>
            {
                var erros = new ErrorProvider();
                var certificado = Abrir(0, "JKL4321", null);
                // With no imported inspection, the error is set on the control itself and asks for
                // the import.
                Assert.False(certificado.Validar(erros, true));
                Assert.Equal("Importe as fotos do aplicativo.", erros.GetError(certificado));
                certificado.FindForm().Close();

                certificado = Abrir(1, "JKL4321", "9BMHB63C1FP223795");
                Assert.False(certificado.Validar(erros, true));
                // Inspection 1 has a front photo but no front-axle photo, so only the missing one
                // is named.
                Assert.Contains("Foto Eixo dianteiro não informada!", erros.GetError(certificado));
                Assert.DoesNotContain("Foto Dianteira não informada!", erros.GetError(certificado));
                certificado.FindForm().Close();
            });
        }

        [Fact]
        public void EditarFotoGravaAFotoTarjadaNoServicoEAExibe()
        {
            Tela.Executar(() =>
            {
                var certificado = Abrir(2, "QRS5E67", "9BD15822AB7654321");
                SelecionarFoto(certificado, 201);
                // Tela.Chamar calls the list's OnDoubleClick with photo 201 selected, which opens
                // the editor dialog; the callback confirms it with btnOK.
                Tela.ComDialogos(() => Tela.Chamar(Fotos(certificado), "OnDoubleClick", EventArgs.Empty), f => Tela.Clicar(f, "btnOK"));
                // The displayed image is taken from listFotos at the item's ImageIndex after the
                // edit.
                var imagem = Tela.Campo<ImageList>(certificado, "listFotos").Images[Fotos(certificado).Items["201"].ImageIndex];
                Assert.NotEqual(imagem.Width, imagem.Height);
                certificado.FindForm().Close();
            });
            // The edited image is stored in FotoEditada, and inspection 2 must have exactly one
            // log entry, whose action mentions the photo.
            Assert.NotEmpty(WSEnvioUGC.ListarInspecaoMovelFoto(2).Single(f => f.Codigo == 201).FotoEditada);
            Assert.Contains("Foto", VistoriaPro.PELSATRA.Negocio.InspecaoMovelLog.BuscarPorInspecaoMovel(2).Single().Acao);
        }

        [Fact]
        public void HorariosFilmagemGravaOsNovosHorarios()
        {
            var novoInicio = new DateTime(2026, 12, 13, 9, 30, 0);
            Tela.Executar(() =>
            {
                var certificado = Abrir(1, "JKL4321", "9BMHB63C1FP223795");
                Tela.ComDialogos(() => Tela.Clicar(certificado, "btnAlterarHorarios"), f =>
                {
                    // The end is set first, ten minutes after the new start.
                    Tela.Campo<DateTimePicker>(f, "dtpFim").Value = novoInicio.AddMinutes(10);
                    Tela.Campo<DateTimePicker>(f, "dtpInicio").Value = novoInicio;
                    Tela.Clicar(f, "btnSalvar");
                });
                Assert.Contains("Início: 13/12/2026 09:30:00", Tela.Campo<Label>(certificado, "lblCodInspecaoMovel").Text);
                certificado.FindForm().Close();
            });
            // The service must now hold the new start as DataInicio.
            Assert.Equal(novoInicio, WSEnvioUGC.ListarInspecaoMovelCodigo(1).Single().DataInicio);
        }

        [Fact]
        public void HorariosFilmagemComVariosPeriodosGravaCadaPeriodoValido()
        {
            // Turns on the multiple-period mode, in which the dialog shows a grid of periods. The
            // finally block turns it off again even if the test fails.
            Dados.Sql("UPDATE parametro SET multiplos_horarios_filmagem = true");
            try
            {
                Tela.Executar(() =>
                {
                    var certificado = Abrir(4, "OVD8812", null);
                    Tela.ComDialogos(() => Tela.Clicar(certificado, "btnAlterarHorarios"), f =>
                    {
                        var grid = Tela.Campo<DataGridView>(f, "gridFilmagem");
                        // Adds a second period as row 1, whose end cell is then typed as text.
                        Tela.Clicar(f, "btnIncluir");
                        grid.Rows[1].Cells[1].Value = "14/12/2026 11:40:00";
                        Tela.Clicar(f, "btnSalvar");
                        // An end forty minutes after that period's start is refused, with an error
                        // on the grid naming period 2 and the duration. An end ten minutes after
                        // the start is then accepted.
                        Assert.Contains("Período 2: duração informada de 40 minutos", Tela.Campo<ErrorProvider>(f, "errorProvider1").GetError(grid));
                        grid.Rows[1].Cells[1].Value = "14/12/2026 11:10:00";
                        Tela.Clicar(f, "btnSalvar");
                        Assert.Equal(DialogResult.OK, f.DialogResult);
                    });
                    certificado.FindForm().Close();
                });
            }
            finally
            {
                Dados.Sql("UPDATE parametro SET multiplos_horarios_filmagem = false");
            }
            var filmagens = WSEnvioUGC.ListarInspecaoMovelFilmagem(4);
            // The first period keeps its end and the second gets the corrected one; the
            // inspection's own end becomes the end of the last period.
            Assert.Equal(new[] { new DateTime(2026, 12, 14, 11, 0, 0), new DateTime(2026, 12, 14, 11, 10, 0) }, filmagens.Select(p => p.DataFim));
            Assert.Equal(new DateTime(2026, 12, 14, 11, 10, 0), WSEnvioUGC.ListarInspecaoMovelCodigo(4).Single().DataFim);
        }
    }
}
