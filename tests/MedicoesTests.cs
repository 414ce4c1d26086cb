/*
 * Checks that FormMedicoesFrenometro writes typed readings into the report's Frenometro, clears
 * them when its box is unchecked, and refuses decimal values outside its format while staying
 * open.
 */
using System.Windows.Forms;
using VistoriaPro.PELSATRA.Controles.Formularios;
using VistoriaPro.PELSATRA.Negocio;
using Xunit;

namespace Vistoria.Tests
{
    public class MedicoesTests
    {
        [Fact]
        public void MedicoesDigitadasChegamAoLaudoEDesmarcarDesanexa()
        {
            var laudo = new InspecaoLaudoSCLV();
            Tela.Executar(() =>
            {
                var form = new FormMedicoesFrenometro(laudo);
                form.Show();
                Tela.Campo<CheckBox>(form, "chkMedicoesFrenometro").Checked = true;
                // A comma is taken as the decimal separator: 12345,67 becomes 12345.67m, with five
                // integer digits and two decimals.
                Tela.Campo<TextBox>(form, "txtEixoDianteiroPesoEstatico").Text = "12345,67";
                Tela.Campo<TextBox>(form, "txtTotalEficiencia").Text = "80";
                // ValidateChildren runs the field validation before the save click.
                form.ValidateChildren();
                Tela.Clicar(form, "btnSalvarMedicoesFrenometro");
            });
            Assert.Equal(12345.67m, laudo.Frenometro.EixoDianteiroPesoEstatico);
            Assert.Equal(80m, laudo.Frenometro.TotalEficiencia);

            Tela.Executar(() =>
            {
                var form = new FormMedicoesFrenometro(laudo);
                form.Show();
                // Unchecking on a new form opened over the same report sets laudo.Frenometro to
                // null.
                Tela.Campo<CheckBox>(form, "chkMedicoesFrenometro").Checked = false;
                form.Close();
            });
            Assert.Null(laudo.Frenometro);
        }

        /// <summary>
        /// The cases are six integer digits, three decimals, two separators, and six integer digits
        /// with one decimal; each one is refused.
        /// </summary>
        [Theory]
        [InlineData("123456")]
        [InlineData("12,345")]
        [InlineData("1,2,3")]
        [InlineData("123456,1")]
        public void ValorDecimalForaDoFormatoERecusado(string valor)
        {
            var laudo = new InspecaoLaudoSCLV();
            var erro = Tela.Executar(() =>
            {
                var form = new FormMedicoesFrenometro(laudo);
                form.Show();
                Tela.Campo<CheckBox>(form, "chkMedicoesFrenometro").Checked = true;
                var campo = Tela.Campo<TextBox>(form, "txtTotalPesoDinamico");
                campo.Text = valor;
                Tela.Clicar(form, "btnSalvarMedicoesFrenometro");
                var mensagem = Tela.Campo<ErrorProvider>(form, "errorProvider1").GetError(campo);
                Assert.True(form.Visible);
                form.Close();
                return mensagem;
            });
            // Every case yields a message with this phrase, the three-decimal one included, so the
            // message states the whole format.
            Assert.Contains("no máximo 5 casas inteiras", erro);
        }
    }
}
