// Stand-in for the MetroFramework library, written from this program's callers.
using System.Windows.Forms;
using MetroFramework.Components;

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        public MetroStyleManager StyleManager { get; set; }

        public MetroColorStyle Style { get; set; }

        public MetroThemeStyle Theme { get; set; }
    }
}
