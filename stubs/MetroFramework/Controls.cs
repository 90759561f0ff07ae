// Stand-in for the MetroFramework library, written from this program's callers.
// Each control is the WinForms control that fits, plus the members this program sets that its base lacks.
// Properties that only style a control store their value; nothing is painted differently.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Components;

namespace MetroFramework.Controls
{
    public class MetroUserControl : UserControl
    {
        public MetroStyleManager StyleManager { get; set; }

        public MetroColorStyle Style { get; set; }

        public MetroThemeStyle Theme { get; set; }

        public bool UseSelectable { get; set; }
    }

    public class MetroLabel : Label
    {
        public MetroLabelSize FontSize { get; set; } = MetroLabelSize.Medium;

        public MetroLabelWeight FontWeight { get; set; } = MetroLabelWeight.Light;

        public bool UseCustomForeColor { get; set; }

        public bool UseStyleColors { get; set; }

        public bool WrapToLine { get; set; }
    }

    public class MetroPanel : Panel
    {
        public MetroColorStyle Style { get; set; }

        public MetroThemeStyle Theme { get; set; }

        public bool UseCustomBackColor { get; set; }

        public Color CustomBackColorBlack { get; set; }

        public Color CustomBackColorLight { get; set; }

        public bool HorizontalScrollbar { get; set; }

        public bool HorizontalScrollbarBarColor { get; set; }

        public bool HorizontalScrollbarHighlightOnWheel { get; set; }

        public int HorizontalScrollbarSize { get; set; }

        public bool VerticalScrollbar { get; set; }

        public bool VerticalScrollbarBarColor { get; set; }

        public bool VerticalScrollbarHighlightOnWheel { get; set; }

        public int VerticalScrollbarSize { get; set; }
    }

    public class MetroComboBox : ComboBox
    {
        public MetroComboBoxWeight FontWeight { get; set; } = MetroComboBoxWeight.Regular;

        public bool UseSelectable { get; set; }
    }

    public class MetroGrid : DataGridView
    {
        public MetroStyleManager StyleManager { get; set; }

        // The grid's own default styles, given back when a caller sets one to null
        // (utilidades.gridconmojo, through a DataGridView reference), as the library's grid paints
        // with its theme then; Mono would keep the null and throw while painting.
        private readonly DataGridViewCellStyle celdas, cabeceras, filas;

        public MetroGrid()
        {
            celdas = DefaultCellStyle.Clone();
            cabeceras = ColumnHeadersDefaultCellStyle.Clone();
            filas = RowHeadersDefaultCellStyle.Clone();
        }

        protected override void OnDefaultCellStyleChanged(System.EventArgs e)
        {
            if (DefaultCellStyle == null) DefaultCellStyle = celdas.Clone();
            else base.OnDefaultCellStyleChanged(e);
        }

        protected override void OnColumnHeadersDefaultCellStyleChanged(System.EventArgs e)
        {
            if (ColumnHeadersDefaultCellStyle == null) ColumnHeadersDefaultCellStyle = cabeceras.Clone();
            else base.OnColumnHeadersDefaultCellStyleChanged(e);
        }

        protected override void OnRowHeadersDefaultCellStyleChanged(System.EventArgs e)
        {
            if (RowHeadersDefaultCellStyle == null) RowHeadersDefaultCellStyle = filas.Clone();
            else base.OnRowHeadersDefaultCellStyleChanged(e);
        }

        // Mono's combo box cell shows its value as it is (an id); on .NET it shows the
        // DisplayMember of the item of its DataSource whose ValueMember is that value.
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewComboBoxColumn c = e.ColumnIndex >= 0 ? Columns[e.ColumnIndex] as DataGridViewComboBoxColumn : null;
            if (c != null && c.DataSource != null && e.Value != null && !string.IsNullOrEmpty(c.ValueMember) && !string.IsNullOrEmpty(c.DisplayMember))
                foreach (object o in ListBindingHelper.GetList(c.DataSource) as System.Collections.IEnumerable)
                    if (e.Value.Equals(TypeDescriptor.GetProperties(o)[c.ValueMember].GetValue(o)))
                    {
                        e.Value = TypeDescriptor.GetProperties(o)[c.DisplayMember].GetValue(o);
                        e.FormattingApplied = true;
                        break;
                    }
            base.OnCellFormatting(e);
        }
    }

    public class MetroButton : Button
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroDateTime : DateTimePicker
    {
        public MetroDateTimeSize FontSize { get; set; } = MetroDateTimeSize.Medium;

        // A bound DateTime? without a value reaches the picker as DateTime.MinValue under Mono, which
        // throws; .NET's binding leaves the picker as it is then, and so does this.
        public new System.DateTime Value
        {
            get { return base.Value; }
            set { if (value >= MinDate && value <= MaxDate) base.Value = value; }
        }
    }

    public class MetroTile : Button
    {
        // The library's tile is a container; the designer code sets this to null.
        public Control ActiveControl { get; set; }

        public Image TileImage
        {
            get { return Image; }
            set { Image = value; }
        }

        public ContentAlignment TileImageAlign
        {
            get { return ImageAlign; }
            set { ImageAlign = value; }
        }

        public bool UseTileImage { get; set; }

        public bool UseSelectable { get; set; }
    }

    public class MetroIconButton : Button
    {
        public Image IconoBoton
        {
            get { return Image; }
            set { Image = value; }
        }

        public bool ApplyGrayToIcon { get; set; }

        // ucObservaciones sets it to whether the observations text has several lines (highlight).
        public bool StyleColorMode { get; set; }

        public bool UseSelectable { get; set; }
    }

    public class MetroContextMenu : ContextMenuStrip
    {
        public MetroContextMenu(IContainer container) : base(container)
        {
        }

        public MetroStyleManager StyleManager { get; set; }
    }

    public class MetroTabControl : TabControl
    {
        public MetroTabControlSize FontSize { get; set; } = MetroTabControlSize.Medium;

        public MetroTabControlWeight FontWeight { get; set; } = MetroTabControlWeight.Light;

        public bool UseSelectable { get; set; }

        public bool UseStyleLabels { get; set; }
    }

    public class MetroToggle : CheckBox
    {
        public bool DisplayStatus { get; set; }

        public bool UseSelectable { get; set; }
    }

    public class MetroCheckBox : CheckBox
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroProgressSpinner : ProgressBar
    {
        public bool UseSelectable { get; set; }
    }
}
