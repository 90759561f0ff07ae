// Stand-in for the MetroFramework library, written from this program's callers.
// A date typed as text. Unlike a DateTimePicker it takes any DateTime, including the new DateTime(0)
// the designer code sets and the DateTime.MinValue the screens use for "no date"; that value shows as
// an empty box, and an empty box reads back as DateTime.MinValue. The text is read with DateFormat
// (plus TimeFormat when given); text that does not parse leaves the last value in place.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroDateTimeControl : TextBox
    {
        private DateTime _value = DateTime.MinValue;
        private string _dateFormat = "d";
        private string _timeFormat = "";

        public string DateFormat
        {
            get { return _dateFormat; }
            set { _dateFormat = value ?? ""; Text = Mostrar(_value); }
        }

        public string TimeFormat
        {
            get { return _timeFormat; }
            set { _timeFormat = value ?? ""; Text = Mostrar(_value); }
        }

        public DateTime MinDate { get; set; } = DateTime.MinValue;

        public DateTime MaxDate { get; set; } = DateTime.MaxValue;

        public bool UseSelectable { get; set; }

        public DateTime Value
        {
            get
            {
                string texto = Text.Trim();
                if (texto == Mostrar(_value)) return _value;
                if (texto.Length == 0) return DateTime.MinValue;
                DateTime leida;
                if (DateTime.TryParseExact(texto, Formato, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out leida))
                    return leida;
                return _value;
            }
            set
            {
                _value = value;
                Text = Mostrar(value);
            }
        }

        private string Formato
        {
            get { return _timeFormat.Length == 0 ? _dateFormat : _dateFormat + " " + _timeFormat; }
        }

        private string Mostrar(DateTime fecha)
        {
            return fecha == DateTime.MinValue ? "" : fecha.ToString(Formato, CultureInfo.CurrentCulture);
        }
    }
}
