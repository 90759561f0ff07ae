// Own code of the client, written from its callers: the program's images
// (Properties.Resources.X), in the shape Visual Studio generates. The images themselves are not
// in the repository, so each is a blank (transparent) placeholder of its size of use: 16x16 for
// the operations and buttons, 64x64 for the tiles of uc_principal.
using System.Drawing;

namespace TPV.Properties
{
    internal class Resources
    {
        private static Bitmap Blanco(int lado)
        {
            return new Bitmap(lado, lado);
        }

        internal static Bitmap add { get { return Blanco(16); } }
        internal static Bitmap delete { get { return Blanco(16); } }
        internal static Bitmap edit { get { return Blanco(16); } }
        internal static Bitmap menu { get { return Blanco(16); } }
        internal static Bitmap print { get { return Blanco(16); } }
        internal static Bitmap save { get { return Blanco(16); } }
        internal static Bitmap Search { get { return Blanco(16); } }
        internal static Bitmap undo { get { return Blanco(16); } }
        internal static Bitmap menu_abajo { get { return Blanco(16); } }
        internal static Bitmap icono_observaciones { get { return Blanco(16); } }
        internal static Bitmap presupuesto2c { get { return Blanco(64); } }
        internal static Bitmap tickets2c { get { return Blanco(64); } }
        internal static Bitmap venta { get { return Blanco(64); } }
        internal static Bitmap entradas { get { return Blanco(64); } }
        internal static Bitmap traspasos { get { return Blanco(64); } }
        internal static Bitmap listadoStock { get { return Blanco(64); } }
    }
}
