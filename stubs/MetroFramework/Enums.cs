// Stand-in for the MetroFramework library, written from this program's callers.
// The style enums the client names (always fully qualified, MetroFramework.X.Y).
namespace MetroFramework
{
    public enum MetroColorStyle { Default, Blue, Green, Grey }

    public enum MetroThemeStyle { Default, Light, Dark }

    public enum MetroLabelSize { Small, Medium, Tall }

    public enum MetroLabelWeight { Light, Bold }

    public enum MetroTextBoxSize { Small, Medium }

    public enum MetroDateTimeSize { Small, Medium }

    public enum MetroComboBoxWeight { Light, Regular }

    public enum MetroTabControlSize { Medium, Tall }

    public enum MetroTabControlWeight { Light, Regular }
}
