/*
 * Records a cash-box movement for the terminal's box. On the first activation, a background worker
 * loads the box list, the movement types and the box's open activity. When it finishes, the form
 * binds a new movement to the fields, and EstadoForm enables them only if that activity is open.
 * Accept or F9 saves the bound movement through ListasDatos.Nuevo. If the saved movement carries a
 * voucher id, it is printed at once. The fields cajas, movTipos and cajaActividad are written in
 * DoWork and read later on the UI thread, so they are only valid after the worker completes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CommonUtils;
using CommonUtils.objetosDTOs;


namespace TPV
{
    public partial class uc_mov_caja : uc_objeto
    {
        /// <summary>
        /// Holds the movement returned by Nuevo; BImprimir_Click reads it, so printing does nothing
        /// until a save has returned a non-null movement.
        /// </summary>
        private cajaMovDto movimientoCreado;
        public uc_mov_caja()
        {
            InitializeComponent(); LResultado.Visible = false;
            // A new movement holds no type (IdCajaMovTipo null): the box writes null for none and
            // shows only the type selected.
            idCajaMovTipoComboBox.DataBindings["SelectedValue"].DataSourceNullValue = null;
            idCajaMovTipoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        }
        /// <summary>
        /// Atributo que indica el formulario ha sido activado
        /// </summary>
        private bool Activado = false;
        /// <summary>
        /// Cuando se hace la llamada a la activacion y es la primera vez se lanza un worker para obtener los datos de las combos y la caja para activar los controles 
        /// correctos
        /// </summary>
        public override void onActivar()
        {
            if (!Activado)
            {
                // Fields stay locked from here until EstadoForm runs in the completed handler, so
                // nothing can be edited against half-loaded data.
                progressBar1.Visible = true; desactivarTodo();
                if (!backgroundWorker1.IsBusy)
                {
                    backgroundWorker1.RunWorkerAsync();
                }
                // Set even when the worker was already busy; only a load error in
                // RunWorkerCompleted resets it, letting the next activation retry.
                Activado = true;
            }
        }
        List<objetoDto> cajas;
        List<objetoDto> movTipos;
        cajaActividadDto cajaActividad;

        /// <summary>
        /// Metodo que deja los controles que pueden activar en estado inicial
        /// </summary>
        private void desactivarTodo()
        {
            fechaDateTimePicker.Enabled = false;
            idCajaMovTipoComboBox.Enabled = false;
            importeTextBox.Enabled = false;
            conceptoTextBox.Enabled = false;
            idCajaComboBox.Enabled = false;
            LCerrada.Visible = false;
            LAbierta.Visible = false;
            button1.Enabled = false;
        }
        /// <summary>
        /// Metodo que controla que controles pueden estar activos en funcion de si la caja esta abierta o cerrada
        /// </summary>
        public override void EstadoForm()
        {
            desactivarTodo();
            // Three cases. With no activity (null), both flags are false: nothing is enabled and
            // no message is shown. An activity with no Id sets desactivar and shows the closed
            // state. An activity with an Id sets activar equal to its Abierta flag.
            bool activar = cajaActividad != null ? (cajaActividad.Id.HasValue ? cajaActividad.Abierta : false) : false;
            bool desactivar = (cajaActividad != null ? (!cajaActividad.Id.HasValue) : false);
            if (activar)
            {
                LAbierta.Visible = true;
                fechaDateTimePicker.Enabled = true;
                idCajaMovTipoComboBox.Enabled = true;
                importeTextBox.Enabled = true;
                conceptoTextBox.Enabled = true;
            }
            if (desactivar)
            {
                LCerrada.Visible = true;
                LResultado.Visible = true;
                LResultado.Text = "La caja debe estar abierta para hacer movimientos";
            }
            button1.Enabled = activar;
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Disabled before the save so a second click or F9 cannot send the same movement
            // twice; only the catch enables it again.
            button1.Enabled = false;
            try
            {
                ListasDatos lista = new ListasDatos();
                cajaMovDto cajamov = (cajaMovDto)cajaMovDtoBindingSource.Current;
                // Nuevo's result replaces the bound movement. If it returns null, nothing else
                // happens and Accept stays disabled.
                cajamov=(cajaMovDto)lista.Nuevo(cajamov);
                if (cajamov != null)
                {
                    movimientoCreado = cajamov;
                    desactivarTodo();
                    LResultado.Text = "El movimiento se ha registrado con exito";
                    LResultado.Visible = true;
                    if (cajamov.IdVale != null)
                    {
                        BImprimir.Visible = true;
                        button1.Visible = false;
                        // Prints immediately; BImprimir then takes Accept's place so the voucher
                        // can be printed again.
                        BImprimir_Click(null, null);
                    }
                }
            }
            catch
            {
                button1.Enabled = true;
                Msg.Error(null, "Error al registrar el movimiento", null);
            }
        }
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread, so it only fills fields; controls are updated in
            // RunWorkerCompleted.
            ListasDatos lista = new ListasDatos();
            cajas = lista.dameLista<cajaDto>(true);
            movTipos = lista.dameLista<cajaMovTipoDto>(true);
            cajaActividadDto caja = new cajaActividadDto();
            caja.Abierta = true;
            caja.IdCaja = contexto.terminal.IdCaja;
            // The template asks for open activities of the terminal's box.
            var clist = lista.buscar<cajaActividadDto>(caja, null, null);
            int x = clist.Count;
            // One match becomes the activity. Zero matches give an empty activity without Id,
            // which EstadoForm treats as closed. More than one shows an error and leaves
            // cajaActividad as it was.
            if (x.Equals(1))
            {
                cajaActividad = clist[0];
                cajaActividad.IdCaja = contexto.terminal.IdCaja;
            }
            else
            {
                if (clist.Count.Equals(0))
                {
                    cajaActividad = new cajaActividadDto();
                    cajaActividad.IdCaja = contexto.terminal.IdCaja;
                }
                else
                    Msg.Error(null, "Error al localizar estado de la caja", null);
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the lists may be unset, so it returns before the loops and clears
            // Activado for a retry.
            if (e.Error != null)
            {
                progressBar1.Visible = false;
                Activado = false;
                Msg.Error(null, "Error al cargar los datos de la caja", null);
                return;
            }
            foreach (objetoDto o in cajas)
            {
                cajaDtoBindingSource.Add(o);
            }
            foreach (objetoDto o in movTipos)
            {
                cajaMovTipoDtoBindingSource.Add(o);
            }
            progressBar1.Visible = false;
            // Preselects the terminal's own box; the combo stays disabled, so it only displays it.
            idCajaComboBox.SelectedValue = contexto.terminal.IdCaja;
            cajaMovDto cm = new cajaMovDto();
            // The movement is linked to the activity's Id only when that activity is open.
            if (cajaActividad != null && cajaActividad.Abierta)
                cm.IdCajaActividad = cajaActividad.Id.Value;
            cm.Fecha = System.DateTime.Now;
            // Adding the movement makes it Current, which button1_Click reads when saving.
            cajaMovDtoBindingSource.Add(cm);
            EstadoForm();
            if (idCajaMovTipoComboBox.Enabled)
                idCajaMovTipoComboBox.Focus();
        }
        private void importeTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                // A typed dot is turned into a comma, so both keys enter the same decimal
                // separator.
                e.KeyChar = ',';
            }
        }
        public void ucKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
            {
                // F9 goes through the same handler as the button, and only while the button is
                // enabled.
                if (button1.Enabled)
                    button1_Click(null, null);
            }

        }

        /// <summary>
        /// Called both by the button and directly after a save with null arguments; it prints only
        /// when a saved movement has a voucher id.
        /// </summary>
        private void BImprimir_Click(object sender, EventArgs e)
        {
            if(movimientoCreado!=null)
                if (movimientoCreado.IdVale != null)
                { etiquetasHelper.imprimirVale(movimientoCreado.IdVale.Value, false); ; }
        }
    }
}
