// Own code of the client (CommonUtils), written from its callers: an operation a screen offers
// through GetOperations. uc_objeto renders each one as a ToolStripMenuItem named "tsmi" + Nombre
// whose Tag is the operation's Tag; the handlers cast their sender to that item
// (uc_clientes.cs, uc_traspasos.cs).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonUtils
{
    public class UcObjetoOperacion
    {
        /// <summary>
        /// Where the operation is shown. BOTON and Botonera (and the spelling boton) go on the
        /// button bar; every other kind goes on the menu that ShowContextMenu opens, one group per
        /// kind.
        /// </summary>
        public enum TipoOperacion
        {
            BOTON,
            Botonera,
            General,
            Lineas,
            ConEstado,
            Basica,
            Operativa,
            BarraMenu,
            Informes,
            CONTROL,
            ROJA,
            Menu,
            Submenu,
            DocumentoReport,
            EtiquetaReport,
            Imprimir,
            Otros1,
            // Spellings uc_traspasos.cs uses; they are the same kinds as BOTON and Menu.
            boton = BOTON,
            menu = Menu,
        }

        public string Nombre;
        public string Texto;
        /// <summary>
        /// Key combination, e.g. "Ctrl+N", "F8", "Alt+F". A "|n" suffix ("Ctrl+Insert|2") is not
        /// part of the keys.
        /// </summary>
        public string ShortCut;
        public Image Imagen;
        public int Orden;
        public TipoOperacion Tipo;
        public object Tag;

        /// <summary>
        /// A field, not an event: the screens both assign it in initialisers and add to it with +=.
        /// </summary>
        public EventHandler Click;

        private bool enabled = true;
        internal ToolStripMenuItem Item;

        /// <summary>
        /// The screens switch operations on and off after the bar is built (uc_mant.EstadoForm), so
        /// the rendered item follows.
        /// </summary>
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                if (Item != null) Item.Enabled = value;
            }
        }

        internal bool EnBotonera
        {
            get { return Tipo == TipoOperacion.BOTON || Tipo == TipoOperacion.Botonera; }
        }

        /// <summary>
        /// The keys of ShortCut, or Keys.None when there is none or it does not parse.
        /// </summary>
        internal Keys Teclas()
        {
            if (string.IsNullOrEmpty(ShortCut)) return Keys.None;
            string texto = ShortCut.Split('|')[0];
            Keys teclas = Keys.None;
            foreach (string parte in texto.Split('+'))
            {
                string p = parte.Trim();
                if (p.Equals("Ctrl", StringComparison.OrdinalIgnoreCase)) teclas |= Keys.Control;
                else if (p.Equals("Alt", StringComparison.OrdinalIgnoreCase)) teclas |= Keys.Alt;
                else if (p.Equals("Shift", StringComparison.OrdinalIgnoreCase)) teclas |= Keys.Shift;
                else
                {
                    Keys tecla;
                    if (!Enum.TryParse(p, true, out tecla)) return Keys.None;
                    teclas |= tecla;
                }
            }
            return teclas;
        }

        internal string TextoAtajo()
        {
            return string.IsNullOrEmpty(ShortCut) ? "" : ShortCut.Split('|')[0];
        }
    }
}
