/*
 * Edits a customer invoice header and its lines on top of uc_mov. The constructor hands the header
 * binding source, the line grid, the customer picker, the line editor controls and the notes
 * control to the base class, which then drives searching, editing and saving. When the current
 * header changes, its customer and accounting date are pushed into the customer control and the
 * date picker. Just before saving, those values are copied back into the header. Leaving the
 * quantity box reprices the current line from the article details lookup.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using CommonUtils;
using CommonUtils.objetosDTOs;

namespace TPV
{
    public partial class uc_fra_cli : uc_mov
    {
        public uc_fra_cli()
        {
            // InitializeComponent has to run first, because the set calls below receive the
            // controls it creates.
            InitializeComponent();
            setObjetosWS(fraCliDtoBindingSource, new fraCliDto(), fraCliLineaDtoDataGridView);
            setControles(ucCliente1, null);
            setObjetosLin(codebarTextBox, fraCliLineaDtoBindingSource, impuestoDtoBindingSource, precioVentaTotalIVATextBox);

            setObsControls(ucObservaciones1);

        }

        #region "Operaciones"

        public override List<UcObjetoOperacion> GetOperations()
        {
            //**Este codigo es para cada uno de los User- Control de ABM
            List<UcObjetoOperacion> listaRetorno = base.GetOperations();

            // The print button starts disabled; uc_fra_cli_onAfterEstadoForm decides when to
            // enable it.
            UcObjetoOperacion dummyTsbImprimir = new UcObjetoOperacion()
            {
                Nombre = "tsImprimir",
                Texto = "Imprimir",
                ShortCut = "Ctrl+I",
                Imagen = global::TPV.Properties.Resources.print,
                Enabled=false,
                Orden = 100
            };
            dummyTsbImprimir.Click += this.ImprimirClick;

            // uc_fra_cli_onAfterEstadoForm reads this field, so GetOperations has to have run
            // before the form state changes.
            tsbImprimir = dummyTsbImprimir;
            tsbImprimir.Tipo = UcObjetoOperacion.TipoOperacion.Informes;
            listaRetorno.Add(dummyTsbImprimir);

            return listaRetorno;
        }
        #endregion
        #region "Eventos de la cabecera"
        private void ImprimirClick(object sender, EventArgs e)
        {
            Msg.Show(this, "Pendiente");
        }

        #endregion

        #region "Eventos de Datos"

        protected override void buscarPorId(int ID)
        {
            buscarDocumento<fraCliDto>(ID);
        }

        /// <summary>
        /// The base result is discarded, and an empty list is returned.
        /// </summary>
        protected override List<objetoDto> cargar_datos()
        {
            base.cargar_datos();

            List<objetoDto> listaRetorno = new List<objetoDto>();

            return listaRetorno;
        }

        private void fraCliDtoBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            // A new header defaults to the current time and the terminal's warehouse.
            fraCliDto f = new fraCliDto
            {
                Fecha = System.DateTime.Now,
                IdAlmacen = contexto.terminal.IdAlmacen
            };
            e.NewObject = f;
        }

        public override void tsBuscar_Click(object sender, EventArgs e)
        {
            llamadaBuscar<uc_buscar_fra_cli, fraCliDto>();
        }

        public override void codebarTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            base.codebarTextBox_KeyPress(sender, e);
            // After the base handler processes the key, Enter moves on to a new line.
            if (e.KeyChar == '\r')
            {
                saltarNuevaLinea();
            }
        }

        private void uc_fra_cli_onAfterEstadoForm()
        {
            // The customer can be changed only while inserting or modifying.
            ucCliente1.Enabled = ib_insertar || ib_modificar;

            SetFechaEnable(false);

            fraCliDto f = (fraCliDto)fraCliDtoBindingSource.Current;
            // Printing is offered only outside editing and when the current header has an Id.
            tsbImprimir.Enabled = !Editando() && f != null && f.Id.HasValue;
            this.metroDateTimeControl1.Enabled = false;

        }

        private void fraCliLineaDtoBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            // New lines start with a quantity of 1.
            fraCliLineaDto f = new fraCliLineaDto
            {
                Cantidad=1
            };
            e.NewObject = f;
        }

        private void fraCliDtoBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            fraCliDto f = (fraCliDto)fraCliDtoBindingSource.Current;
            // The picker is reset first so a header without FechaContable shows no date left over
            // from the previous header; uc_fra_cli_OnVoyAGraba reads MinValue as "no date".
            this.metroDateTimeControl1.Value = DateTime.MinValue;
            if (f != null)
            {
                if (f !=null)
                {
                    ucCliente1.setIdCliente(f.IdCliente);
                    if (f.FechaContable != null)
                        this.metroDateTimeControl1.Value = f.FechaContable;
                }

            }
            else
                ucCliente1.limpiaCliente();
        }

        private void float_KeyPress(object sender, KeyPressEventArgs e)
        {
            floatKeyPress(sender, e);
        }

        private void cantidadTextBox_Leave(object sender, EventArgs e)
        {
            fraCliLineaDto flp = (fraCliLineaDto)fraCliLineaDtoBindingSource.Current;
            if (flp != null)
            {
                double cantidad;
                // If the text does not parse, the method returns without changing the line or
                // doing a lookup.
                if (!double.TryParse(cantidadTextBox.Text, out cantidad))
                    return;
                flp.Cantidad = cantidad;

                articuloDetDtoFiltro f = new articuloDetDtoFiltro
                {
                    IdArticulo = flp.IdArticulo,
                    Id = flp.IdArticuloDet,
                    Cantidad=flp.Cantidad
                };
                List<articuloDetDto> listaRetorno = DM.buscar<articuloDetDto>(f);
                // The price and discount are replaced only on exactly one match; zero or several
                // matches keep the line as it was. ResetCurrentItem then refreshes the bound
                // controls.
                if (listaRetorno.Count == 1)
                {
                    flp.PrecioVenta = listaRetorno[0].PrecioVenta;
                    flp.PorDes = listaRetorno[0].PorDes;
                    fraCliLineaDtoBindingSource.ResetCurrentItem();
                }

            }
        }

        private void uc_fra_cli_OnVoyAGraba(bool Insertar, bool Modificar, out bool Cancelar)
        {
            fraCliDto dto = this.fraCliDtoBindingSource.Current as fraCliDto;
            if (dto != null)
            {
                int? idCliente = this.ucCliente1.getIdCliente();
                // With no customer selected, the header keeps its previous IdCliente.
                if (idCliente.HasValue)
                    dto.IdCliente = idCliente.Value;
                // MinValue means no date was chosen, so FechaContable is left unchanged.
                if (this.metroDateTimeControl1.Value != DateTime.MinValue)
                    dto.FechaContable = this.metroDateTimeControl1.Value;
            }

            // This handler never cancels the save.
            Cancelar = false;
        }
        #endregion

    }
}
