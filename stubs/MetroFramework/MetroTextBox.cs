// Stand-in for the MetroFramework library, written from this program's callers.
// A TextBox plus the members the designer code sets. Every caller hides CustomButton (Visible = false,
// Image = null), so it is never added to the control; it only has to exist and take its settings.
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroTextBox : TextBox
    {
        public MetroTextButton CustomButton { get; } = new MetroTextButton();

        public MetroTextBoxSize FontSize { get; set; } = MetroTextBoxSize.Small;

        public bool UseSelectable { get; set; }

        public string WaterMark { get; set; } = "";

        public Color WaterMarkColor { get; set; }

        public Font WaterMarkFont { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                CustomButton.Dispose();
            base.Dispose(disposing);
        }

        public class MetroTextButton : Button
        {
            public MetroColorStyle Style { get; set; }

            public MetroThemeStyle Theme { get; set; }

            public bool UseSelectable { get; set; }
        }
    }
}
