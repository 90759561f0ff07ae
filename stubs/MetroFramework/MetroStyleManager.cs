// Stand-in for the MetroFramework library, written from this program's callers.
// The style manager is only handed around (StyleManager properties), read for Theme/Style, and asked to
// UpdateControl a new screen; the stand-in draws nothing, so it only stores its values.
using System.ComponentModel;
using System.Windows.Forms;

namespace MetroFramework.Components
{
    public class MetroStyleManager : Component
    {
        public MetroStyleManager()
        {
        }

        public MetroStyleManager(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        public MetroThemeStyle Theme { get; set; } = MetroThemeStyle.Light;

        public MetroColorStyle Style { get; set; } = MetroColorStyle.Blue;

        public ContainerControl Owner { get; set; }

        // The library restyles the control with the manager's theme; the stand-in paints plain WinForms.
        public void UpdateControl(Control ctrl)
        {
        }
    }
}
