/*
 * Shows the address editor as a modal dialog for a customer and an address. It returns the
 * resulting customer on OK and null otherwise. Creating a customer and adding an address both go
 * through it.
 */
using CommonUtils.objetosDTOs;
using System.Windows.Forms;
using CommonUtils;

namespace TPV
{
    public class clientesHelper
    {
        public static clienteDto nuevoCliente()
        {
            return modificarDireccion(null, null);
        }

        public static bool nuevaDireccion(clienteDto cli)
        {
            // Passes a fresh empty address instead of null, and counts any non-null result as
            // success.
            return modificarDireccion(cli, new direccionDto()) != null;
        }

        public static clienteDto modificarDireccion(clienteDto cli, direccionDto dir)
        {
            direccionDto dirN;
            if (dir == null)
            {
                dirN = null;
            }
            else
            {
                dirN = dir;
            }
            uc_direccion f = new uc_direccion();
            f.SetTitulo(Mlg.Tracuce("Modificar dirección"));
            f.bind();
            f.setClienteDireccion(cli, dirN);
            Form fi = mainface.ponEnForm(f);
            fi.KeyPreview = true;
            // KeyPreview lets the editor's key handler see keystrokes before the focused child
            // control does.
            fi.KeyDown += new KeyEventHandler(f.ucKeyDown);
            if (fi.ShowDialog() == DialogResult.OK)
            {
                // If the editor reports no new customer, the customer passed in is returned. With
                // a null customer, an accepted dialog can therefore still yield null.
                clienteDto nuevocliente = f.getNuevoCliente() ?? cli;
                return nuevocliente;
            }
            else
            {
                return null;
            }
        }
    }
}
