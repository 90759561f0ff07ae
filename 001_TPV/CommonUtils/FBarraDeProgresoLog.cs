// Own code of the client, written from its callers: a progress bar with a log, for a long task that
// runs on its own thread (uc_clientes' customer export). The task feeds it from that thread, so
// every call is carried to the form's thread; the form is closed by the user, with Cerrar once the
// progress reaches its maximum.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonUtils
{
    /// <summary>
    /// The kind of a log line: normal, or a warning (shown in another colour).
    /// </summary>
    public enum TipoLog
    {
        Normal,
        Advertencia
    }

    public partial class FBarraDeProgresoLog : Form
    {
        public FBarraDeProgresoLog(string titulo)
        {
            InitializeComponent();
            Text = titulo;
            // The handle exists from here on, so the task may log before ShowDialog is reached.
            CreateHandle();
        }

        public void SetProgressParam(int minimo, int maximo, int valor)
        {
            EnUI(delegate
            {
                progreso.Minimum = minimo;
                progreso.Maximum = maximo;
                PonerProgreso(valor);
            });
        }

        public void AddLogMessage(string mensaje, TipoLog tipo)
        {
            EnUI(delegate { Anotar(mensaje, tipo); });
        }

        /// <summary>
        /// A log line, and the progress reached with it.
        /// </summary>
        public void AddLogMessage(string mensaje, TipoLog tipo, int valor)
        {
            EnUI(delegate
            {
                Anotar(mensaje, tipo);
                PonerProgreso(valor);
            });
        }

        private void Anotar(string mensaje, TipoLog tipo)
        {
            ListViewItem item = lvLog.Items.Add(mensaje);
            if (tipo == TipoLog.Advertencia)
                item.ForeColor = Color.DarkOrange;
            item.EnsureVisible();
        }

        private void PonerProgreso(int valor)
        {
            progreso.Value = Math.Max(progreso.Minimum, Math.Min(progreso.Maximum, valor));
            if (progreso.Value == progreso.Maximum)
            {
                bCerrar.Enabled = true;
                bCerrar.Focus();
            }
        }

        /// <summary>
        /// Runs a on the form's thread; calls made after the form is gone are dropped.
        /// </summary>
        private void EnUI(MethodInvoker a)
        {
            if (IsDisposed)
                return;
            if (!InvokeRequired)
            {
                a();
                return;
            }
            try
            {
                BeginInvoke(a);
            }
            catch (InvalidOperationException)
            {
                // Closed in the meantime.
            }
        }

        private void bCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
