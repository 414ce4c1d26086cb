/*
 * Borderless, topmost waiting window centered on screen, showing one message in a bordered label
 * that fills it. It has no buttons, so the caller closes it; ExecutaMetodo closes it in a finally
 * block.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VistoriaPro.PELSATRA.Controles.Formularios
{
    /// <summary>
    /// Janela de espera exibida enquanto um processamento é executado.
    /// </summary>
    public class FormAguarde : Form
    {
        public FormAguarde(string mensagem)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            Size = new Size(300, 60);
            Controls.Add(new Label { Text = mensagem, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, BorderStyle = BorderStyle.FixedSingle });
        }
    }
}
