/*
 * Drives the mobile-inspection report form through its search and selection flow. Each test checks
 * what marking one listed inspection does to the object the form was built with: photos copied
 * into a report, a new local inspection record, or photos replaced on a saved record. Every test
 * builds the form on the UI thread through Tela.Executar, sets the period pickers, presses search
 * and reads the list's item keys. It then marks an item and checks the stored results only after
 * the UI work has returned.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using VistoriaPro.PELSATRA.Controles.Formularios.Relatorios;
using VistoriaPro.PELSATRA.Negocio;
using Xunit;

namespace Vistoria.Tests
{
    /// <summary>
    /// FormRelatorioInspecaoMovel over the stand-in's inspections of 13 and 14/12/2026.
    /// </summary>
    public class RelatorioTests
    {
        /// <summary>
        /// The end of the period is set to 23:59 so inspections on the second day still fall inside
        /// it. The method returns the ListView item keys (Name), which the tests compare with
        /// inspection codes.
        /// </summary>
        static string[] Pesquisar(FormRelatorioInspecaoMovel form)
        {
            Tela.Campo<DateTimePicker>(form, "dtpDataIni").Value = new DateTime(2026, 12, 13);
            Tela.Campo<DateTimePicker>(form, "dtpDataFim").Value = new DateTime(2026, 12, 14, 23, 59, 0);
            Tela.Clicar(form, "btnPesquisar");
            return Tela.Campo<ListView>(form, "listView1").Items.Cast<ListViewItem>().Select(i => i.Name).ToArray();
        }

        /// <summary>
        /// ListViewItemCollection's string indexer returns null for an unknown key, so a wrong code
        /// fails here with a NullReferenceException. Both Selected and Checked are set, as a user's
        /// pick would set them.
        /// </summary>
        static void Marcar(FormRelatorioInspecaoMovel form, string codigo)
        {
            var item = Tela.Campo<ListView>(form, "listView1").Items[codigo];
            item.Selected = true;
            item.Checked = true;
        }

        [Fact]
        public void ListaAsInspecoesDoPeriodoEMarcarUmaAnexaSuasFotosAoLaudo()
        {
            // The report is seeded with one photo so the form starts from a non-empty list. The
            // final assertion then requires the photo categories to equal, in order, exactly those
            // the service lists for inspection 2.
            var laudo = new InspecaoLaudoSCLV();
            laudo.InspecaoMovelLaudo.Fotos.Add(new InspecaoMovelFoto { CodCategoriaFoto = 11, Foto = Dados.Jpeg(System.Drawing.Color.Blue) });
            Tela.Executar(() =>
            {
                var form = new FormRelatorioInspecaoMovel(laudo);
                form.Show();
                // All four inspections in the period are listed, and the image list holds four
                // images to match the four items.
                Assert.Equal(new[] { "1", "2", "3", "4" }, Pesquisar(form));
                var item = Tela.Campo<ListView>(form, "listView1").Items["2"];
                // The item text holds a fixed prefix and ends with a newline followed by the
                // plate, so it spans two lines.
                Assert.StartsWith("Vistorias ", item.Text);
                Assert.EndsWith("\nQRS5E67", item.Text);
                Assert.Equal(4, Tela.Campo<ImageList>(form, "imageList1").Images.Count);
                Marcar(form, "2");
                // When a report is attached, marking an inspection leaves the form no longer
                // visible.
                Assert.False(form.Visible);
            });
            // This is read after Executar returns, so the form's work is finished. None of the
            // copied photos may be flagged as principal.
            var esperadas = VistoriaPro.PELSATRA.Servicos.WSEnvioUGC.ListarInspecaoMovelFoto(2);
            Assert.Equal(esperadas.Select(f => f.CodigoCategoriaFoto), laudo.InspecaoMovelLaudo.Fotos.Select(f => f.CodCategoriaFoto));
            Assert.All(laudo.InspecaoMovelLaudo.Fotos, f => Assert.False(f.Principal));
        }

        [Fact]
        public void SemLaudoRegistraAInspecaoLocalmente()
        {
            Tela.Executar(() =>
            {
                // A null report with false as the second argument stores the chosen inspection as
                // a new local record. The query below finds that record through its link to
                // original code 1, taking the highest code in case other records point to the same
                // original.
                var form = new FormRelatorioInspecaoMovel(null, false);
                form.Show();
                Pesquisar(form);
                Marcar(form, "1");
            });
            var salva = InspecaoMovel.BuscarPorCodigo((int)Dados.Valor("SELECT max(codigo) FROM inspecao_movel WHERE codigo_inspecao_movel_original = 1"));
            Assert.Equal("JKL4321", (string)salva.Placa);
            Assert.Equal(VistoriaPro.PELSATRA.Servicos.WSEnvioUGC.ListarInspecaoMovelCodigo(1).Single().DataInicio, salva.DataHoraAquisicaoLocal);
            Assert.Equal(VistoriaPro.PELSATRA.Servicos.WSEnvioUGC.ListarInspecaoMovelFoto(1).Count, salva.Fotos.Count);
            Assert.Equal(1, salva.Linha.Codigo);
        }

        [Fact]
        public void SomenteFotosTrocaAsFotosDoMovimentoSalvo()
        {
            // A movement saved beforehand, with true as the second argument, takes the photos-only
            // path. Marking inspection 3 replaces that record's photos, which the test checks by
            // reading the record again by its code.
            var movimento = Dados.Movimento("FOT1A23", DateTime.Now);
            Tela.Executar(() =>
            {
                var form = new FormRelatorioInspecaoMovel(movimento, true);
                form.Show();
                Pesquisar(form);
                Marcar(form, "3");
            });
            var fotos = InspecaoMovel.BuscarPorCodigo(movimento.Codigo).Fotos;
            Assert.Equal(VistoriaPro.PELSATRA.Servicos.WSEnvioUGC.ListarInspecaoMovelFoto(3).Select(f => f.Descricao), fotos.Select(f => f.Descricao));
        }

        [Fact]
        public void ComTipoListaSomenteAsInspecoesDaqueleTipo()
        {
            Tela.Executar(() =>
            {
                // The middle argument 2 restricts the listing by type, so only codes 2 and 4
                // appear. The form is closed explicitly because nothing is marked.
                var form = new FormRelatorioInspecaoMovel(null, 2, false);
                form.Show();
                Assert.Equal(new[] { "2", "4" }, Pesquisar(form));
                form.Close();
            });
        }
    }
}
