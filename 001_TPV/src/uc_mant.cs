/*
 * Drives a record-maintenance screen: a grid bound to a BindingSource of objetoDto items, an
 * editing panel and Add/Edit/Save/Undo/Delete buttons whose enabled state follows two mode flags.
 * The host calls setObjetosWS, setControles and GetOperations before bind. bind starts a
 * BackgroundWorker that calls the overridable cargar_datos; the completion handler wraps the
 * result in a SortableBindingList of the prototype's runtime type and rebinds. Saving and deleting
 * go through ListasDatos, and an errorDto result counts as failure. Events let subclasses or hosts
 * veto a save and react to saves, deletes, reloads, object changes and state recalculation.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using MetroFramework.Forms;
using MetroFramework.Controls;
using MetroFramework;
using CommonUtils;
using CommonUtils.mensajes;
using CommonUtils.objetosDTOs;

namespace TPV
{
    public partial class uc_mant : uc_objeto
    {
        #region "Variables"

        /// <summary>
        /// Created in bind and used as the target of the reflective single-record load in
        /// bw_DoWork; guardar and tsEliminar declare their own local ListasDatos instead of using
        /// this field.
        /// </summary>
        protected ListasDatos DM;

        /// <summary>
        /// Mode flags: ib_insertar after Add, ib_modificar after Edit. EstadoForm disables Add and
        /// Edit while either is set, so the buttons set at most one. Undo clears both, and a
        /// successful save clears both.
        /// </summary>
        public bool ib_insertar, ib_modificar;
        /// <summary>
        /// When true, EstadoForm keeps Add, Edit and Delete disabled whatever the mode.
        /// </summary>
        public bool _ib_solo_lectura;
        protected BindingSource _bs;
        private DataGridView dgv;
        /// <summary>
        /// cini receives focus on Add and Edit; pressing Enter in cfin saves.
        /// </summary>
        private Control cini, cfin;
        /// <summary>
        /// Has two roles: its runtime type picks the generic type for loading and rebinding, and at
        /// Edit it receives a copy of the current record so Undo can restore it.
        /// </summary>
        private objetoDto CopiaEdicion;
        /// <summary>
        /// Written by bw_DoWork on the worker thread and read by bw_RunWorkerCompleted once the
        /// load has finished.
        /// </summary>
        protected List<objetoDto> lobjetos;

        #endregion

        #region "Delegados y eventos"
        /// <summary>
        /// Handlers set Cancelar to true to stop guardar before anything is sent to ListasDatos;
        /// the mode flags then stay set.
        /// </summary>
        public delegate void voyAGraba(bool Insertar, bool Modificar, out bool Cancelar);
        public event voyAGraba OnVoyAGraba;

        public delegate void yaLoMetio(bool Insertar, bool Modificar);
        /// <summary>
        /// Raised only after a successful save, while the mode flags still hold the values that
        /// were used.
        /// </summary>
        public event yaLoMetio OnYaLoMetio;

        public delegate void AfterEliminar();
        public event AfterEliminar OnEliminar;

        public delegate void yaHeRefrescao();
        /// <summary>
        /// Raised at the end of a reload; the BindingSource is then reset once more.
        /// </summary>
        public event yaHeRefrescao OnYaHeRefrescao;

        /// <summary>
        /// Raised last in EstadoForm, after the editing panel has been enabled or disabled.
        /// </summary>
        public delegate void AfterEstadoForm();
        public event AfterEstadoForm onAfterEstadoForm;

        /// <summary>
        /// Raised in EstadoForm after the buttons are set but before the editing panel is enabled
        /// or disabled.
        /// </summary>
        public delegate void BeforeEstadoForm();
        public event BeforeEstadoForm onBeforeEstadoForm;
        
        /// <summary>
        /// Raised after Add, Undo, a successful delete and every reload, whenever the current item
        /// may have changed.
        /// </summary>
        public delegate void CambioObjeto();
        public event CambioObjeto onCambioObjeto;
        #endregion

        public uc_mant()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Makes the controls bound to the current item read its values again.
        /// </summary>
        public void resetCurrent()
        {
            _bs.ResetCurrentItem();
        }

        public override void onActivar()
        {
            base.onActivar();
            if (dgv != null) dgv.Focus();
        }

        /// <summary>
        /// Each row change recomputes button and panel state for the new current item.
        /// </summary>
        private void DataGridView_SelectionChanged(object sender, EventArgs e)
        {
            EstadoForm();
        }

        private void TextBoxUltimo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, so pressing it in the last edit control saves.
            if (e.KeyChar == (char)13) guardarDatos();
        }

        /// <summary>
        /// Validation hook for subclasses; returning false stops guardarDatos before anything is
        /// written.
        /// </summary>
        public virtual bool Minimos()
        {
            return true;
        }

        #region Botones
        /// <summary>
        /// Appends the six standard buttons to the base list, ordered 10 to 60, and keeps them in
        /// fields because EstadoForm reads and toggles them, so this must run before the first
        /// EstadoForm.
        /// </summary>
        public override List<UcObjetoOperacion> GetOperations()
        {
            List<UcObjetoOperacion> Operaciones = base.GetOperations();

            BMenu = new UcObjetoOperacion
            {
                Nombre = "BMenu",
                Imagen = Properties.Resources.menu,
                Tipo = UcObjetoOperacion.TipoOperacion.BOTON,
                Orden = 10,
            };
            BMenu.Click += ShowContextMenu;
            Operaciones.Add(BMenu);

            BAdd = new UcObjetoOperacion()
            {
                Nombre = "BAdd",
                Texto = "Añadir",
                ShortCut = "Ctrl+N",                
                Imagen = Properties.Resources.add,
                Click = new EventHandler(tsNuevo_Click),
                Tipo = UcObjetoOperacion.TipoOperacion.BOTON,
                Orden = 20,
            };
            Operaciones.Add(BAdd);

            BEdit = new UcObjetoOperacion()
            {
                Nombre = "BEdit",
                Texto = "Modificar",
                ShortCut = "Ctrl+M",
                Imagen = Properties.Resources.edit,
                Click = new EventHandler(tsModificar_Click),
                Tipo = UcObjetoOperacion.TipoOperacion.BOTON,
                Orden = 30,
            };
            Operaciones.Add(BEdit);

            BSave = new UcObjetoOperacion()
            {
                Nombre = "BSave",
                Texto = "Guardar",
                ShortCut = "Ctrl+G",
                Imagen = Properties.Resources.save,
                Click = new EventHandler(tsGuardar_Click),
                Tipo = UcObjetoOperacion.TipoOperacion.BOTON,
                Orden = 40,
            };
            Operaciones.Add(BSave);

            BUndo = new UcObjetoOperacion()
            {
                Nombre = "BUndo",
                Texto = "Deshacer cambios",
                ShortCut = "Ctrl+D",
                Imagen = Properties.Resources.undo,
                Click = new EventHandler(tsDeshacer_Click),
                Tipo = UcObjetoOperacion.TipoOperacion.BOTON,
                Orden = 50,
            };
            Operaciones.Add(BUndo);

            BDelete = new UcObjetoOperacion()
            {
                Nombre = "BDelete",
                Texto = "Eliminar",
                ShortCut = "Ctrl+E",
                Imagen = Properties.Resources.delete,
                Click = new EventHandler(tsEliminar_Click),
                Tipo = UcObjetoOperacion.TipoOperacion.BOTON,
                Orden = 60,
            };
            Operaciones.Add(BDelete);
            return Operaciones;        
        }
        protected UcObjetoOperacion BMenu;
        protected UcObjetoOperacion BAdd;
        protected UcObjetoOperacion BEdit;
        protected UcObjetoOperacion BDelete;
        protected UcObjetoOperacion BUndo;
        protected UcObjetoOperacion BSave;
        protected UcObjetoOperacion BHelp;
        #endregion
        /// <summary>
        /// Styles every control in the editing panel, then starts the asynchronous load. The
        /// EstadoForm call here uses whatever the BindingSource holds now, and the completion
        /// handler calls it again once the data arrives.
        /// </summary>
        public override void bind()
        {
            base.bind();
            DM = new ListasDatos();
            SetBotoneraVisible(true);

            foreach (Control ctl in PanelEdicion.Controls)
                utilidades.PonerMojo(ctl);
            refrescar_datos();
            EstadoForm();
        }

        /// <summary>
        /// New rows can come only from the Add button because AllowUserToAddRows is turned off;
        /// each call attaches another SelectionChanged handler to the grid.
        /// </summary>
        private void setObjetos(BindingSource BS, DataGridView DGV)
        {
            _bs = BS;
            dgv = DGV;
            if (dgv != null)
            {
                dgv.SelectionChanged += new EventHandler(DataGridView_SelectionChanged);
                dgv.AllowUserToAddRows = false;
                gridconmojo(dgv);

                dgv.Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// panelhabilitar toggles the grid's ReadOnly, which resets its columns, so the first
        /// column is made read-only again on every change.
        /// </summary>
        private static void DataGridView_ReadOnlyChanged(object sender, EventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (dgv.Columns.Count > 0) dgv.Columns[0].ReadOnly = true;
        }   

        private void gridconmojo(DataGridView dgv)
        {
            utilidades.gridconmojo(dgv);
            dgv.ReadOnlyChanged += DataGridView_ReadOnlyChanged;
        }

        /// <summary>
        /// Tipo is kept both as the type prototype and as the object that later holds the Edit
        /// snapshot.
        /// </summary>
        public virtual void setObjetosWS(BindingSource BS, objetoDto Tipo, DataGridView DGV)
        {
            CopiaEdicion = Tipo;
            setObjetos(BS, DGV);
        }

        public void setControles(Control CINI, Control CFIN)
        {
            cini = CINI;
            cfin = CFIN;
            
            if (cfin!=null)
                cfin.KeyPress += new KeyPressEventHandler(TextBoxUltimo_KeyPress);
        }

        /// <summary>
        /// Example: not editing, three rows, not read-only: grid, Add, Edit and Delete are enabled,
        /// while Save and Undo are not. While inserting or modifying, only Save and Undo are
        /// enabled and the grid is disabled.
        /// </summary>
        public override void EstadoForm()
        {
            bool HayElementos = _bs.Count > 0;
            if(dgv!=null)
                dgv.Enabled = ! Editando();

            BAdd.Enabled = ! ib_modificar && !ib_insertar;
            if (BAdd.Enabled && _ib_solo_lectura) BAdd.Enabled = false;

            BEdit.Enabled = ! Editando() && HayElementos != false && ! _ib_solo_lectura;
            BDelete.Enabled = ! ib_modificar && ! ib_insertar && HayElementos != false && !_ib_solo_lectura;
            BSave.Enabled = Editando();
            BUndo.Enabled = Editando();


            if (onBeforeEstadoForm != null)
                onBeforeEstadoForm();

            panelhabilitar(PanelEdicion);
            if (onAfterEstadoForm != null)
                onAfterEstadoForm();
        }

        public void panelhabilitar(Control p)
        {
            // Editable when there is a current item that either has no Id yet (unsaved new record)
            // or is in modify mode. Example: after Add the Id is null, so the panel is editable; a
            // loaded record with Id 5 stays read-only until Edit.
            bool habilito = _bs.Current != null && (((objetoDto)_bs.Current).Id.HasValue == false || ib_modificar);

            if (dgv != null) dgv.ReadOnly = !habilito;
            utilidades.PanelHabilitar(p, habilito);
        }

        /// <summary>
        /// AddNew makes the blank record current before the flag is set and the state is
        /// recomputed, so the panel opens on the new record; cini must be set through setControles
        /// first.
        /// </summary>
        public virtual void tsNuevo_Click(object sender, EventArgs e)
        {
            auditoria.insertar(auditoriaTipo.NAVEGACION, this.GetType().ToString(), "tsNuevo_Click");

            _bs.AddNew();
            ib_insertar = true;
            if (onCambioObjeto != null)
                onCambioObjeto();
            EstadoForm();

            foco(cini);
        }

        /// <summary>
        /// If the preferred control is disabled, walks the parent's tab order to the next enabled
        /// control, taking at most one more step than the parent has controls.
        /// </summary>
        private void foco(Control ac_cini)
        {
            if (ac_cini.Enabled)
                ac_cini.Focus();
            else
            {
                Control parent = ac_cini.Parent;
                Control nextControl = parent.GetNextControl(ac_cini, true);
                for (int i = 0; nextControl != null && !nextControl.Enabled && i <= parent.Controls.Count; i++)
                    nextControl = parent.GetNextControl(nextControl, true);
                if(nextControl != null && nextControl.Enabled)
                    nextControl.Focus();
            }
        }

        /// <summary>
        /// The current record is copied into CopiaEdicion before any change, so Undo can copy the
        /// values back.
        /// </summary>
        public virtual void tsModificar_Click(object sender, EventArgs e)
        {
            auditoria.insertar(auditoriaTipo.NAVEGACION, this.GetType().ToString(), "tsModificar_Click");

            ib_modificar = true;
            objetoDto o = (objetoDto)_bs.Current;
            CopiaEdicion.iguala(o);
            EstadoForm();
            cini.Focus();
        }

        public virtual void tsDeshacer_Click(object sender, EventArgs e)
        {
            auditoria.insertar(auditoriaTipo.NAVEGACION, this.GetType().ToString(), "tsDeshacer_Click");

            if (Msg.ConfPrec(this, "¿Desea deshacer los cambios realizados?") == DialogResult.Yes)
            {
                // Undoing an insert removes every item whose Id is still null, meaning each
                // unsaved new record.
                if (ib_insertar)
                {
                    List<objetoDto> lEliminar = new List<objetoDto>();
                    foreach (objetoDto o in _bs)
                        if (o.Id == null) lEliminar.Add(o);
                    foreach (objetoDto o in lEliminar) _bs.Remove(o);
                    if (onCambioObjeto != null)
                        onCambioObjeto();
                }
                else if (ib_modificar)
                {
                    // CancelEdit alone does not undo values already written to the object, so the
                    // snapshot is copied back and the current item is reset for the controls.
                    _bs.CancelEdit();
                    objetoDto o = (objetoDto)_bs.Current;
                    if (o != null)
                        o.iguala(CopiaEdicion);
                    _bs.ResetCurrentItem();
                    if (onCambioObjeto != null)
                        onCambioObjeto();
                }
                // Both flags are cleared only when the user confirms; answering No leaves the form
                // in edit mode.
                ib_insertar = false;
                ib_modificar = false;
                EstadoForm();
            }
        }

        public bool Editando()
        {
            return ib_insertar || ib_modificar;
        }

        /// <summary>
        /// Returns the saved object, or null when a handler cancels, ListasDatos returns an
        /// errorDto, or an exception occurs. EndEdit commits pending control values first. The mode
        /// flags are cleared only on success, so after a failure the user can correct the data and
        /// save again.
        /// </summary>
        public objetoDto guardar()
        {
            objetoDto o = null;
            try
            {
                auditoria.insertar(auditoriaTipo.NAVEGACION, this.GetType().ToString(), "tsGuardar_Click");

                _bs.EndEdit();
                bool Cancelar = false;
                if (OnVoyAGraba != null)
                    OnVoyAGraba(ib_insertar, ib_modificar, out Cancelar);
                if (!Cancelar)
                {
                    ListasDatos DM = new ListasDatos();
               
                    if (ib_insertar)
                        o = DM.Nuevo((objetoDto)_bs.Current);
                    if (ib_modificar)
                        o = DM.Modificar((objetoDto)_bs.Current);

                    if (o != null && o.GetType() != typeof(errorDto))
                        _bs.ResetCurrentItem();
               
                    if (o != null && o.GetType() != typeof(errorDto))
                    {
                        if (OnYaLoMetio != null)
                            OnYaLoMetio(ib_insertar, ib_modificar);
                        ib_insertar = false;
                        ib_modificar = false;
                    }
                }
            }
            catch (Exception error)
            {
                Msg.Error(this, "Se ha producido un error en la base de datos.  Revise los datos y vuelva a intentarlo.  ", error);
            }
            return o!=null && o.GetType() == typeof(errorDto) ? null : o;
        }
        public virtual void tsGuardar_Click(object sender, EventArgs e)
        {
            guardarDatos();
        }

        /// <summary>
        /// The control is disabled during the save so no second save can start. On failure
        /// EstadoForm is not called and the buttons stay in edit state.
        /// </summary>
        public virtual bool guardarDatos()
        {
            bool paso = false;
            // The box that has the focus hands its value to the record first, as when it is left:
            // the button bar never takes the focus, and Ctrl+G and Enter save from inside the box.
            // (Mono's ContainerControl.Validate does nothing, so its bindings are written here; a
            // value that can't be read is left out, as leaving the box leaves it.)
            for (Control c = ActiveControl; c != null; c = c is ContainerControl ? ((ContainerControl)c).ActiveControl : null)
                foreach (Binding b in c.DataBindings)
                    try { b.WriteValue(); }
                    catch (Exception) { }
            if (Minimos())
            {
                Enabled = false;
                paso = !(guardar() == null);
                Enabled = true;
                if (paso)
                {
                    EstadoForm();
                    if (dgv != null) dgv.Focus();
                }
            }
            return paso;
        }

        /// <summary>
        /// If Eliminar returns false, nothing is removed and no message is shown. After removal the
        /// selection moves back one row: deleting position 3 leaves position 2; deleting position 0
        /// leaves the first remaining row, if any.
        /// </summary>
        public virtual void tsEliminar_Click(object sender, EventArgs e)
        {
            auditoria.insertar(auditoriaTipo.NAVEGACION, this.GetType().ToString(), "tsEliminar_Click");

            if (Msg.ConfPrec(this, "¿Desea eliminar el registro seleccionado?") == DialogResult.Yes)
            {
                Enabled = false;
                try
                {
                    ListasDatos DM = new ListasDatos();
                    if (DM.Eliminar((objetoDto)_bs.Current))
                    {
                        int pos = _bs.Position;
                        _bs.RemoveCurrent();
                        if (pos > 0)
                            _bs.Position = pos - 1;
                        else if (_bs.Count > 0) _bs.Position = 0;
                        if (dgv != null) dgv.Update();
                        if (OnEliminar != null)
                            OnEliminar();
                        if (onCambioObjeto != null)
                            onCambioObjeto();
                    }
                }
                catch (Exception error)
                {
                    Msg.Error(this, "No se puede eliminar el registro porque tiene datos asociados", error);
                }
                // Re-enabled and recomputed whether the delete succeeded, returned false or threw.
                Enabled = true;
                EstadoForm();
            }
        }

        private void tsRefrescar_Click(object sender, EventArgs e)
        {
            auditoria.insertar(auditoriaTipo.NAVEGACION, this.GetType().ToString(), "tsRefrescar_Click");

            refrescar_datos();
        }

        /// <summary>
        /// If a load is already running, no second one starts; the control stays disabled until the
        /// running load completes.
        /// </summary>
        protected void refrescar_datos()
        {
            SetProgressVisible(true);
            Enabled = false;
            if (!bw.IsBusy)
                bw.RunWorkerAsync();
        }


        /// <summary>
        /// Runs on the worker thread; subclasses return the records to show. A null or empty result
        /// triggers the single-record fallback in bw_DoWork.
        /// </summary>
        protected virtual List<objetoDto> cargar_datos()
        {
            return null;
        }

        /// <summary>
        /// When cargar_datos returns nothing, reloads just the current record if it has a positive
        /// Id, calling dameObjetoPorIdSinLocal with the type argument taken from CopiaEdicion's
        /// runtime type. On any error the list becomes empty so the completion handler can still
        /// bind.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                lobjetos = cargar_datos();
                if (lobjetos == null || lobjetos.Count == 0)
                {
                    if (lobjetos == null) lobjetos = new List<objetoDto>();
                    objetoDto cu = _bs.Current as objetoDto;
                    if (cu != null)
                    {
                        if (cu.Id.HasValue && cu.Id.Value>0)
                        {
                            Type tipo = typeof(ListasDatos);
                            MethodInfo esteMetodo = tipo.GetMethod("dameObjetoPorIdSinLocal");
                            MethodInfo generico = esteMetodo.MakeGenericMethod(CopiaEdicion.GetType());
                            objetoDto objetolocal = (objetoDto)generico.Invoke(DM, new object[] { cu.Id.Value });

                            lobjetos.Add(objetolocal);
                        }
                    }
                }
            }
            catch (Exception error)
            {
                Msg.Error(this, "Se ha producido un error al cargar los datos", error);
                lobjetos = new List<objetoDto>();
            }
        }

        /// <summary>
        /// Builds a SortableBindingList of the prototype's concrete type through reflection, so the
        /// grid sees that type's properties, adds each loaded item to it and binds it. The
        /// BindingSource is reset a second time only when OnYaHeRefrescao has a subscriber.
        /// </summary>
        public virtual void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Enabled = true;
            _bs.Clear();
            Type t = typeof(SortableBindingList<>);
            Type[] tip = new Type[] { CopiaEdicion.GetType() };
            Type genericType = t.MakeGenericType(tip);
            object objx = Activator.CreateInstance(genericType);
            foreach (objetoDto o in lobjetos)
                genericType.GetMethod("Add").Invoke(objx, new objetoDto[] { o });
            _bs.DataSource = objx;
            if (onCambioObjeto != null)
                onCambioObjeto();
            EstadoForm();
            SetProgressVisible(false);
            SetProgressValue(10);
            if (OnYaHeRefrescao != null)
            {
                OnYaHeRefrescao();
                _bs.ResetBindings(false);
            }   //El bindingsource queda mal, es un segundo refrescado...  lo repetimos
            if (dgv != null) dgv.Focus();
        }

        /// <summary>
        /// Virtual hook with an empty body; searching does nothing unless a subclass overrides it.
        /// </summary>
        public virtual void tsBuscar_Click(object sender, EventArgs e)
        { }

        private void titulo_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Virtual hook with an empty body; help does nothing unless a subclass overrides it.
        /// </summary>
        public virtual void tsAyuda_Click(object sender, EventArgs e)
        {
              
        }

        private void uc_mant_Load(object sender, EventArgs e)
        {

        }
    }
}
