// Own code of the client (TPV), written from its callers Program.Main and mainface: the main
// window. bind() builds the menus from the server's menuDto/submenuDto/botonDto rows (mainface);
// a menu item opens its screen in a tab of pageCollection1, and LAyuda shows the item's help
// text while the pointer is on it, _version otherwise. The screen of the tab shown is activated
// (uc_objeto.onActivar), once the work that showed it is done, so a screen that mainface has
// just put on a new tab is activated after its bind(). LNotificaciones shows how many of the
// logged-in user's notices are unread and opens them (FormNotificaciones); unread ones are shown
// when the window opens.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonUtils;
using CommonUtils.objetosDTOs;
using MetroFramework.Forms;

namespace TPV
{
    public partial class Main : MetroForm
    {
        /// <summary>
        /// The text of LAyuda when no menu item is pointed at.
        /// </summary>
        public string _version;

        private bool activacionPendiente = false;

        /// <summary>
        /// The logged-in user's notices, read by bind().
        /// </summary>
        private List<avisoDto> avisos = new List<avisoDto>();

        public Main()
        {
            InitializeComponent();
            _version = "TPV " + new objetoDto().Version;
            LAyuda.Text = _version;
        }

        /// <summary>
        /// The menus from the server.
        /// </summary>
        public void bind()
        {
            new mainface(this).CargarMenu();
            avisos = new ListasDatos().buscar<avisoDto>(new avisoDto { IdUsuario = contexto.idUsuario });
            MostrarPendientes(avisos.FindAll(a => !a.Leido).Count);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (avisos.Exists(a => !a.Leido))
                AbrirNotificaciones();
        }

        private void LNotificaciones_Click(object sender, EventArgs e)
        {
            AbrirNotificaciones();
        }

        /// <summary>
        /// The notices in FormNotificaciones; ticking one read or unread updates the count.
        /// </summary>
        private void AbrirNotificaciones()
        {
            FormNotificaciones form = new FormNotificaciones();
            form.Notificaciones.NumPendientesCambio += MostrarPendientes;
            foreach (avisoDto aviso in avisos)
                form.Notificaciones.AddNotification(aviso);
            form.Show(this);
        }

        /// <summary>
        /// The count of unread notices; a notice is ticked in the background, so the count may come
        /// from another thread.
        /// </summary>
        private void MostrarPendientes(int pendientes)
        {
            if (InvokeRequired)
                BeginInvoke(new Action<int>(MostrarPendientes), pendientes);
            else
                LNotificaciones.Text = "Notificaciones sin leer: " + pendientes;
        }

        private void pageCollection1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ActivarPestana();
        }

        private void pageCollection1_ControlAdded(object sender, ControlEventArgs e)
        {
            // A new tab: its screen is added to it after the tab is selected.
            e.Control.ControlAdded += delegate { ActivarPestana(); };
        }

        private void pageCollection1_MouseUp(object sender, MouseEventArgs e)
        {
            // A right click on the selected tab offers to close its screen.
            if (e.Button == MouseButtons.Right && pageCollection1.SelectedIndex >= 0 && pageCollection1.GetTabRect(pageCollection1.SelectedIndex).Contains(e.Location))
                menuPestanas.Show(pageCollection1, e.Location);
        }

        private void cerrarPestana_Click(object sender, EventArgs e)
        {
            TabPage page = pageCollection1.SelectedTab;
            // Mono neither shows the tab that takes the place of the selected one removed nor moves
            // the focus out of it: the tab before it (after it, for the first) is selected and the
            // focus put on the tabs first.
            if (pageCollection1.TabCount > 1)
                pageCollection1.SelectedIndex = pageCollection1.SelectedIndex > 0 ? pageCollection1.SelectedIndex - 1 : 1;
            pageCollection1.Focus();
            pageCollection1.TabPages.Remove(page);
            page.Dispose();
        }

        private void ActivarPestana()
        {
            if (!IsHandleCreated)
            {
                ActivarSeleccionada();
                return;
            }
            if (activacionPendiente)
                return;
            activacionPendiente = true;
            BeginInvoke(new MethodInvoker(ActivarSeleccionada));
        }

        private void ActivarSeleccionada()
        {
            activacionPendiente = false;
            TabPage page = pageCollection1.SelectedTab;
            if (page == null)
                return;
            foreach (Control c in page.Controls)
            {
                uc_objeto uc = c as uc_objeto;
                if (uc != null)
                    uc.onActivar();
            }
        }
    }
}
