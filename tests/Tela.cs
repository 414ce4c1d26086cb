/*
 * Runs all screen work on one background STA thread with pt-BR culture, fed from a blocking queue.
 * Executar queues an action, blocks the caller until it finishes or two minutes pass, and rethrows
 * any exception with its original stack. Campo and Chamar reach private fields and methods by
 * reflection, and Clicar presses a button reached through its field. ComDialogos relies on modal
 * windows running their own message loop on that thread, where a WinForms timer finds and answers
 * each new dialog.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace Vistoria.Tests
{
    /// <summary>
    /// Runs the screens on one UI thread, reaches their controls by name and answers the dialogs
    /// they open.
    /// </summary>
    static class Tela
    {
        /// <summary>
        /// Only the UI thread consumes this queue, so actions run one at a time in the order they
        /// were added.
        /// </summary>
        static readonly BlockingCollection<Action> fila = new BlockingCollection<Action>();

        static Tela()
        {
            var thread = new Thread(() =>
            {
                // Both cultures are set to pt-BR so that dates and decimal values are parsed and
                // formatted as the assertions expect.
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("pt-BR");
                foreach (var acao in fila.GetConsumingEnumerable())
                    acao();
            }) { IsBackground = true };
            // The apartment state must be set before Start, because WinForms controls and dialogs
            // need STA.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Executar(Action acao)
        {
            Exception erro = null;
            using (var feito = new ManualResetEventSlim())
            {
                // Exceptions are caught inside the queued action so the UI thread keeps serving
                // later tests. The event is set in finally so the caller is released even when the
                // action throws.
                fila.Add(() =>
                {
                    try { acao(); }
                    catch (Exception e) { erro = e; }
                    finally { feito.Set(); }
                });
                // A dialog left unanswered blocks the UI thread, and every later queued action
                // waits behind it. The caller gets a TimeoutException after two minutes instead of
                // hanging.
                if (!feito.Wait(TimeSpan.FromMinutes(2)))
                    throw new TimeoutException("A tela não respondeu.");
            }
            // Capture keeps the stack trace from the UI thread, so the failing assertion shows
            // where it happened.
            if (erro != null)
                ExceptionDispatchInfo.Capture(erro).Throw();
        }

        public static T Executar<T>(Func<T> funcao)
        {
            T resultado = default(T);
            Executar(() => { resultado = funcao(); });
            return resultado;
        }

        public static T Campo<T>(object objeto, string nome)
        {
            // Walks up through the base types because DeclaredOnly hides inherited fields, and the
            // first type that declares the name wins. The cast throws InvalidCastException if the
            // field holds another type.
            for (var tipo = objeto.GetType(); tipo != null; tipo = tipo.BaseType)
            {
                var campo = tipo.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (campo != null)
                    return (T)campo.GetValue(objeto);
            }
            throw new MissingFieldException(objeto.GetType().Name, nome);
        }

        public static object Chamar(object objeto, string metodo, params object[] argumentos)
        {
            // GetMethod throws AmbiguousMatchException for overloaded names, so only unique method
            // names can be called this way.
            return objeto.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(objeto, argumentos);
        }

        public static void Clicar(object form, string botao)
        {
            // PerformClick raises Click only when the button can be selected, which is why the
            // tests Show the form first.
            Campo<Button>(form, botao).PerformClick();
        }

        /// <summary>
        /// Runs the action and answers the modal windows it opens, in order: each window is given to
        /// the next answer; a message box with no answer left gets Yes. Returns the message boxes' texts.
        /// </summary>
        public static List<string> ComDialogos(Action acao, params Action<Form>[] respostas)
        {
            var mensagens = new List<string>();
            var pendentes = new Queue<Action<Form>>(respostas);
            var tratados = new HashSet<Form>();
            // A WinForms timer ticks on this thread only while a message loop runs, and a modal
            // dialog opened by the action provides one. Every 100 ms the handler picks out modal,
            // visible forms that have not yet been handled.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !tratados.Contains(f)).ToList())
                {
                    tratados.Add(form);
                    // Message boxes are recognised by the runtime type name of their form.
                    var ehMensagem = form.GetType().Name == "MessageBoxForm";
                    if (ehMensagem)
                        mensagens.Add(TextoMensagem(form));
                    // Queued answers go to windows in the order they are found, message boxes
                    // included. Once the answers run out, message boxes get Yes and other windows
                    // are left open.
                    if (pendentes.Count > 0)
                        pendentes.Dequeue()(form);
                    else if (ehMensagem)
                        form.DialogResult = DialogResult.Yes;
                }
            };
            timer.Start();
            try { acao(); }
            finally { timer.Stop(); timer.Dispose(); }
            return mensagens;
        }

        /// <summary>
        /// A ready-made answer that closes a dialog with No, for passing to ComDialogos.
        /// </summary>
        public static readonly Action<Form> Nao = f => f.DialogResult = DialogResult.No;

        static string TextoMensagem(Form mensagem)
        {
            var campo = mensagem.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            // Reads the private text field when it exists and falls back to the window title
            // otherwise.
            return campo?.GetValue(mensagem) as string ?? mensagem.Text;
        }
    }
}
