// Own code of the client (CommonUtils), written from its callers: the base of every screen.
// Layout, which the screens' designer code assumes (their content starts at 65, 53): a header
// 53 high across the top (title, search by number, progress), the button bar down the left, the
// right-hand panel PDerecho docked right, and the screen's own content docked to fill the rest
// (the designers move it and PDerecho to child index 0, so they are docked last).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;

namespace CommonUtils
{
    public class uc_objeto : MetroUserControl
    {
        /// <summary>
        /// Right-hand panel; hidden until the screen calls SetVisiblePDerecho(true).
        /// </summary>
        protected MetroPanel PDerecho;

        private MetroPanel PCabecera;
        private MetroLabel LTitulo;
        private MetroLabel LBusqueda;
        private MetroTextBox TBusqueda;
        private ProgressBar Progreso;
        private ToolStrip Botonera;
        private ContextMenuStrip MenuOperaciones;
        private List<UcObjetoOperacion> operaciones;
        private string titulo = "";

        public uc_objeto()
        {
            PDerecho = new MetroPanel();
            PDerecho.Name = "PDerecho";
            PDerecho.Dock = DockStyle.Right;
            PDerecho.Width = 200;
            PDerecho.Visible = false;

            Botonera = new ToolStrip();
            Botonera.Name = "Botonera";
            Botonera.Dock = DockStyle.Left;
            Botonera.GripStyle = ToolStripGripStyle.Hidden;
            Botonera.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            Botonera.ImageScalingSize = new Size(32, 32);
            Botonera.AutoSize = false;
            Botonera.Width = 65;
            Botonera.Visible = false;

            LTitulo = new MetroLabel();
            LTitulo.Name = "LTitulo";
            LTitulo.FontSize = MetroFramework.MetroLabelSize.Tall;
            LTitulo.AutoSize = true;
            LTitulo.Location = new Point(10, 15);

            LBusqueda = new MetroLabel();
            LBusqueda.Text = "Nº:";
            LBusqueda.AutoSize = true;
            LBusqueda.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            LBusqueda.Visible = false;

            TBusqueda = new MetroTextBox();
            TBusqueda.Name = "TBusqueda";
            TBusqueda.Size = new Size(100, 23);
            TBusqueda.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            TBusqueda.Visible = false;
            TBusqueda.KeyDown += TBusqueda_KeyDown;

            Progreso = new ProgressBar();
            Progreso.Name = "Progreso";
            Progreso.Size = new Size(100, 10);
            Progreso.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Progreso.Visible = false;

            PCabecera = new MetroPanel();
            PCabecera.Name = "PCabecera";
            PCabecera.Dock = DockStyle.Top;
            PCabecera.Height = 53;
            PCabecera.Controls.Add(LTitulo);
            PCabecera.Controls.Add(LBusqueda);
            PCabecera.Controls.Add(TBusqueda);
            PCabecera.Controls.Add(Progreso);
            ColocarCabecera();
            PCabecera.SizeChanged += delegate { ColocarCabecera(); };

            MenuOperaciones = new ContextMenuStrip();

            // Added in this order so that the header is docked first (full width), then the bar
            // and the right panel below it.
            Controls.Add(PDerecho);
            Controls.Add(Botonera);
            Controls.Add(PCabecera);

            // The operations are built here, before the screen's own constructor runs, because
            // the screens use the operation fields (uc_mant.BAdd ...) from their state handlers,
            // which may run before bind(). Every GetOperations override only creates descriptors.
            operaciones = GetOperations();
            CrearOperaciones();
        }

        private void ColocarCabecera()
        {
            int derecha = PCabecera.ClientSize.Width - 10;
            TBusqueda.Location = new Point(derecha - TBusqueda.Width, 12);
            LBusqueda.Location = new Point(TBusqueda.Left - 30, 14);
            Progreso.Location = new Point(derecha - Progreso.Width, 40);
        }

        private void CrearOperaciones()
        {
            List<UcObjetoOperacion> ordenadas = new List<UcObjetoOperacion>(operaciones);
            // Stable order: by Orden, then as added.
            ordenadas.Sort((a, b) => a.Orden != b.Orden ? a.Orden.CompareTo(b.Orden) : operaciones.IndexOf(a).CompareTo(operaciones.IndexOf(b)));
            UcObjetoOperacion.TipoOperacion? grupo = null;
            foreach (UcObjetoOperacion op in ordenadas)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Name = "tsmi" + op.Nombre;
                item.Tag = op.Tag;
                item.Text = op.Texto ?? "";
                item.Image = op.Imagen;
                item.Enabled = op.Enabled;
                item.ShortcutKeyDisplayString = op.TextoAtajo();
                UcObjetoOperacion esta = op;
                item.Click += delegate (object sender, EventArgs e) { Ejecutar(esta, sender, e); };
                op.Item = item;
                if (op.EnBotonera)
                {
                    item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    item.TextImageRelation = TextImageRelation.ImageAboveText;
                    item.ToolTipText = string.IsNullOrEmpty(op.ShortCut) ? op.Texto : op.Texto + " (" + op.TextoAtajo() + ")";
                    Botonera.Items.Add(item);
                }
                else
                {
                    if (grupo.HasValue && grupo.Value != op.Tipo)
                        MenuOperaciones.Items.Add(new ToolStripSeparator());
                    grupo = op.Tipo;
                    MenuOperaciones.Items.Add(item);
                }
            }
        }

        private static void Ejecutar(UcObjetoOperacion op, object sender, EventArgs e)
        {
            if (op.Enabled && op.Click != null)
                op.Click(sender, e);
        }

        /// <summary>
        /// Runs a on the control's thread and waits for it: the screens call the Set* methods from
        /// their BackgroundWorkers too (uc_mov.cargar_datos), and empty there the BindingSources of
        /// their combo boxes. Mono's controls repaint on the thread that changes them, and a change
        /// made while the UI thread paints fails (Collection was modified).
        /// </summary>
        protected void EnUI(Action a)
        {
            if (InvokeRequired) Invoke(a);
            else a();
        }

        /// <summary>
        /// The screens count on BindingSource.AddNew making the new item the current one, as .NET's
        /// does (a new document, a new line to scan into); mono's leaves Position where it was, so
        /// each BindingSource of the screen is made to do it. They also count on CurrentChanged when
        /// an item is added to an empty list (a document found, whose customer and payments
        /// uc_tickets shows then; a new entry, whose dates uc_cartera shows), which mono does not
        /// raise: a reset of the bindings raises it. And
        /// on ResetCurrentItem (a document saved, paid or changed of state, a line filled from its
        /// article) mono's bound controls keep what they showed: they read the current item again.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            HashSet<BindingSource> vistas = new HashSet<BindingSource>();
            for (Type t = GetType(); t != typeof(uc_objeto); t = t.BaseType)
                foreach (System.Reflection.FieldInfo f in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                {
                    BindingSource bs = f.GetValue(this) as BindingSource;
                    if (bs == null || !vistas.Add(bs)) continue;
                    bool nuevo = false;
                    bs.AddingNew += delegate { nuevo = true; };
                    bs.ListChanged += (s, a) =>
                    {
                        if (nuevo && a.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
                        {
                            nuevo = false;
                            bs.Position = a.NewIndex;
                        }
                        if (a.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && bs.Count == 1)
                            bs.ResetBindings(false);
                        else if (a.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged && a.NewIndex == bs.Position)
                            foreach (Binding b in bs.CurrencyManager.Bindings) b.ReadValue();
                    };
                }
            base.OnLoad(e);
        }

        /// <summary>
        /// Loads the screen's data; called once the screen is placed (mainface, dialogs).
        /// </summary>
        public virtual void bind()
        {
        }

        /// <summary>
        /// The screen's operations. Overrides add to the list the base returns.
        /// </summary>
        public virtual List<UcObjetoOperacion> GetOperations()
        {
            return new List<UcObjetoOperacion>();
        }

        /// <summary>
        /// Brings controls and operations into line with the screen's state.
        /// </summary>
        public virtual void EstadoForm()
        {
        }

        /// <summary>
        /// Called when the screen is shown or its tab is selected again.
        /// </summary>
        public virtual void onActivar()
        {
        }

        /// <summary>
        /// Called with the text of the header's search box when Enter is pressed in it.
        /// </summary>
        protected virtual void busquedaPorId(string text)
        {
        }

        private void TBusqueda_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                busquedaPorId(TBusqueda.Text.Trim());
            }
        }

        /// <summary>
        /// The operations' shortcuts; the handler gets the operation's menu item as sender.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (operaciones != null)
            {
                foreach (UcObjetoOperacion op in operaciones)
                {
                    if (op.Item != null && op.Click != null && op.Enabled && op.Teclas() == keyData)
                    {
                        op.Click(op.Item, EventArgs.Empty);
                        return true;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        internal string Titulo
        {
            get { return titulo; }
        }

        /// <summary>
        /// Title in the header, and the caption of the dialog when the screen sits on a Form.
        /// </summary>
        public void SetTitulo(string titulo)
        {
            this.titulo = titulo ?? "";
            EnUI(delegate
            {
                LTitulo.Text = this.titulo;
                Form f = Parent as Form;
                if (f != null) f.Text = this.titulo;
            });
        }

        public void SetBotoneraVisible(bool visible)
        {
            EnUI(delegate { Botonera.Visible = visible; });
        }

        public Control GetBotonera()
        {
            return Botonera;
        }

        public void SetProgressVisible(bool visible)
        {
            EnUI(delegate { Progreso.Visible = visible; });
        }

        /// <summary>
        /// Progress from 0 to 100.
        /// </summary>
        public void SetProgressValue(int valor)
        {
            EnUI(delegate { Progreso.Value = Math.Max(Progreso.Minimum, Math.Min(Progreso.Maximum, valor)); });
        }

        public void SetBusquedaVisible(bool visible)
        {
            EnUI(delegate
            {
                TBusqueda.Visible = visible;
                LBusqueda.Visible = visible;
            });
        }

        /// <summary>
        /// Marks the search box when the number searched for was not found.
        /// </summary>
        public void SetErrorBusqueda(bool error)
        {
            EnUI(delegate
            {
                TBusqueda.BackColor = error ? Color.MistyRose : SystemColors.Window;
                if (error) TBusqueda.SelectAll();
            });
        }

        public void SetVisiblePDerecho(bool visible)
        {
            EnUI(delegate { PDerecho.Visible = visible; });
        }

        /// <summary>
        /// Shows the menu of the operations that are not on the button bar; the handler of the
        /// "BMenu" operation (uc_mant). It opens beside the clicked item.
        /// </summary>
        public void ShowContextMenu(object sender, EventArgs e)
        {
            ToolStripItem item = sender as ToolStripItem;
            if (item != null && item.Owner == Botonera && Botonera.Visible)
                MenuOperaciones.Show(Botonera, new Point(item.Bounds.Right, item.Bounds.Top));
            else
                MenuOperaciones.Show(this, PointToClient(Cursor.Position));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                MenuOperaciones.Dispose();
            base.Dispose(disposing);
        }
    }
}
