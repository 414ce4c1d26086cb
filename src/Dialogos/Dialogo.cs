/*
 * Static helpers that show modal message boxes, each with its own fixed caption and icon. The
 * alert and information boxes only offer OK.
 */
using System.Windows.Forms;

namespace VistoriaPro.PELSATRA.Controles.Dialogos
{
    public static class Dialogo
    {
        public static void MostraAlerta(string mensagem)
        {
            MessageBox.Show(mensagem, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void MostraInformacao(string mensagem)
        {
            MessageBox.Show(mensagem, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static bool MostraPergunta(string mensagem)
        {
            // The question box has only Yes and No, so any answer other than Yes returns false.
            return MessageBox.Show(mensagem, "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
