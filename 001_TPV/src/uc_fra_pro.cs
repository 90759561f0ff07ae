/*
 * Maintains supplier invoices as a header-and-lines editor built on uc_mov. The constructor hands
 * the invoice binding source, line grid and line editing controls to the base class. cargar_datos
 * reads the warehouse permission and fetches suppliers into listaPro, and the OnYaHeRefrescao
 * handler copies them into the supplier combo's source, so it relies on cargar_datos having run
 * first. GetOperations adds the print and new-article operations, and uc_fra_pro_onAfterEstadoForm
 * switches them on or off from the current invoice and edit mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CommonUtils;
using Microsoft.Reporting.WinForms;
using CommonUtils.objetosDTOs;
using System.IO;

namespace TPV
{
    /// <summary>
    /// Control que se utiliza para mantener facturas de proveedor
    /// </summary>
    public partial class uc_fra_pro : uc_mov
    {
        /// <summary>
        /// Suppliers fetched in cargar_datos, held until uc_fra_pro_OnYaHeRefrescao copies them
        /// into proveedorDtoBindingSource.
        /// </summary>
        private List<objetoDto> listaPro;
        /// <summary>
        /// Permission value read in cargar_datos; when it is 0, uc_fra_pro_onAfterEstadoForm
        /// disables the warehouse control after each state change.
        /// </summary>
        private int tocar_alm_fra_pro;

        // NUEVO ARTICULO
        private UcObjetoOperacion tsNuevoArticulo;
        /// <summary>
        /// These operation fields are null until GetOperations creates them, which is why
        /// uc_fra_pro_onAfterEstadoForm checks tsImprimirEtiq before touching any of them.
        /// </summary>
        private UcObjetoOperacion tsRepartoTienda;
        private UcObjetoOperacion tsImprimirEtiq;
        private UcObjetoOperacion tsImprimirEtiqLin;
        private UcObjetoOperacion tsImprimirAlbaran;

        public uc_fra_pro()
            : base()
        {
            // InitializeComponent must run before the calls below, since they pass the controls
            // and binding sources it creates.
            InitializeComponent();

            setObjetosWS(this.fraProDtoBindingSource, new fraProDto(), this.fraProLineaDtoDataGridView);
            setControles(this.idProveedorComboBox, this.refProvTextBox);
            // A new invoice holds no supplier (IdProveedor 0): the box writes 0 for none and shows
            // only the supplier selected.
            this.idProveedorComboBox.DataBindings["SelectedValue"].DataSourceNullValue = 0;
            // DropDownList allows no typed text, so only a listed supplier can be chosen.
            this.idProveedorComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            setObjetosLin(this.codebarTextBox, this.fraProLineaDtoBindingSource, this.impuestoDtoBindingSource, this.precioCosteTotalIVATextBox);
            this.fraProLineaDtoDataGridView.StyleManager = this.StyleManager;
            this.setObsControls(this.ucObservaciones1);

        }


        /// <summary>
        /// Prints the current invoice. It builds three report data sources named Entrada (a
        /// one-element list holding the invoice), EntradasLineas (its lines) and Logo (one image
        /// path). Nothing happens when there is no current invoice or its Lineas is null.
        /// </summary>
        private void ImprimirAlbaranClick(object sender, EventArgs e)
        {
            // Imprimimos el registro activo.
            fraProDto t = (fraProDto)fraProDtoBindingSource.Current;


            if (t != null && t.Lineas != null)
            {
                Microsoft.Reporting.WinForms.ReportDataSource dsLin = new ReportDataSource();
                dsLin.Name = "EntradasLineas";
                dsLin.Value = t.Lineas;

                Microsoft.Reporting.WinForms.ReportDataSource ds = new ReportDataSource();
                ds.Name = "Entrada";
                List<fraProDto> lista = new List<fraProDto>();
                lista.Add(t);
                ds.Value = lista;

                ReportDataSource dsLogo = new ReportDataSource();
                dsLogo.Name = "Logo";
                imagenDto imagen = new imagenDto();
                imagen.ArchivoOriginal = Directory.GetCurrentDirectory() + "\\logo_ticket.bmp";
                imagen.ArchivoOriginal = imagen.ArchivoOriginal.Replace("C:\\", "file://C:/");
                imagen.ArchivoOriginal = imagen.ArchivoOriginal.Replace("\\", "/");


                List<imagenDto> listImagenes = new List<imagenDto>();
                listImagenes.Add(imagen);
                dsLogo.Value = listImagenes;


                reports.FReportes f = new reports.FReportes();


                // A fraPro.rdlc in the working directory is used first; otherwise the relative
                // path ../../reports/fraPro.rdlc is tried.
                if (File.Exists("fraPro.rdlc"))
                {
                    f.reportViewer1.LocalReport.ReportPath = "fraPro.rdlc";
                }
                else
                {

                    f.reportViewer1.LocalReport.ReportPath = "../../reports/fraPro.rdlc";
                }


                f.reportViewer1.LocalReport.EnableExternalImages = true;
                // The viewer's sources are cleared first so only these three are bound.
                f.reportViewer1.LocalReport.DataSources.Clear();
                f.reportViewer1.LocalReport.DataSources.Add(ds);
                f.reportViewer1.LocalReport.DataSources.Add(dsLin);
                f.reportViewer1.LocalReport.DataSources.Add(dsLogo);
                f.reportViewer1.Refresh();

                f.reportViewer1.RefreshReport();
                f.Show();
            }

        }

        /// <summary>
        /// Appends four operations to the base list with Orden values 110 to 140. Nuevo Artículo
        /// starts disabled until the state handler enables it while editing.
        /// </summary>
        public override List<UcObjetoOperacion> GetOperations()
        {
            List<UcObjetoOperacion> tsb = base.GetOperations();

            // imprimir etiquetas
            tsImprimirEtiq = new UcObjetoOperacion()
            {
                Nombre = "tsImprimirEtiq",
                Imagen = Properties.Resources.print,
                Click = ImprimirEtiqClick,
                Texto = "Imprimir Etiquetas",
                ShortCut = "Ctrl+P",
                Tipo = UcObjetoOperacion.TipoOperacion.CONTROL,
                Orden = 110
            };
            tsb.Add(tsImprimirEtiq);

            // This operation shares ImprimirEtiqClick with tsImprimirEtiq; the handler tells them
            // apart by the sender's name.
            tsImprimirEtiqLin = new UcObjetoOperacion()
            {
                Nombre = "tsImprimirEtiqLin",
                Imagen = Properties.Resources.Search,
                Click = ImprimirEtiqClick,
                Texto = "Imprimir etiqueta línea seleccionada",
                ShortCut = "Ctrl+T",
                Tipo = UcObjetoOperacion.TipoOperacion.CONTROL,
                Orden = 120
            };
            tsb.Add(tsImprimirEtiqLin);

            // imprimir albarán
            tsImprimirAlbaran = new UcObjetoOperacion()
            {
                Nombre = "tsImprimirAlbaran",
                Imagen = Properties.Resources.print,
                Click = ImprimirAlbaranClick,
                Texto = "Imprimir Albarán",
                ShortCut = "Ctrl+Q",
                Tipo = UcObjetoOperacion.TipoOperacion.ROJA,
                Orden = 130
            };
            tsb.Add(tsImprimirAlbaran);

            // nuevo artículo
            tsNuevoArticulo = new UcObjetoOperacion()
            {
                Nombre = "tsNuevoArticulo",
                Click = nuevoArticuloMin,
                Texto = "Nuevo Artículo",
                ShortCut = "Ctrl+A",
                Enabled = false,
                Tipo = UcObjetoOperacion.TipoOperacion.CONTROL,
                Orden = 140
            };
            tsb.Add(tsNuevoArticulo);

            return tsb;
        }


        private void ImprimirEtiqClick(object sender, EventArgs e)
        {
            List<etiquetas> listaEtiqImprimir = new List<etiquetas>();
            fraProDto t = (fraProDto)fraProDtoBindingSource.Current;

            if (t != null)
            {
                // The sender must be a ToolStripMenuItem or the cast throws. Only the name
                // tsmitsImprimirEtiqLin prints the selected line; any other name prints every line
                // of the invoice.
                bool individual = ((ToolStripMenuItem)sender).Name.Equals("tsmitsImprimirEtiqLin");

                if (individual)
                {
                    fraProLineaDto l = (fraProLineaDto)fraProLineaDtoBindingSource.Current;
                    // With no selected line the list stays empty, but imprimirEtiquetas is still
                    // called.
                    if (l != null)
                    {
                        etiquetas eti = new etiquetas(l);
                        listaEtiqImprimir.Add(eti);
                    }
                }
                else if (t != null)
                {
                    foreach (fraProLineaDto l in t.Lineas)
                    {
                        listaEtiqImprimir.Add(new etiquetas(l));
                    }
                }

                etiquetasHelper.imprimirEtiquetas(individual, listaEtiqImprimir);
            }
        }

        /// <summary>
        /// A new invoice starts dated now, in the terminal's warehouse.
        /// </summary>
        private void fraProDtoBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            fraProDto t = new fraProDto();
            t.Fecha = DateTime.Now;
            t.IdAlmacen = contexto.terminal.IdAlmacen;

            e.NewObject = t;
        }

        protected override void buscarPorId(int ID)
        {
            buscarDocumento<fraProDto>(ID);
        }

        /// <summary>
        /// The supplier source is cleared here so the refresh handler sees Count 0 and refills it
        /// from the new listaPro. It returns an empty list.
        /// </summary>
        protected override List<objetoDto> cargar_datos()
        {
            base.cargar_datos();

            tocar_alm_fra_pro = Permisos.getPermiso("TOCAR_ALM_EN_FRA_PRO");

            EnUI(proveedorDtoBindingSource.Clear);
            listaPro = DM.dameLista<proveedorDto>(true);
            return new List<objetoDto>();
        }

        private void uc_fra_pro_OnYaHeRefrescao()
        {
            // The refill happens only while the source is empty, so a repeated refresh without a
            // new load adds no duplicate suppliers.
            if (this.proveedorDtoBindingSource.Count == 0)
            {
                foreach (proveedorDto t in listaPro)
                {
                    this.proveedorDtoBindingSource.Add(t);
                }
            }
        }

        public override void tsBuscar_Click(object sender, EventArgs e)
        {
            llamadaBuscar<uc_buscar_fra_pro, fraProDto>();
        }


        /// <summary>
        /// A new line starts with quantity 1. It is linked to the invoice only when that invoice
        /// already has an Id, so lines of an unsaved invoice keep the default IdFraPro.
        /// </summary>
        private void fraProLineaDtoBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            fraProDto t = (fraProDto)fraProDtoBindingSource.Current;

            // inicializamos lo que pregunte el wS
            fraProLineaDto l = new fraProLineaDto();
            l.Cantidad = 1;
            if (t != null)
            {
                if (t.Id.HasValue)
                {
                    l.IdFraPro = t.Id.Value;
                }
            }


            e.NewObject = l;
        }

        private void uc_fra_pro_onAfterEstadoForm()
        {
            if (tocar_alm_fra_pro == 0)
                SetAlmacenEnable(false);

            if (tsImprimirEtiq != null)
            {
                fraProDto t = (fraProDto)fraProDtoBindingSource.Current;

                if (t != null && t.Estado != null)
                {
                    bool confirmado = t.Estado.Confirmado;
                }

                // For example, a saved invoice with Id 5 outside edit mode enables all three print
                // operations. While editing, or for an invoice without Id, they are disabled.
                tsImprimirEtiq.Enabled = !Editando() && t != null && t.Id.HasValue;
                tsImprimirEtiqLin.Enabled = tsImprimirEtiq.Enabled;
                tsImprimirAlbaran.Enabled = tsImprimirEtiq.Enabled;

                // Creating an article is possible only during editing.
                tsNuevoArticulo.Enabled = Editando();
            }

            // The accounting date is always shown read-only; it is set from the invoice in
            // fraProDtoBindingSource_CurrentChanged.
            metroDateTimeControl1.Enabled = false;
        }


        /// <summary>
        /// Shared by the price, quantity, discount and total boxes; floatKeyPress filters the keys
        /// typed into them.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.floatKeyPress(sender, e);
        }

        private void fraProDtoBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            fraProDto t = (fraProDto)fraProDtoBindingSource.Current;

            // The date is reset first so a null current invoice leaves no date from the previous
            // record on screen.
            metroDateTimeControl1.Value = DateTime.MinValue;
            if (t != null)
            {
                DateTime? fecha = t.FechaContable;

                metroDateTimeControl1.Value = t.FechaContable;
            }


        }
    }
}
