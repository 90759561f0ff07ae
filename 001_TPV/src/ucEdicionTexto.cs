// Own code of the client, written from its caller (ucObservaciones): the larger editor of a
// document's notes, shown in a dialog (FormHelper.PonerObjetoEnForm). Enter types a line break
// here; Aceptar closes the dialog with OK and GetText gives the text, btnCancelar (the dialog's
// CancelButton) closes it with Cancel.
using System;
using CommonUtils;

namespace TPV
{
    public partial class ucEdicionTexto : uc_objeto
    {
        public ucEdicionTexto(string texto)
        {
            InitializeComponent();
            SetTitulo("Observaciones");
            TBTexto.Text = texto;
        }

        public string GetText()
        {
            return TBTexto.Text;
        }

        public override void onActivar()
        {
            TBTexto.Focus();
            TBTexto.Select(TBTexto.TextLength, 0);
        }
    }
}
