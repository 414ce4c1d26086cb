/*
 * Runs one screen chosen by the first command-line argument, with the remaining arguments as its
 * inputs. After the screen closes, it prints to the console what the screen produced, often by
 * reading the data again from the database or the UGC service. Culture is set to pt-BR first, so
 * numbers and dates in both the screens and the printed lines use that format. Report screens
 * share a fresh InspecaoLaudoSCLV with the form and then list its photos through EscreveFotos. An
 * unknown or missing screen name prints the usage line.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using VistoriaPro.PELSATRA.Controles.Controles;
using VistoriaPro.PELSATRA.Controles.Formularios;
using VistoriaPro.PELSATRA.Controles.Formularios.Autenticacao;
using VistoriaPro.PELSATRA.Controles.Formularios.Consultas;
using VistoriaPro.PELSATRA.Controles.Formularios.Relatorios;
using VistoriaPro.PELSATRA.Controles.Formularios.Rotinas;
using VistoriaPro.PELSATRA.Negocio;
using VistoriaPro.PELSATRA.Servicos;

namespace VistoriaPro.PELSATRA
{
    /// <summary>
    /// Início do programa: args[0] é o nome da tela, os demais são as suas entradas.
    /// Depois que a tela fecha, escreve no console o que ela devolveu.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // The default culture covers threads created later. The current thread already exists,
            // so it is set separately.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("pt-BR");
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("pt-BR");
            Application.EnableVisualStyles();

            // A missing args[0] becomes the empty string and falls to the default case. Each case
            // reads its inputs by index, so a missing input throws, and int.Parse throws on
            // non-numeric text.
            switch (args.Length > 0 ? args[0] : string.Empty)
            {
                case "FormInspecaoMovelLog":
                    new FormInspecaoMovelLog(InspecaoMovelLog.BuscarPorInspecaoMovel(int.Parse(args[1]))).ShowDialog();
                    break;
                case "FormSerieFormulario":
                    new FormSerieFormulario().ShowDialog();
                    break;
                case "FormCorrigirInspecaoMovel":
                    {
                        // The inspection is fetched again after the dialog, so the printed plate,
                        // chassis and OS are the service's current data, not the object the form
                        // was given.
                        var inspecao = BuscarInspecaoUGC(args[1]);
                        // This prints the DialogResult, such as OK or Cancel.
                        Console.WriteLine(new FormCorrigirInspecaoMovel(inspecao).ShowDialog());
                        inspecao = BuscarInspecaoUGC(args[1]);
                        Console.WriteLine($"Placa: {inspecao.Placa}, Chassi: {inspecao.Chassi}, OS: {inspecao.OrdemServico}");
                        break;
                    }
                case "FormDatasInspecaoMovel":
                    {
                        var inspecao = BuscarInspecaoUGC(args[1]);
                        Console.WriteLine(new FormDatasInspecaoMovel(inspecao).ShowDialog());
                        inspecao = BuscarInspecaoUGC(args[1]);
                        Console.WriteLine($"Início: {inspecao.DataInicio}, Fim: {inspecao.DataFim}");
                        break;
                    }
                case "FormMedicoesFrenometro":
                    {
                        var laudo = new InspecaoLaudoSCLV();
                        new FormMedicoesFrenometro(laudo).ShowDialog();
                        // Frenometro stays null if the form set nothing. Otherwise every public
                        // property is printed by reflection, and a null reading shows as empty
                        // text.
                        var f = laudo.Frenometro;
                        Console.WriteLine(f == null ? "Sem medições de frenômetro" : string.Join(Environment.NewLine,
                            f.GetType().GetProperties().Select(p => $"{p.Name}: {p.GetValue(f)}")));
                        break;
                    }
                case "FormPedido":
                    {
                        // The CNPJ comes from the first orgao row, so an empty orgao table makes
                        // this line throw.
                        var form = new FormPedido(args[1], int.Parse(args[2]), Orgao.Instancia.CNPJ);
                        form.ShowDialog();
                        var p = form.Saida;
                        Console.WriteLine(p == null ? "Nenhum pedido" : $"Pedido {p.Id}: {p.Chassi}, {p.ValorTotal}, {p.SituacaoPagamento}, {p.DataCadastro}");
                        break;
                    }
                case "FormKitCamera":
                    new FormKitCamera().ShowDialog();
                    // Kits are reloaded from the table, so the output shows the enabled state the
                    // form left behind.
                    foreach (var kit in KitCamera.BuscarTodos())
                        Console.WriteLine($"{kit.Nome}: {(kit.Habilitado ? "habilitado" : "desabilitado")}");
                    break;
                case "FormConsultarTaxa":
                    new FormConsultarTaxa().ShowDialog();
                    break;
                case "FormTaxa":
                    {
                        // args[2] is a comma-separated list of codes; for example, "3,7" becomes
                        // [3, 7]. A space or an empty item makes int.Parse throw.
                        var servicos = args[2].Split(',').Select(int.Parse).ToList();
                        var form = new FormTaxa(args[1], servicos, null, Orgao.Instancia.CNPJ);
                        form.ShowDialog();
                        var t = form.Saida;
                        Console.WriteLine(t == null ? "Nenhuma taxa" : $"Taxa {t.Id}: {t.NumeroTaxa}, {t.Chassi}, {t.Valor}, pago: {t.Pago}");
                        break;
                    }
                case "FormCameraIP":
                    {
                        var laudo = new InspecaoLaudoSCLV();
                        // When the optional third argument is absent, "CameraIP" is used.
                        new FormCameraIP(laudo, args[1], args.Length > 2 ? args[2] : "CameraIP").ShowDialog();
                        EscreveFotos(laudo.InspecaoMovelLaudo.Fotos);
                        break;
                    }
                case "FormConsultarMarcaModelo":
                    {
                        var form = new FormConsultarMarcaModelo(WSEnvioUGC.ListarMarcaModelo());
                        form.ShowDialog();
                        Console.WriteLine(form.Saida == null ? "Nenhuma marca/modelo" : $"{form.Saida.Codigo}: {form.Saida}");
                        break;
                    }
                case "FormSelecionarMovimentos":
                    {
                        var form = new FormSelecionarMovimentos();
                        form.ShowDialog();
                        // When Retorno is null, the null-conditional operator yields null and the
                        // "Nenhum movimento" line is printed.
                        var m = form.Retorno?.InspecaoMovel;
                        Console.WriteLine(m == null ? "Nenhum movimento" : $"Movimento {m.Codigo}: {m.Placa} {m.Chassi} {m.DataHoraAquisicaoLocal}");
                        break;
                    }
                case "FormRelatorioInspecaoMovel":
                    RelatorioInspecaoMovel(args);
                    break;
                case "CertificadoInspecaoMovel":
                    {
                        var certificado = new CertificadoInspecaoMovel { Dock = DockStyle.Fill };
                        // The form takes the control's size before the dialog is shown, and
                        // docking then keeps the control filling the form.
                        var form = new Form { Text = "Inspeção móvel", ClientSize = certificado.Size };
                        form.Controls.Add(certificado);
                        certificado.InicializaUGC(int.Parse(args[1]), args[2], args[3], args.Length > 4 ? args[4] : null);
                        form.ShowDialog();
                        var erros = new ErrorProvider();
                        // On failure, this prints the error text the ErrorProvider holds for the
                        // certificate control itself. If no error is set there, it prints an empty
                        // line.
                        Console.WriteLine(certificado.Validar(erros, true) ? "Inspeção válida" : erros.GetError(certificado));
                        break;
                    }
                default:
                    Console.WriteLine("Uso: Vistoria.exe <tela> [entradas]");
                    break;
            }
        }

        static Servicos.UGC.InspecaoMovel BuscarInspecaoUGC(string codigo)
        {
            // First throws when the service returns no inspection for the code.
            return WSEnvioUGC.ListarInspecaoMovelCodigo(int.Parse(codigo)).First();
        }

        static void RelatorioInspecaoMovel(string[] args)
        {
            // args[1] picks the report mode. Any other value shows no form and prints nothing.
            switch (args[1])
            {
                case "laudo":
                    {
                        var laudo = new InspecaoLaudoSCLV();
                        new FormRelatorioInspecaoMovel(laudo).ShowDialog();
                        EscreveFotos(laudo.InspecaoMovelLaudo.Fotos);
                        break;
                    }
                case "registrar":
                case "tipo":
                    {
                        // "tipo" passes args[2] as a number to the three-argument constructor,
                        // while "registrar" uses the two-argument one.
                        var form = args[1] == "tipo" ? new FormRelatorioInspecaoMovel(null, int.Parse(args[2]), false) : new FormRelatorioInspecaoMovel(null, false);
                        var movimento = (InspecaoMovel)null;
                        // Movimento is copied as the form closes, whichever way it closes, and
                        // printed once ShowDialog returns.
                        form.FormClosing += (s, e) => movimento = form.Movimento;
                        form.ShowDialog();
                        Console.WriteLine(movimento == null ? "Nenhuma inspeção registrada" : $"Inspeção registrada: {movimento.Codigo}, original {movimento.CodigoInspecaoMovelOriginal}, {movimento.Placa}");
                        break;
                    }
                case "fotos":
                    {
                        var codigo = int.Parse(args[2]);
                        new FormRelatorioInspecaoMovel(InspecaoMovel.BuscarPorCodigo(codigo), true).ShowDialog();
                        // The inspection is read again after the dialog, so the listed photos are
                        // the stored ones at that point.
                        EscreveFotos(InspecaoMovel.BuscarPorCodigo(codigo).Fotos);
                        break;
                    }
            }
        }

        static void EscreveFotos(List<InspecaoMovelFoto> fotos)
        {
            // Each line looks like "Categoria 2 Frente: 51234 bytes, principal". A photo with null
            // bytes prints 0 bytes, and only a principal photo gets the last part.
            Console.WriteLine($"Fotos: {fotos.Count}");
            foreach (var foto in fotos)
                Console.WriteLine($"Categoria {foto.CodCategoriaFoto} {foto.Descricao}: {foto.Foto?.Length ?? 0} bytes{(foto.Principal ? ", principal" : string.Empty)}");
        }
    }
}
