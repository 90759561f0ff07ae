// Own code of the client (CommonUtils), written from its callers: puts a screen in a dialog.
// The screen is the Form's direct child, because screens close their dialog with
// ((Form)Parent).DialogResult (uc_buscar_mov.cs, uc_direccion.cs). The callers then set
// KeyPreview, key handlers and CancelButton and call ShowDialog, sometimes more than once on the
// same Form (uc_mov.llamadaBuscar), so onActivar runs each time the dialog is shown.
using System.Windows.Forms;
using MetroFramework.Forms;

namespace CommonUtils
{
    public static class FormHelper
    {
        public static Form PonerObjetoEnForm(uc_objeto obj)
        {
            MetroForm f = new MetroForm();
            f.Text = obj.Titulo;
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowInTaskbar = false;
            f.MinimizeBox = false;
            f.MaximizeBox = false;
            f.ClientSize = obj.Size;
            f.StyleManager = TPV.contexto.StyleManager;
            if (f.StyleManager != null)
            {
                f.Style = f.StyleManager.Style;
                f.Theme = f.StyleManager.Theme;
                if (obj.StyleManager == null) obj.StyleManager = f.StyleManager;
                f.StyleManager.UpdateControl(obj);
            }
            obj.Dock = DockStyle.Fill;
            f.Controls.Add(obj);
            f.VisibleChanged += delegate
            {
                if (f.Visible) obj.onActivar();
            };
            return f;
        }
    }
}
