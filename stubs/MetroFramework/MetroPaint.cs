// Stand-in for the MetroFramework library, written from this program's callers.
// Only MetroPaint.BorderColor.TabControl.Normal(theme) is called (uc_mov.cs), for a panel's back colours.
using System.Drawing;

namespace MetroFramework.Drawing
{
    public static class MetroPaint
    {
        public static class BorderColor
        {
            public static class TabControl
            {
                public static Color Normal(MetroThemeStyle theme)
                {
                    return theme == MetroThemeStyle.Dark ? Color.FromArgb(68, 68, 68) : Color.FromArgb(204, 204, 204);
                }
            }
        }
    }
}
