/*
 * Client maintenance control on top of uc_mant: one grid lists clients and a second grid shows the
 * addresses of the selected client. Each change of the current client clears and greys the address
 * grid, then calls DM.buscar with rellenaDirecciones as callback, which refills it only if the
 * results belong to the client still selected. Menu operations add, modify and delete addresses,
 * search clients, and export them to a semicolon-separated file on a worker thread while a
 * progress dialog is shown. uc_clientes_onBeforeEstadoForm enables the address operations only for
 * a saved client while the form is neither inserting nor modifying.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;
using CommonUtils;
using CommonUtils.objetosDTOs;
using System.IO;
using System.Threading;

namespace TPV
{
    public partial class uc_clientes : uc_mant
    {
        /// <summary>
        /// Background colour of the address grid before any grey-out, so rellenaDirecciones can
        /// restore it.
        /// </summary>
        Color original;
        /// <summary>
        /// Search control and its host form, created on the first search and reused afterwards.
        /// </summary>
        private uc_buscar_clientes ucbuscador;
        private Form fbuscador;
        /// <summary>
        /// References kept so uc_clientes_onBeforeEstadoForm can toggle these operations.
        /// </summary>
        private UcObjetoOperacion tsNuevaDireccion;
        private UcObjetoOperacion tsModificarDireccion;
        private UcObjetoOperacion tsEliminarDireccion;
        private UcObjetoOperacion tsExportarExcel;

        public uc_clientes(): base()
        {
            InitializeComponent();
            // Registers the client binding source, a prototype DTO and the client grid with the
            // base maintenance class.
            setObjetosWS(clienteDtoBindingSource, new clienteDto(), clienteDtoDataGridView);
            setControles(nombreTextBox, emailTextBox);
            
            utilidades.gridconmojo(direccionDtoDataGridView);
            // Must be read before clienteDtoBindingSource_CurrentChanged first turns the grid
            // silver.
            original = direccionDtoDataGridView.BackgroundColor;
        }

        public override List<UcObjetoOperacion> GetOperations()
        {
            List<UcObjetoOperacion> lst = base.GetOperations();
            lst.Add(new UcObjetoOperacion() { Nombre = "BSearch", Imagen = Properties.Resources.Search, Click = tsBuscar_Click, Texto = "Buscar Documento", ShortCut = "Ctrl+B", Tipo = UcObjetoOperacion.TipoOperacion.Basica, Orden = 100 });
            tsNuevaDireccion = new UcObjetoOperacion() { Nombre = "tsNuevaDireccion", Texto = "Nueva Dirección", ShortCut = "Ctrl+Insert", Click = tsb_nueva_direccion_click, Tipo = UcObjetoOperacion.TipoOperacion.Operativa, Orden = 100 };
            lst.Add(tsNuevaDireccion);
            // The "MODIFICAR_DIR" tag sends this operation down the modify path of the shared
            // handler tsb_nueva_direccion_click.
            tsModificarDireccion = new UcObjetoOperacion() { Nombre = "tsModificarDireccion", Texto = "Modificar Dirección", ShortCut = "Ctrl+Enter", Tag ="MODIFICAR_DIR", Click = tsb_nueva_direccion_click, Tipo = UcObjetoOperacion.TipoOperacion.Operativa, Orden = 110 };
            lst.Add(tsModificarDireccion);
            tsEliminarDireccion = new UcObjetoOperacion() { Nombre = "tsEliminarDireccion", Texto = "Eliminar Dirección", ShortCut = "Ctrl+Delete", Click = tsb_eliminar_direccion_click, Tipo = UcObjetoOperacion.TipoOperacion.Operativa, Orden = 120 };
            lst.Add(tsEliminarDireccion);
            
            tsExportarExcel = new UcObjetoOperacion() { Nombre = "tsExportarExcel", Texto = "Exportar Excel", ShortCut = "Alt+E|4", Enabled = true, Imagen = mainface.NuevoIcono("vale", "16"), Tipo = UcObjetoOperacion.TipoOperacion.Operativa, Orden = 93 };
            tsExportarExcel.Click += new System.EventHandler(ExportarExcel);
            lst.Add(tsExportarExcel);

            return lst;
        }

        private void ExportarExcel(object sender, EventArgs e)
        {
            // Copies the bound clients into a separate list, so the worker thread iterates this
            // list and not the binding source.
            List<clienteDto> listaClientes = new List<clienteDto>();
            foreach (clienteDto item in clienteDtoBindingSource)
            {
                listaClientes.Add(item);
            }

            if (listaClientes.Count > 0)
            {
                SaveFileDialog svd = new SaveFileDialog();
                svd.Filter = "CSV (*.csv)|*.csv";
                if(svd.ShowDialog() == DialogResult.OK)
                {
                    FBarraDeProgresoLog f;
                    f = new FBarraDeProgresoLog("Exportación de clientes");
                    f.SetProgressParam(0, listaClientes.Count, 0);
                    // The export runs on its own thread while ShowDialog below keeps the progress
                    // form modal on the UI thread.
                    Thread t = new Thread(() => exportarClientes(f, listaClientes, svd.FileName));
                    t.Start();
                    f.ShowDialog();
                }
                else
                {
                    return;
                }
            }
            else
            {
                Msg.Show(this, "No hay información a exportar");
                return;
            }
            
        }

        /// <summary>
        /// Writes a header and one line per client with an Id and at least one address. Clients
        /// without an Id are skipped silently, and clients without addresses only get a warning.
        /// With three clients, numElem takes the values 1, 2 and 3, matching the 0 to Count range
        /// set on the progress bar.
        /// </summary>
        private void exportarClientes(FBarraDeProgresoLog progreso, List<clienteDto> clientes, string ruta)
        {
            StreamWriter sw = new StreamWriter(ruta);
            sw.WriteLine(string.Format("{0};{1};{2};{3};{4};{5}", "ID", "NOMBRE","APELLIDOS", "EMAIL", "MOVIL", "TELEFONO"));

            int numElem = 0;
            foreach (clienteDto cliente in clientes)
            {
                numElem++;
                progreso.AddLogMessage(string.Format("Cliente: {0} {1}", cliente.Nombre, cliente.Apellido1), TipoLog.Normal, numElem);
                if (cliente.Id != null)
                {
                    direccionDto direccionbuscar = new direccionDto();
                    direccionbuscar.IdCliente = (int)cliente.Id;
                    // Called with a null callback, so the returned list is used directly.
                    List<direccionDto> direcciones = DM.buscar<direccionDto>(direccionbuscar, null, null);
                    if (direcciones.Count == 0)
                    {
                        progreso.AddLogMessage(string.Format("El cliente {0} {1} no tiene ninguna dirección", cliente.Nombre, cliente.Apellido1), TipoLog.Advertencia);
                    }
                    else
                    {
                        if (direcciones.Count > 1)
                        {
                            progreso.AddLogMessage(string.Format("El cliente {0} {1} tiene varias direcciónes.  Se exportará la primera coincidencia", cliente.Nombre, cliente.Apellido1), TipoLog.Advertencia);
                        }
                       
                        // With two addresses, the warning above is logged and only the mobile and
                        // phone of direcciones[0] are written.
                        sw.WriteLine(string.Format("{0};{1};{2};{3};{4};{5}", cliente.Id, cliente.Nombre, cliente.Apellido1, cliente.Email,direcciones[0].Movil,direcciones[0].Telefono));
                    }
                }
            }
            sw.Close();
        }

        void tsb_eliminar_direccion_click(object sender, EventArgs e)
        {
            // If no address is selected, nothing happens.
            direccionDto direccion = (direccionDto)direccionDtoBindingSource.Current;
            if (direccion != null)
            {
                if (DM.Eliminar(direccion))
                {
                    // Reloads the address grid from the data layer after a successful delete.
                    clienteDtoBindingSource_CurrentChanged(null,null);
                }
            }
        }

        /// <summary>
        /// Handles both new and modify address operations. The sender must be a ToolStripMenuItem,
        /// and its Tag selects the path.
        /// </summary>
        void tsb_nueva_direccion_click(object sender, EventArgs e)
        {
            bool ok = false;
            direccionDto dir = new direccionDto();
            clienteDto cliente = (clienteDto)clienteDtoBindingSource.Current;
            string tag = "";
            if (((ToolStripMenuItem)sender).Tag != null)
            {
                tag =((ToolStripMenuItem)sender).Tag.ToString();
            }


            if (tag == "MODIFICAR_DIR")
            {
                dir = (direccionDto)direccionDtoBindingSource.Current;
                // On the modify path, success means modificarDireccion returned a non-null result.
                // On the new path, success is the bool from nuevaDireccion.
                ok = (clientesHelper.modificarDireccion(cliente, dir) != null);
            }
            else
            {
                ok = clientesHelper.nuevaDireccion(cliente);
            }

            if (ok)
            {
                clienteDtoBindingSource_CurrentChanged(null,null);
            }
        }

        /// <summary>
        /// Returns an empty list, so clients reach the grid only through tsBuscar_Click.
        /// </summary>
        protected override List<objetoDto> cargar_datos()
        {
            List<clienteDto> lista = new List<clienteDto>();
            return lista.ConvertAll<objetoDto>(c => c);
        }


        public override void tsBuscar_Click(object sender, EventArgs e)
        {
            if (fbuscador == null)
            {
                ucbuscador = new uc_buscar_clientes();
                ucbuscador.bind();
                ucbuscador.SetTitulo(Mlg.Tracuce("Buscador de clientes"));
                fbuscador = mainface.ponEnForm(ucbuscador);
                fbuscador.KeyPreview = true;
                fbuscador.KeyPress += new KeyPressEventHandler(ucbuscador.uc_buscar_mov_KeyPress);
            }
            // The hidden form is shown again on later searches, so its previous state is kept.
            DialogResult dr = fbuscador.ShowDialog();
            if (dr == DialogResult.OK)
            {
                ListasDatos ld = new ListasDatos();
                clienteDtoBindingSource.Clear();
                clienteDto cli = ucbuscador.getCurrent();
                // After the user confirms, the full client list is reloaded from ListasDatos. The
                // client chosen in the search is then located in it by Id.
                List<objetoDto> lst = ld.dameLista<clienteDto>(false);
                int pos_temp = -1, pos_def = -1;
                foreach (clienteDto c in lst)
                {
                    pos_temp = clienteDtoBindingSource.Add(c);
                    // If several clients share the chosen Id, the last one wins. If none matches,
                    // pos_def stays -1 and the position is left as the binding source set it.
                    if (c.Id.Equals(cli.Id))
                    {
                        pos_def = pos_temp;
                    }
                }
                if (pos_def >= 0)
                {
                    clienteDtoBindingSource.Position = pos_def;
                }
                EstadoForm();
            }
        }

        /// <summary>
        /// Receives address search results. An empty or null result clears the grid. Otherwise the
        /// grid is filled and re-enabled only when the first result's IdCliente equals the current
        /// client's non-null Id, so results for a client that is no longer selected are dropped.
        /// Always returns true.
        /// </summary>
        bool rellenaDirecciones(CambiosListas<direccionDto> C)
        {
            lock(bloqueo)
            {
                clienteDto cliente = (clienteDto)clienteDtoBindingSource.Current;
                if (cliente == null || C == null || C.nuevos == null || C.nuevos.Count == 0)
                {
                    direccionDtoBindingSource.Clear();
                    return true;
                }
                if (cliente.Id == C.nuevos[0].IdCliente && cliente.Id != null)
                {
                    direccionDtoBindingSource.Clear();
                    foreach (direccionDto v in C.nuevos)
                    {
                        direccionDtoBindingSource.Add(v);
                    }
                    direccionDtoDataGridView.Enabled = true;
                    direccionDtoDataGridView.BackgroundColor = original;
                }
            }
            return true;
        }
        /// <summary>
        /// Static, so the lock serialises rellenaDirecciones across every instance of this control.
        /// </summary>
        private static object bloqueo = new object();

        private void clienteDtoBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            direccionDtoBindingSource.Clear();
            // The grid stays disabled and silver until rellenaDirecciones accepts results for this
            // client. A client without addresses therefore leaves it greyed.
            direccionDtoDataGridView.Enabled = false;
            direccionDtoDataGridView.BackgroundColor = Color.Silver;
            if (clienteDtoBindingSource.Current != null)
            {
                clienteDto cliente = (clienteDto)clienteDtoBindingSource.Current;
                if (cliente.Id != null)
                {
                    direccionDto direccion = new direccionDto();
                    direccion.IdCliente = (int)cliente.Id;
                    DM.buscar<direccionDto>(direccion, null, rellenaDirecciones);
                }
                else
                {
                    direccionDtoBindingSource.Clear();
                }
            }
            else
            {
                direccionDtoBindingSource.Clear();
            }
        }

        /// <summary>
        /// For example, a client that is not yet saved (Id null) disables all three address
        /// operations. Modify and delete also need a selected address.
        /// </summary>
        private void uc_clientes_onBeforeEstadoForm()
        {
            clienteDto cliente = (clienteDto)clienteDtoBindingSource.Current;
            direccionDto dir = (direccionDto)direccionDtoBindingSource.Current;

            tsNuevaDireccion.Enabled = cliente != null && cliente.Id != null && !ib_insertar && !ib_modificar;
            tsModificarDireccion.Enabled = cliente != null && cliente.Id != null && !ib_insertar && !ib_modificar && dir != null;
            tsEliminarDireccion.Enabled = cliente != null && cliente.Id != null && !ib_insertar && !ib_modificar && dir != null;
        }

        private void direccionDtoBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Re-evaluates operation states whenever the selected address changes, because modify
            // and delete depend on it.
            EstadoForm();
        }
    }
}
