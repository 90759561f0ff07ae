// Own code of the client (TPV), written from its callers Program.Main and mainface: the main
// window. bind() builds the menus from the server's menuDto/submenuDto/botonDto rows (mainface);
// a menu item opens its screen in a tab of pageCollection1, and LAyuda shows the item's help
// text while the pointer is on it, _version otherwise. The screen of the tab shown is activated
// (uc_objeto.onActivar), once the work that showed it is done, so a screen that mainface has
// just put on a new tab is activated after its bind().
using System;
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
