// Own code of the client (CommonUtils), written from its callers: the program's message boxes.
// The owner is the control the message is about (or null). Error is also called from
// BackgroundWorkers (uc_mant.bw_DoWork), so a message about a control is shown on that
// control's thread.
using System;
using System.Windows.Forms;

namespace CommonUtils
{
    public static class Msg
    {
        private const string Titulo = "TPV";

        public static void Show(Control owner, string texto)
        {
            Mostrar(owner, texto, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// An error; the exception's message, when given, is shown under the text.
        /// </summary>
        public static void Error(Control owner, string texto, Exception ex = null)
        {
            if (ex != null)
                texto = texto + Environment.NewLine + Environment.NewLine + ex.Message;
            Mostrar(owner, texto, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// A warning to take notice of.
        /// </summary>
        public static void Aten(Control owner, string texto)
        {
            Mostrar(owner, texto, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// A Yes/No question; Yes is the default answer.
        /// </summary>
        public static DialogResult Conf(Control owner, string texto)
        {
            return Mostrar(owner, texto, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// A Yes/No question before something that cannot be taken back (undo, delete); No is
        /// the default answer.
        /// </summary>
        public static DialogResult ConfPrec(Control owner, string texto)
        {
            return Mostrar(owner, texto, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
        }

        private static DialogResult Mostrar(Control owner, string texto, MessageBoxButtons botones, MessageBoxIcon icono, MessageBoxDefaultButton defecto)
        {
            if (owner != null && owner.InvokeRequired)
                return (DialogResult)owner.Invoke(new Func<DialogResult>(() => Mostrar(owner, texto, botones, icono, defecto)));
            Form ventana = owner != null && owner.IsHandleCreated ? owner.FindForm() : null;
            if (ventana != null && ventana.Visible)
                return MessageBox.Show(ventana, texto, Titulo, botones, icono, defecto);
            return MessageBox.Show(texto, Titulo, botones, icono, defecto);
        }
    }
}
