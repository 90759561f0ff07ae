/*
 * A single-line observations box with a button that opens a larger text editor in a modal dialog.
 * Every change is reported through OnSetText, and a different flag marks each path: typing sets
 * textChange, accepting the dialog sets desdePopup, and leaving the box sets exit. Enter moves
 * focus on, while Shift+Enter opens the editor.
 */
using System;
using System.Windows.Forms;
using MetroFramework.Forms;
using MetroFramework.Controls;
using CommonUtils;

namespace TPV
{
    public partial class ucObservaciones : MetroFramework.Controls.MetroUserControl
    {
        public delegate void SetText(string text, bool desdePopup, bool exit, bool textChange);
        public event SetText OnSetText;

        public ucObservaciones()
        {
            InitializeComponent();
        }

        public void setText(string s)
        {
            TBObservaciones.Text = s;
        }

        public void setTextBoxEnable(bool enable)
        {
            TBObservaciones.Enabled = enable;
        }

        public string getText()
        {
            return TBObservaciones.Text;
        }

        private void TBObservaciones_TextChanged(object sender, EventArgs e)
        {
            bool MultiplesLineas = false;

            string texto = TBObservaciones.Text;
            if (!string.IsNullOrEmpty(texto))
            {
                string[] dividido = texto.Split('\n');

                int maximo = dividido.Length;

                // The flag is set when the text holds at least one '\n'. For example, "a\nb"
                // splits into 2 parts and gives true. Empty text skips the split and leaves it
                // false.
                MultiplesLineas = maximo > 1;
            }

            buttonObs.StyleColorMode = MultiplesLineas;

            if (OnSetText != null)
            {
                OnSetText(texto, false, false, true);
            }
        }

        private void buttonObs_Click(object sender, EventArgs e)
        {
            ucEdicionTexto uc = new ucEdicionTexto(TBObservaciones.Text);
            Form f = FormHelper.PonerObjetoEnForm(uc);
            // Escape closes the dialog through the editor's cancel button, so the box text stays
            // unchanged.
            f.CancelButton = uc.btnCancelar;
            if (f.ShowDialog() == DialogResult.OK)
            {
                string texto = uc.GetText();
                TBObservaciones.Text = texto;
                if (OnSetText != null)
                {
                    OnSetText(texto, true, false, false);
                }
            }
        }

        private void TBObservaciones_Leave(object sender, EventArgs e)
        {
            if (OnSetText != null)
            {
                OnSetText(TBObservaciones.Text, false, true, false);
            }
        }

        private void TBObservaciones_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && e.Shift)
            {
                buttonObs_Click(null, null);
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key stops Return from adding a newline to the multiline box.
                e.SuppressKeyPress = true;
                // The grandparent is tried first so focus moves on through the outer container.
                // The direct parent is the fallback.
                if (Parent != null && Parent.Parent != null)
                {
                    Parent.Parent.SelectNextControl(this, true, true, true, true);
                }
                else if (Parent != null)
                {
                    Parent.SelectNextControl(this, true, true, true, true);
                }
            }
        }
    }
}
