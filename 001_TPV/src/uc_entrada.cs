/*
 * A uc_mov-based editor for entradaDto documents, each with a supplier header and priced lines.
 * The constructor hands the designer's binding sources and controls to the base class.
 * cargar_datos loads the supplier list and a permission, and the base then raises OnYaHeRefrescao,
 * which fills the supplier combo. GetOperations adds printing, new-article and store-distribution
 * operations, and onAfterEstadoForm switches them on or off from the edit state and the document
 * state. Labels print through etiquetasHelper, and the delivery note prints through a local report
 * fed by three named data sources.
 */
using CommonUtils;
using CommonUtils.objetosDTOs;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using TPV.Properties;
using TPV.reports;

namespace TPV
{
    public partial class uc_entrada : uc_mov
    {
        /// <summary>
        /// Suppliers fetched in cargar_datos, kept here until uc_entrada_OnYaHeRefrescao copies
        /// them into proveedorDtoBindingSource.
        /// </summary>
        List<objetoDto> listaPro;
        private UcObjetoOperacion tsNuevoArticulo;
        private UcObjetoOperacion tsRepartoTienda;

        /// <summary>
        /// Permission value read in cargar_datos; 0 makes uc_entrada_onAfterEstadoForm disable the
        /// warehouse control.
        /// </summary>
        int tocar_alm_entrada;

        /// <summary>
        /// These operations stay null until GetOperations runs, so uc_entrada_onAfterEstadoForm
        /// checks for null before touching them.
        /// </summary>
        private UcObjetoOperacion tsImprimirEtiq;
        private UcObjetoOperacion tsImprimirEtiqLin;

        private UcObjetoOperacion tsImprimirAlbaran;

        

        public uc_entrada()
        {
            // Must run first, because every call below receives controls and binding sources
            // created by the designer code.
            InitializeComponent();
            setObjetosWS(entradaDtoBindingSource, new entradaDto(), entradaLineaDtoDataGridView);
            setControles(idProveedorComboBox, refProvTextBox);
            // A new entry holds no supplier (IdProveedor 0): the box writes 0 for none and shows
            // only the supplier selected.
            idProveedorComboBox.DataBindings["SelectedValue"].DataSourceNullValue = 0;
            // DropDownList lets the user only pick a listed supplier and stops free text being
            // typed.
            idProveedorComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            setObjetosLin(codebarTextBox, entradaLineaDtoBindingSource, impuestoDtoBindingSource, precioCosteTotalIVATextBox);
            entradaLineaDtoDataGridView.StyleManager = this.StyleManager;
            setObsControls(ucObservaciones1);

        }

        /// <summary>
        /// Does nothing when there is no current document or its Lineas is null.
        /// </summary>
        private void ImprimirAlbaranClick(object sender, EventArgs e)
        {
            entradaDto entrada = (entradaDto)entradaDtoBindingSource.Current;
            if(entrada!= null && entrada.Lineas!=null)
            {
                //Lineas de albaran
                ReportDataSource DataSource1 = new ReportDataSource();
                // Each data source name must match a dataset name in the report definition, or the
                // report cannot bind it.
                DataSource1.Name = "EntradasLineas";
                DataSource1.Value = entrada.Lineas;

                ReportDataSource DataSource2 = new ReportDataSource();
                DataSource2.Name = "Entrada";
                // A report data source takes a collection, so the single header is wrapped in a
                // one-item list.
                List<entradaDto> lista = new List<entradaDto>();
                lista.Add(entrada);
                DataSource2.Value = lista;

                Microsoft.Reporting.WinForms.ReportDataSource DataSourceLogo =
                    new ReportDataSource();

                DataSourceLogo.Name = "Logo";
             
                imagenDto img = new imagenDto();
                img.ArchivoOriginal = Directory.GetCurrentDirectory() +  "\\logo_ticket.bmp";
                img.ArchivoOriginal = img.ArchivoOriginal.Replace("C:\\", "file://C:/");
                img.ArchivoOriginal = img.ArchivoOriginal.Replace("\\", "/");
                List<imagenDto> listaimg = new List<imagenDto>();
                listaimg.Add(img);
                DataSourceLogo.Value = listaimg;

                FReportes f = new FReportes();

                // Looks for the report in the working directory first and falls back to a path two
                // folders up.
                if( System.IO.File.Exists("entrada.rdlc") )
                {
                    f.reportViewer1.LocalReport.ReportPath = "entrada.rdlc";
                } 
                else
                {
                    f.reportViewer1.LocalReport.ReportPath = "../../reports/entrada.rdlc";
                }

                // Needed so the report can load the logo from the file URI built above.
                f.reportViewer1.LocalReport.EnableExternalImages = true;

                // Removes any data sources the viewer already holds before the three built here
                // are added.
                f.reportViewer1.LocalReport.DataSources.Clear();

                f.reportViewer1.LocalReport.DataSources.Add(DataSource2);
             
                f.reportViewer1.LocalReport.DataSources.Add(DataSource1);
                f.reportViewer1.LocalReport.DataSources.Add(DataSourceLogo);

                f.reportViewer1.Refresh();
                f.reportViewer1.RefreshReport();
                f.Show();
            }
            
        }

        public override List<UcObjetoOperacion> GetOperations()
        {
            // Adds five operations after the base ones, ordered 110 to 150.
            List<UcObjetoOperacion> tsO = base.GetOperations();

            tsImprimirEtiq = new UcObjetoOperacion
            {
                Nombre = "tsImprimirEtiq",
                Imagen = Resources.print,
                Click = ImprimirEtiqClick,
                Texto = "Imprimir Etiquetas",
                ShortCut = "Ctrl+P",
                Tipo = UcObjetoOperacion.TipoOperacion.Botonera,
                Orden = 110
            };
            tsO.Add(tsImprimirEtiq);

            // Shares ImprimirEtiqClick with tsImprimirEtiq; the handler tells them apart by the
            // clicked item's name.
            tsImprimirEtiqLin = new UcObjetoOperacion
            {
                Nombre = "tsImprimirEtiqLin",
                Imagen = Resources.Search,    
                Click = ImprimirEtiqClick,
                Texto = "Imprimir etiqueta línea seleccionada",
                ShortCut = "Ctrl+T",
                Tipo = UcObjetoOperacion.TipoOperacion.Botonera,
                Orden = 120
            };
            tsO.Add(tsImprimirEtiqLin);

            tsImprimirAlbaran= new UcObjetoOperacion
            {
                Nombre = "tsImprimirAlbaran",
                Imagen = Resources.print,
                Click = ImprimirAlbaranClick,
                Texto = "Imprimir Albarán",
                ShortCut = "Ctrl+Q",
                Tipo = UcObjetoOperacion.TipoOperacion.BarraMenu,
                Orden = 130
            };
            tsO.Add(tsImprimirAlbaran);

            // Created disabled, and enabled only while editing by uc_entrada_onAfterEstadoForm.
            tsNuevoArticulo = new UcObjetoOperacion
            {
                Nombre = "tsNuevoArticulo",
                Click = nuevoArticuloMin,
                Texto = "Nuevo Artículo",
                ShortCut = "Ctrl+A",
                Enabled = false,
                Tipo = UcObjetoOperacion.TipoOperacion.Botonera,
                Orden = 140
            };
            tsO.Add(tsNuevoArticulo);

            tsRepartoTienda = new UcObjetoOperacion
            {
                Nombre = "tsRepartoTiendas",
                Click = repartoTiendas,
                Texto= "Reparto a tiendas",
                ShortCut = "Ctrl+R",
                Enabled = false,
                Tipo = UcObjetoOperacion.TipoOperacion.Botonera,
                Orden = 150
            };
            tsO.Add(tsRepartoTienda);

            return tsO;
        }
       
        
        private void ImprimirEtiqClick(object sender, EventArgs e)
        {
            List<etiquetas> etiquetas = new List<etiquetas>();
            entradaDto entrada = (entradaDto)entradaDtoBindingSource.Current;
                    
            if (entrada != null )
            {
                // Single-line mode applies only when the sender's Name is exactly this string; any
                // other sender prints one label for each line of the current document.
                bool linea = ((ToolStripMenuItem)sender).Name.Equals("tsmitsImprimirEtiqLin");
                if (linea)
                {
                    entradaLineaDto entradaL = (entradaLineaDto)entradaLineaDtoBindingSource.Current;
                    if (entradaL != null)
                    {
                        etiquetas e1 = new etiquetas(entradaL);
                        etiquetas.Add(e1);
                    }
                } else if (entrada !=null) {
                    foreach (entradaLineaDto ll in entrada.Lineas)
                    {
                        etiquetas.Add(new etiquetas(ll));
                    }
                }
                // The list can be empty, for example in single-line mode with no line selected.
                etiquetasHelper.imprimirEtiquetas(linea, etiquetas);

            }

        }

        /// <summary>
        /// A new header starts dated now and bound to the terminal's warehouse.
        /// </summary>
        private void entradaDtoBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            entradaDto ent = new entradaDto();
            ent.Fecha = DateTime.Now;
            ent.IdAlmacen = contexto.terminal.IdAlmacen;
            e.NewObject = ent;
        }

        override protected void buscarPorId(int ID)
        {
            buscarDocumento<entradaDto>(ID);
        }

        /// <summary>
        /// Opens the distribution screen as a modal dialog for the current document; the operation
        /// is enabled only outside editing on a confirmed document.
        /// </summary>
        public void repartoTiendas(object obj, EventArgs arg)
        {
            uc_reparto_tiendas repartoT = new uc_reparto_tiendas();
            repartoT.bind();
            repartoT.SetTitulo("Reparto a tiendas");
            repartoT.setEntrada((entradaDto)entradaDtoBindingSource.Current);
            Form f = mainface.ponEnForm(repartoT);
            f.ShowDialog();
        }


        /// <summary>
        /// para cargar datos previos necesarios
        /// </summary>
        /// <returns></returns>
        override protected List<objetoDto> cargar_datos()
        {
            base.cargar_datos();

            //ver si el usuario puede cambiar o no el almacen destino
            tocar_alm_entrada = Permisos.getPermiso("TOCAR_ALM_EN_ENTRADAS");

            // Cleared here and refilled in uc_entrada_OnYaHeRefrescao, which adds suppliers only
            // while the source is empty, so repeated refreshes never add duplicates.
            proveedorDtoBindingSource.Clear();
            listaPro = DM.dameLista<proveedorDto>(true);


            // Returns an empty list.
            return new List<objetoDto>();
        }

        private void uc_entrada_OnYaHeRefrescao()
        {
            if (proveedorDtoBindingSource.Count == 0)
            {
                foreach (proveedorDto p in listaPro)
                {
                    proveedorDtoBindingSource.Add(p);
                }
            }
        }

        override public void tsBuscar_Click(object sender, EventArgs e)
        {
            llamadaBuscar<uc_buscar_entradas, entradaDto>();
        }

        /// <summary>
        /// New lines start with quantity 1.
        /// </summary>
        private void entradaLineaDtoBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            entradaDto entrada = (entradaDto)entradaDtoBindingSource.Current;
            entradaLineaDto linea = new entradaLineaDto();
            linea.Cantidad = 1;
            // IdEntrada is set only when the header already has an Id; a line added to an unsaved
            // header keeps the default value.
            if (entrada != null && entrada.Id != null)
            {
                linea.IdEntrada = (int)entrada.Id;
            }
            e.NewObject = linea;
        }



        private void uc_entrada_onAfterEstadoForm()
        {
            if(tocar_alm_entrada==0)
            {
                SetAlmacenEnable(false);
            }

            // Print operations need a saved document outside editing. For a saved, confirmed
            // document not being edited, all three prints and the store distribution are on and
            // Nuevo Artículo is off; in edit mode only Nuevo Artículo is on.
            if (tsImprimirEtiq != null)
            {
                entradaDto entrada = (entradaDto)entradaDtoBindingSource.Current;
                bool confirmado = (entrada != null && entrada.Estado != null && entrada.Estado.Confirmado);

                tsImprimirEtiq.Enabled = !Editando() && entrada != null && entrada.Id != null;
                tsImprimirEtiqLin.Enabled = tsImprimirEtiq.Enabled;
                tsImprimirAlbaran.Enabled = tsImprimirEtiq.Enabled;
                tsNuevoArticulo.Enabled = Editando();
                tsRepartoTienda.Enabled = Editando() ? false : confirmado;
            }
        }

        /// <summary>
        /// Shared by the price, quantity, discount and total boxes through the designer wiring;
        /// every keystroke goes to floatKeyPress.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            floatKeyPress(sender, e);
        }
    }
}
