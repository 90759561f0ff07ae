/*
 * Lets the user open or close the cash register assigned to the current terminal. On the first
 * activation a BackgroundWorker loads the list of registers and searches for that register's open
 * activity record. When it completes, the results go into the two binding sources and EstadoForm
 * picks the mode from the record. The fields cajas and cajaActividad are written by the worker and
 * read only after it completes. The Aceptar button then either creates a new activity (opening) or
 * modifies the current one (closing).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CommonUtils;
using CommonUtils.objetosDTOs;

namespace TPV
{
    public partial class uc_abrir_cerrar_caja : CommonUtils.uc_objeto
    {
        /// <summary>
        /// Set on the first call to onActivar, so later activations neither reload the data nor
        /// reset the form.
        /// </summary>
        private Boolean Activado = false;
        
        private List<objetoDto> cajas;
        private cajaActividadDto cajaActividad;

        public uc_abrir_cerrar_caja()
        {
            InitializeComponent();
            LResultado.Visible = false;
        }

        public override void onActivar()
        {
            if (!Activado)
            {
                this.progressBar1.Visible = true;
                desactivarTodo();
                if (!backgroundWorker1.IsBusy)
                {
                    backgroundWorker1.RunWorkerAsync();
                }
                Activado = true;
            }
        }

        private void desactivarTodo(){
            this.idCajaComboBox.Enabled = false;
            this.saldoAperturaTextBox.Enabled = false;
            this.fechaAperturaDateTimePicker.Enabled = false;
            this.saldoCierreTextBox.Enabled = false;
            this.saldoDiaSiguienteTextBox.Enabled = false;
            this.fechaCierreDateTimePicker.Enabled = false;
            this.LCerrada.Visible = false;
            this.LAbierta.Visible = false;
            this.button1.Enabled = false;
        }


        public override void EstadoForm()
        {
            //Activa o desactiva componentes segun el estado en el que se encuentre el formulario
            desactivarTodo();
            // Closing mode needs a saved record (non-null Id) that is still open. Opening mode
            // needs an unsaved record, as built when the search finds no open activity. A saved
            // but closed record matches neither, so only the disabling step applies.
            bool modoCierre = ((this.cajaActividad != null) && (this.cajaActividad.Id != null) && (this.cajaActividad.Abierta == true));
            bool modoApertura = ((this.cajaActividad != null) && (this.cajaActividad.Id == null));

            if (modoCierre)
            {
                this.saldoCierreTextBox.Enabled = true;
                this.saldoDiaSiguienteTextBox.Enabled = true;
                this.LAbierta.Visible = true;
                this.SetTitulo("Cerrar Caja");
            }
            if (modoApertura)
            {
                this.saldoAperturaTextBox.Enabled = true;
                this.LCerrada.Visible = true;
                this.SetTitulo("Abrir Caja");
            }
            // Enabled whenever a record was loaded, even when neither mode matched.
            this.button1.Enabled = (!(this.cajaActividad == null));
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.button1.Enabled = false;
            try
            {
                ListasDatos listasDatos = new ListasDatos();

                // The visible status label, set by EstadoForm or by an earlier successful action,
                // is what selects opening versus closing.
                if (this.LCerrada.Visible)
                {
                    Int32 p1= Permisos.getPermiso("TICKETS_ABRIR_CAJA");
                    // A permission value of 0 denies the action. Returning here leaves the button
                    // disabled, because it was disabled at the start of the handler.
                    if (p1==0) {
                        Msg.Show(this,"No tiene permiso para hacer la apertura de caja");
                        return;
                    }

                    //Guardar una nueva caja Actividad
                    this.cajaActividad.IdUsuarioApertura = contexto.idUsuario;
                    this.cajaActividad.Abrir = true;
                    // The returned object replaces the local record, so its Abierta flag reflects
                    // what the data layer saved.
                    this.cajaActividad = (cajaActividadDto)listasDatos.Nuevo(this.cajaActividad);

                    if (this.cajaActividad.Abierta)
                    {
                        // desactivarTodo keeps the button disabled, so a second opening cannot be
                        // sent from this screen.
                        this.desactivarTodo();
                        this.LResultado.Text = "La apertura de la caja se ha realizado con exito";
                        this.LAbierta.Visible = true;
                        this.LResultado.Visible = true;
                    }
                }
                else if (this.LAbierta.Visible)
                {
                    Int32 p2 = Permisos.getPermiso("TICKETS_CERRAR_CAJA");
                    if (p2 == 0)
                    {
                        Msg.Show(this, "No tiene permiso para hacer el cierre de caja");
                        return;
                    }


                    //Guardar cierre de la caja actividad
                    this.cajaActividad.IdUsuarioCierre = contexto.idUsuario;
                    this.cajaActividad.Cerrar = true;
                    this.cajaActividad = (cajaActividadDto)listasDatos.Modificar(this.cajaActividad);

                    if (this.cajaActividad.Abierta == false)
                    {
                        uc_cajas_actividad u = new uc_cajas_actividad();
                        // The closed activity is printed before the success message is shown.
                        u.ImprimirActividad(this.cajaActividad, true);
                        this.desactivarTodo();
                        this.LResultado.Text = "El cierre de la caja se ha realizado con exito";
                        this.LCerrada.Visible = true;
                        this.LResultado.Visible = true;
                    }
                }
            }
            catch {
                // Only a thrown exception re-enables the button for another try. A result that
                // leaves the state unchanged keeps it disabled.
                this.button1.Enabled = true;
            }
        }

        /// <summary>
        /// Runs on a worker thread and only fills fields. RunWorkerCompleted later applies those
        /// fields to the controls.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            ListasDatos listasDatos = new ListasDatos();
            this.cajas= listasDatos.dameLista<cajaDto>(true);

            cajaActividadDto busquedaActividad = new cajaActividadDto();
            busquedaActividad.Abierta = true;
            busquedaActividad.IdCaja = contexto.terminal.IdCaja;
            List<cajaActividadDto> resultado = listasDatos.buscar<cajaActividadDto>(busquedaActividad);
            // Exactly one open record means the register is open. None means it is closed, so an
            // empty record is prepared for opening. With more than one, cajaActividad stays null
            // and the button stays disabled.
            if (resultado.Count == 1)
            {
                this.cajaActividad = (resultado[0]);
                this.cajaActividad.IdCaja = contexto.terminal.IdCaja;
            }
            else if (resultado.Count == 0)
            {
                this.cajaActividad = new cajaActividadDto();
                this.cajaActividad.IdCaja = contexto.terminal.IdCaja;
            }
            else
            {
                Msg.Show(this, "Error al localizar estado de la caja");
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.cajas != null)
            foreach (objetoDto cajaDto in this.cajas)
            {
                this.cajaDtoBindingSource.Add(cajaDto);
            }

            if (this.cajaActividad != null)
            {
                this.cajaActividadDtoBindingSource.Add(this.cajaActividad);
            }

            this.progressBar1.Visible = false;
            this.EstadoForm();

            // Only opening mode enables this box. The register's default opening balance is
            // fetched by id and filled in as the starting value.
            if (this.saldoAperturaTextBox.Enabled)
            {
                ListasDatos listasDatos = new ListasDatos();
                cajaDto caja = listasDatos.dameObjetoPorIdSinLocal<cajaDto>(this.cajaActividad.IdCaja);
                this.saldoAperturaTextBox.Text = caja.SaldoAperturaDefecto.ToString();
                this.saldoAperturaTextBox.Focus();
                return;
            }
            
            if (this.saldoCierreTextBox.Enabled)
            {
                this.saldoCierreTextBox.Focus();
                return;
            }

        }
        /// <summary>
        /// Shared by all three amount boxes. It turns a typed dot into a comma, so either key
        /// enters the comma separator.
        /// </summary>
        private void saldoAperturaTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
                e.KeyChar = ',';
        }

    }
}
