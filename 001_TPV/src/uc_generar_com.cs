/*
 * Edits one article together with its variant combinations, where each combination is an article
 * detail holding one value from each chosen option. The constructor fills the option list and the
 * lookup lists, and setArticulo then loads the article and its saved combinations and rebuilds the
 * check lists from them. Checking an option adds a list of its values to the side panel, and
 * checking values there regenerates every unsaved combination as the product of the checked
 * values. The default combination's codes and prices are copied into the article fields, which
 * stay locked while any combination exists. Saving runs on a background worker: it stores the
 * article first, then the default combination, then the others with a price increment measured
 * from the default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonUtils;
using CommonUtils.objetosDTOs;

namespace TPV
{
    public partial class uc_generar_com : CommonUtils.uc_objeto
    {
        /// <summary>
        /// Lookup lists loaded and sorted once in the constructor; each one is also copied into the
        /// binding source behind its combo box.
        /// </summary>
        private List<objetoDto> categorias;
        private List<objetoDto> impuestos;
        private List<objetoDto> proveedores;
        private List<objetoDto> temporadas;
        private List<objetoDto> fabricantes;
        /// <summary>
        /// True when the control is opened from a document: it shows the "Incluir en Doc." button
        /// and allows selecting several rows.
        /// </summary>
        private bool ib_desde_doc;
        /// <summary>
        /// False only when the GENERAR_REF_COMB parameter is exactly "NO"; when false, new
        /// combinations keep empty references instead of built ones.
        /// </summary>
        private bool ib_generar_ref_comb = true;

        private List<objetoDto> lvalores;   //Todos los valores posibles
        private List<objetoDto> lopciones;  //Todas las opciones posibles
        /// <summary>
        /// The article being edited; it is the object held in articuloDtoBindingSource, so changes
        /// to it show in the bound fields after a reset.
        /// </summary>
        private articuloDto Articulo;
        /// <summary>
        /// Saved combinations loaded by setArticulo, excluding those flagged Unico; it is not
        /// refreshed after later edits.
        /// </summary>
        private List<articuloDetDto> Combinaciones;

        /// <summary>
        /// One node per value list, in a chain: valores holds that list's checked values and gen
        /// points to the node built before it. The node whose gen is null marks the innermost level
        /// of the recursion in genera_comb.
        /// </summary>
        private class Genera
        {
            public List<valorDto> valores;
            public Genera gen;
            public Genera(List<valorDto> lista, Genera puntero)
            {
                lista.Sort();
                this.valores = lista;
                this.gen = puntero;
            }
        }

        public uc_generar_com(bool DesdeDoc)
        {
            InitializeComponent();

            this.comboBox1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.idFabricanteComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.idProveedorComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.idImpuestoComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboBox2.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

            ib_desde_doc = DesdeDoc;
            CLOpciones.ItemCheck += new ItemCheckEventHandler(checkedListBox1_ItemCheck);

            utilidades.gridconmojo(combinacionDtoDataGridView);
            // The grid as a whole is made editable, but Id and Opciones stay read-only, and the
            // Pred. column, read-only in the designer, is opened for editing.
            this.combinacionDtoDataGridView.ReadOnly = false;
            this.combinacionDtoDataGridView.Columns[0].ReadOnly = true;
            this.combinacionDtoDataGridView.Columns[1].ReadOnly = true;
            this.combinacionDtoDataGridView.Columns[5].ReadOnly = false;
            BIncluirEnDocCom.Visible = ib_desde_doc;
            combinacionDtoDataGridView.MultiSelect = ib_desde_doc;
            if (ib_desde_doc)
                combinacionDtoDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            else
                combinacionDtoDataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            
            
            ListasDatos la = new ListasDatos();
            lopciones = la.dameLista<opcionDto>(true);
            lvalores = la.dameLista<valorDto>(true);

            // Option objects go into the list box as they are, so later code casts
            // CLOpciones.Items back to opcionDto.
            foreach (opcionDto o in lopciones)
            {
                CLOpciones.Items.Add(o);
            }

            ListasDatos lista = new ListasDatos();

            categorias = lista.dameLista<categoriaDto>(true);
            categorias.Sort();
            foreach (categoriaDto cat in categorias)
                categoriaDtoBindingSource.Add(cat);

            impuestos = lista.dameLista<impuestoDto>(true);
            impuestos.Sort();
            foreach (impuestoDto cat in impuestos)
                impuestoDtoBindingSource.Add(cat);
            

            fabricantes = lista.dameLista<fabricanteDto>(true);
            fabricantes.Sort();
            foreach (fabricanteDto f in fabricantes)
                fabricanteDtoBindingSource.Add(f);
            

            temporadas = lista.dameLista<temporadaDto>(true);
            temporadas.Sort();
            foreach (temporadaDto t in temporadas)
                temporadaDtoBindingSource.Add(t);
            

            proveedores = lista.dameLista<proveedorDto>(true);
            proveedores.Sort();
            foreach (proveedorDto o in proveedores)
                proveedorDtoBindingSource.Add(o);

            // Any other value, including an empty one, keeps reference generation on.
            ib_generar_ref_comb = Parametros.getParametro("GENERAR_REF_COMB") != "NO" ;
        }


        public void setArticulo(int? idArt)
        { 
            ListasDatos mg = new ListasDatos();

            if (idArt.HasValue)
            {
                //Carga el artículo
                Articulo = mg.dameObjetoPorId<articuloDto>(Convert.ToInt32(idArt));
                articuloDtoBindingSource.Add(Articulo);

                //Carga las combinaciones
                articuloDetDto adet = new articuloDetDto();
                adet.IdArticulo = Convert.ToInt32(Articulo.Id);
                // Only combinations whose IdArticulo matches the requested id are kept; those
                // flagged Unico are then dropped, so they never reach the grid or the generator.
                Combinaciones = mg.buscar<articuloDetDto>(adet, kvp => ((articuloDetDto)kvp.Value).IdArticulo == idArt, null);
                Combinaciones.RemoveAll(art  => art.Unico);
                foreach (articuloDetDto c in Combinaciones)
                {
                    articuloDetDtoBindingSource.Add(c);
                    //Ponemos checkeado en el check listbox las opciones seleccionadas
                    for (int i = 0; i < CLOpciones.Items.Count; i++)
                    {
                        // An option is checked when this combination has a value of it. Checking
                        // raises checkedListBox1_ItemCheck, which is what creates the value list
                        // that the loop below fills in.
                        CLOpciones.SetItemChecked(i, c.ListaValores().Find(v => v.IdOpcion == ((opcionDto)CLOpciones.Items[i]).Id) == null ? false : true);
                    }

                    //Añadimos en los check listbox de los valores lo seleccionado
                    List<valorDto> lv = c.ListaValores();
                    lv.Sort();
                    foreach (valorDto v in lv)
                    {
                        foreach (CheckedListBox cl in flowLayoutPanel1.Controls)
                        {
                            // The value handler is detached while a value is checked, so restoring
                            // the saved state does not generate new combinations; it is attached
                            // again for every list, including lists that do not match.
                            cl.ItemCheck -= CL_ItemValores;
                            if (cl.Tag.Equals(v.IdOpcion))
                            {
                                for (int j = 0; j < cl.Items.Count; j++)
                                {
                                    if (((valorDto)cl.Items[j]).Id.Equals(v.Id))
                                    {
                                        cl.SetItemChecked(j, true);
                                    }
                                }
                            }
                            cl.ItemCheck += CL_ItemValores;
                        }
                    }
                }
                //Bloquea las opciones
                if (Combinaciones.Count > 0)
                {
                    // Once saved combinations exist, option changes are reverted by
                    // CL_ItemCheckBlock, so the set of options can no longer change.
                    CLOpciones.ItemCheck -= checkedListBox1_ItemCheck;
                    CLOpciones.ItemCheck += CL_ItemCheckBlock;
                }
                
                this.SetTitulo("Generar combinaciones");
            }
            else
            {
                //Nuevo artículo
                Articulo = new articuloDto();
                // A new article gets the tax type automatically only when exactly one exists; with
                // none or several, the user must choose one.
                List<objetoDto> impuestos = mg.dameLista<impuestoDto>(true);
                if (impuestos.Count == 1)
                    Articulo.IdImpuesto = ((objetoDto)impuestos[0]).Id;

                string temporada_por_defecto = Parametros.getParametro("TEMPORADA_CONFIG");
                int temporada;
                // A missing or non-numeric TEMPORADA_CONFIG leaves the season unset.
                if (int.TryParse(temporada_por_defecto, out temporada))
                    Articulo.IdTemporada = temporada;

                articuloDtoBindingSource.Add(Articulo);
                this.SetTitulo("Nuevo Artículo");
            }
            estadoCombinaciones();
        }

        private void estadoCombinaciones()
        {
            // The article's price and code fields are editable only while there are no
            // combinations. Otherwise those values come from the default combination through
            // predeterminar.
            bool b = articuloDetDtoBindingSource.Count == 0;
            this.precioIITextBox.Enabled = b;
            this.precioPorMayorTextBox.Enabled = b;
            this.referenciaTextBox.Enabled = b;
            this.codebarTextBox.Enabled = b;
            this.refProvTextBox.Enabled = b;
        }

        /// <summary>
        /// Copies the codes and prices of a combination into the article and refreshes the bound
        /// fields. It runs whenever a combination becomes the default.
        /// </summary>
        private void predeterminar(articuloDetDto artdet)
        {
            Articulo.Codebar = artdet.Codebar;
            Articulo.Referencia = artdet.Referencia;
            Articulo.RefProv = artdet.RefProv;
            Articulo.PrecioCompra = artdet.PrecioCompra;
            Articulo.PrecioVenta = artdet.PrecioVenta;
            articuloDtoBindingSource.ResetCurrentItem();
        }

        public void setProveedor(int idProveedor)
        {
            Articulo.IdProveedor = idProveedor;
            articuloDtoBindingSource.ResetCurrentItem();
        }

        /// <summary>
        /// Genera las combinaciones posibles con todos los checkedlist seleccionados.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CL_ItemValores(object sender, ItemCheckEventArgs e)
        {
            CheckedListBox cl = (CheckedListBox)sender;
            // The first pass vetoes unchecking a value used by any saved combination (Id set) by
            // putting the old state back. Because of this, the removal branch below only ever
            // removes unsaved combinations.
            foreach (articuloDetDto art in articuloDetDtoBindingSource)
            {
                if (art.Id.HasValue)
                {
                    if (e.NewValue == CheckState.Unchecked)
                    {
                        List<int> l = art.Valores;
                        if (l.Exists(i => ((valorDto)cl.Items[e.Index]).Id == i))
                        {
                            e.NewValue = e.CurrentValue;
                        }
                    }
                }
            }
            // ItemCheck fires before the box changes, so the state is compared here and the
            // pending item is passed on explicitly. Going from unchecked to checked regenerates
            // the combinations; going from checked to unchecked drops every combination containing
            // that value.
            if (e.NewValue == CheckState.Checked && e.CurrentValue == CheckState.Unchecked)
            {
                procesa_comb(cl, e.Index);
            }
            else if (e.NewValue == CheckState.Unchecked && e.CurrentValue == CheckState.Checked) //para eliminar
            {
                // The matching rows are collected first and removed afterwards, so the binding
                // source is not changed while it is being enumerated.
                List<articuloDetDto> l = new List<articuloDetDto>(); //para eliminar los que no están grabados
                foreach (articuloDetDto art in articuloDetDtoBindingSource)
                {
                    List<int> lv = art.Valores;
                    if (lv.Exists(i => ((valorDto)cl.Items[e.Index]).Id == i))
                    {
                        l.Add(art);
                    }
                }
                foreach (articuloDetDto art in l)
                    articuloDetDtoBindingSource.Remove(art);
            }
            estadoCombinaciones();
        }

        private void procesa_comb(CheckedListBox cl, int index)
        {
            Genera W = null;
            List<articuloDetDto> l = new List<articuloDetDto>();
            // Unsaved combinations are thrown away and rebuilt from scratch; saved ones stay and
            // are later used to skip duplicates.
            foreach (articuloDetDto art in articuloDetDtoBindingSource) //borrar sólo los no grabados
            {
                if (art.Id == null)
                    l.Add(art);
            }
            foreach (articuloDetDto art in l)
                articuloDetDtoBindingSource.Remove(art);

            // One Genera node is built per value list, in panel order, each pointing to the
            // previous one. The changed list also gets the item being checked, because
            // CheckedItems does not yet include it while ItemCheck runs; with cl null, as from the
            // option handler, only items already checked count.
            foreach (CheckedListBox c in flowLayoutPanel1.Controls)
            {
                W = new Genera(new List<valorDto>(), W);
                foreach (valorDto v in c.CheckedItems)
                {
                    W.valores.Add(v);
                }
                if (c == cl)
                    W.valores.Add((valorDto)cl.Items[index]);
            }
            if (W != null)
                genera_comb(W, null, true);
        }

        /// <summary>
        /// Walks the chain recursively and builds the combinations. Each level appends one of its
        /// values to a copy of the path so far, and the innermost level creates one detail per full
        /// path. Example: lists A {a1,a2} and B {b1}, built in that order, give the chain B→A and
        /// produce [b1,a1] and [b1,a2]. A level with no checked values produces no combinations at
        /// all.
        /// </summary>
        private void genera_comb(Genera ini, List<int> lista, bool primero)
        {
            foreach (valorDto valor in ini.valores)
            {
                List<int> nueva = new List<int>();
                if (lista != null)
                {
                    foreach (int i in lista)
                    {
                        nueva.Add(i);
                    }
                }
                nueva.Add(Convert.ToInt32(valor.Id));
                if (ini.gen == null)    //estamos en el bucle interno
                {
                    articuloDetDto art= new articuloDetDto();
                    art.Valores = new List<int>();
                    foreach (int i in nueva)
                        art.Valores.Add(i);
                    art.IdArticulo = Convert.ToInt32(((articuloDto)articuloDtoBindingSource.Current).Id);
                    bool b = false;
                    foreach (articuloDetDto art2 in articuloDetDtoBindingSource)
                    {
                        // A new value set counts as a duplicate when some existing row contains
                        // all of its values. For example, an existing [3,7] blocks a new [7,3],
                        // and an existing [3,7,9] blocks a new [3,7].
                        if (art2.Valores.Intersect(art.Valores).Count() == art.Valores.Count)
                            b = true;
                    }
                    if (!b)
                    {
                        rellenaReferencias(art, Articulo);
                        // The first combination added to an empty grid becomes the default and
                        // fills the article fields.
                        if (articuloDetDtoBindingSource.Count == 0)
                        {
                            art.Predeterminado = true;
                            predeterminar(art);
                        }
                        articuloDetDtoBindingSource.Add(art);
                    }
                }
                else
                {
                    genera_comb(ini.gen, nueva, false);
                }
            }
        }

        /// <summary>
        /// Acts only on unsaved combinations (Id null); saved ones keep their references and
        /// prices. The reference is the article's RefProv followed by "-" and the Id of each of the
        /// first two values in sorted order. For example, RefProv "CAMISA" with sorted value Ids 4
        /// and 12 gives "CAMISA-4-12"; a third value adds nothing.
        /// </summary>
        private void rellenaReferencias(articuloDetDto comb, articuloDto art)
        {
            if (comb.Id == null)
            {
                if (ib_generar_ref_comb)
                {
                    comb.Referencia = "";
                    comb.RefProv = "";
                    comb.Referencia += art.RefProv;
                    List<valorDto> v = comb.ListaValores();
                    v.Sort();
                    foreach (valorDto va in v.Take(2))
                        comb.Referencia += "-" + va.Id.ToString();
                    comb.RefProv = art.RefProv;
                }
                comb.Articulo = art;
                // Prices are always copied from the article, even when reference generation is
                // turned off.
                comb.PrecioVenta = art.PrecioVenta;
                comb.PrecioCompra = art.PrecioCompra;
            }
        }

        /// <summary>
        /// Replaces the option handler once saved combinations exist, so every check or uncheck is
        /// cancelled.
        /// </summary>
        void CL_ItemCheckBlock(object sender, ItemCheckEventArgs e)
        {
            e.NewValue = e.CurrentValue;
        }


        /// <summary>
        /// Añade o quita un CheckedListBox según el estado del CheckedListBox de Opciones
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void checkedListBox1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            opcionDto o = (opcionDto)CLOpciones.Items[e.Index];
            if (e.NewValue.Equals(CheckState.Checked))
            {
                // The new value list is tagged with the option Id; setArticulo and the removal
                // branch use that tag to find it. Its width matches the option list so it fits the
                // side panel.
                CheckedListBox cl = new CheckedListBox();
                cl.Width = this.CLOpciones.Width;
                cl.Tag = o.Id;
                cl.CheckOnClick = true;

                lvalores.Sort();
                foreach (valorDto v in lvalores)
                {
                    if (v.IdOpcion.Equals(o.Id))
                        cl.SetItemChecked(cl.Items.Add(v), false);
                }
                cl.ItemCheck += CL_ItemValores;
                flowLayoutPanel1.Controls.Add(cl);
            }
            else
            {
                foreach (Control cl in flowLayoutPanel1.Controls)
                {
                    if (cl.Tag.Equals(o.Id))
                    {
                        flowLayoutPanel1.Controls.Remove(cl);
                    }
                }
            }
            // Rebuilds the unsaved combinations after the set of value lists has changed. A newly
            // added list has nothing checked, so until a value is checked the product is empty and
            // no unsaved combination remains.
            procesa_comb(null, -1);
        }

        /// <summary>
        /// Comprueba que el artículo tenga los valores mínimos
        /// </summary>
        /// <returns></returns>
        public bool Minimos()
        {
            bool b = true;
            articuloDto art = (articuloDto)articuloDtoBindingSource.Current;

            // A default category is required, which means IdCategoria must be greater than zero.
            if (art.IdCategoria <= 0)
            {
                CommonUtils.Msg.Show(this, "El artículo debe tener una categoría por defecto");
                b = false;
            }
            if (b)
            {
                if (art.Categorias == null)
                    art.Categorias = new List<int>();
                // With zero or one extra category, the list is replaced by the default alone; for
                // example, [5] with default 8 becomes [8]. With two or more, the default must
                // already be in the list; for example, [5,6] with default 8 is rejected.
                if (art.Categorias.Count <= 1)
                {
                    art.Categorias.Clear();
                    art.Categorias.Add(art.IdCategoria);
                }
                else
                {
                    if (!art.Categorias.Exists(cat => cat == art.IdCategoria))
                    {
                        CommonUtils.Msg.Show(this, "La categoría por defecto debe estar entre las categorias seleccionadas");
                        b = false;
                    }
                }
            }
            return b;
        }

        private void guardarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Minimos())
            {
                List<articuloDetDto> prede = new List<articuloDetDto>();
                foreach (articuloDetDto art in articuloDetDtoBindingSource)
                {
                    prede.Add(art);
                }
                // Saving is allowed when there are no combinations or when exactly one is the
                // default; none or several defaults block it. Disabling the control shows the
                // progress bar through EnabledChanged, and the worker re-enables it when it
                // finishes.
                if (prede.Count == 0 || prede.Count(ar => ar.Predeterminado) == 1)
                {
                    if (!this.backgroundWorker1.IsBusy)
                    {
                        this.Enabled = false;
                        this.backgroundWorker1.RunWorkerAsync();
                    }
                }
                else
                    CommonUtils.Msg.Show(this, "Debe de haber una combinación predeterminada");
            }
        }

        private void eliminarCombinaciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Switching ReadOnly on and back off ends any cell edit in progress before the current
            // row is removed.
            this.combinacionDtoDataGridView.ReadOnly = true;
            this.combinacionDtoDataGridView.ReadOnly = false;
             //hay que deshabilitar las celdas para que no lance el eliteListaCliente
            articuloDetDto artdet = (articuloDetDto)articuloDetDtoBindingSource.Current;
            if (artdet != null)
            {
                // A saved combination is deleted from storage only after confirmation, and the row
                // is removed only if that deletion reports success. An unsaved one is simply
                // dropped from the list.
                if (artdet.Id != null)
                {
                    if (CommonUtils.Msg.Conf(this, "La combinación se eliminará de forma definitiva.  ¿Desea continuar?") == DialogResult.Yes)
                    {
                        ListasDatos la = new ListasDatos();
                        if (la.Eliminar(artdet))
                            articuloDetDtoBindingSource.RemoveCurrent();
                    }
                }
                else if (artdet.Id == null)
                    articuloDetDtoBindingSource.RemoveCurrent();
            }
        }

        private void generarReferenciasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rebuilds references and prices from the current article fields. rellenaReferencias
            // skips saved combinations, so only unsaved ones change.
            foreach (articuloDetDto comb in articuloDetDtoBindingSource)
            {
                rellenaReferencias(comb, Articulo);
            }
            // Refreshes the whole grid, since rows were changed in place.
            articuloDetDtoBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Guarda el artículo y devuelve el Id del guardado.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private articuloDto guardarArticulo(object sender, EventArgs e)
        {
            objetoDto artguardo = null;
            ListasDatos d = new ListasDatos();
            articuloDto art = (articuloDto)articuloDtoBindingSource.Current;
            // Every save marks the article active. A missing Id means insert, otherwise the
            // article is updated; a null result from either call is passed on as null.
            art.Activo = true;
            if (art.Id == null)
            {
                artguardo = d.Nuevo(art);
            }
            else
            {
                artguardo = d.Modificar(art);
            }
            if (artguardo != null)
                return (articuloDto)artguardo;
            else
                return null;
        }

        /// <summary>
        /// Controla el limpiar las referencias si el combobox está vacio al perder el foco.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void idFabricanteComboBox_Leave(object sender, EventArgs e)
        {
            articuloDto a = (articuloDto)articuloDtoBindingSource.Current;
            ComboBox cb = (ComboBox)sender;
            // An emptied manufacturer box sets the article's manufacturer to null.
            if (cb.Text.Equals(""))
                a.IdFabricante = null;
        }

        /// <summary>
        /// Rellena las referencias con la última palabra del nombre del artículo al perder el foco.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nombreTextBox_Leave(object sender, EventArgs e)
        {
            // The same handler is attached to the price and code boxes, but it only acts for the
            // name box.
            if (sender == nombreTextBox)
            {
                // The last space-separated word of the name becomes both references. For example,
                // "CAMISA AZUL M" gives "M". A trailing space leaves an empty last word, and then
                // nothing changes.
                string[] a = nombreTextBox.Text.Split(Convert.ToChar(' '));
                int b = a.Count();
                if (b > 0 && a[b - 1] != "")
                {
                    refProvTextBox.Text = a[b - 1];
                    Articulo.RefProv = a[b - 1];
                    Articulo.Referencia = Articulo.RefProv;
                }
            }
        }

        public int? GetIdArticulo()
        {
            articuloDto art = this.articuloDtoBindingSource.Current as articuloDto;
            if (art != null)
                return art.Id;
            else
                return null;
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The article price read before saving serves as the fallback base for increments. It
            // is replaced by the saved default combination's price when that save returns a
            // detail.
            articuloDto prevart = (articuloDto)articuloDtoBindingSource.Current;
            double precioven = prevart.PrecioVenta;

            prevart = new articuloDto();
            // The result of guardarArticulo is copied into a fresh object; the detail rows are
            // only saved when that copy carries a positive Id.
            prevart.iguala(this.guardarArticulo(sender, e));
            ListasDatos d = new ListasDatos();
            if (prevart != null)
            {
                if (prevart.Id != null && prevart.Id > 0)
                {
                    //Hay que guardar los artículos detalle después del artículo
                    articuloDetDto artdetguardado = null;
                    foreach (articuloDetDto artdet in articuloDetDtoBindingSource)
                    {
                        // The default combination is saved first, with a zero increment.
                        if (artdet.Predeterminado)
                        {
                            artdet.IdArticulo = Convert.ToInt32(prevart.Id);
                            artdet.IncrementoPV = 0;
                            if (artdet.Id == null)
                            {
                                artdetguardado = d.Nuevo(artdet) as articuloDetDto;
                            }
                            else
                            {
                                artdetguardado = d.Modificar(artdet) as articuloDetDto;
                            }
                            EnUI(delegate { predeterminar(artdet); });
                            if (artdetguardado != null)
                                precioven = artdetguardado.PrecioVenta;
                        }
                    }
                    // The second pass runs only if the first pass stored a default detail. Each
                    // other combination stores its price difference from the default, rounded to 6
                    // decimals; for example, a default at 20.00 and a combination at 22.50 give an
                    // increment of 2.5.
                    foreach (articuloDetDto artdet in articuloDetDtoBindingSource)
                    {
                        if (artdetguardado!=null) //hay que guardar primero el predeterminado
                            if (!artdet.Predeterminado)
                            {
                                artdet.IdArticulo = Convert.ToInt32(prevart.Id);
                                artdet.IncrementoPV = Math.Round(artdet.PrecioVenta - precioven, 6);
                                if (artdet.Id == null)
                                {
                                    artdetguardado = d.Nuevo(artdet) as articuloDetDto;
                                }
                                else
                                {
                                    artdetguardado = d.Modificar(artdet) as articuloDetDto;
                                }
                            }

                    }
                }
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs after the worker finishes: it re-enables the control, which hides the progress
            // bar, reports any exception thrown during the save, and refreshes both binding
            // sources.
            this.Enabled = true;
            if (e.Error != null)
                CommonUtils.Msg.Show(this, e.Error.Message);
            this.articuloDtoBindingSource.ResetBindings(false);
            this.articuloDetDtoBindingSource.ResetBindings(false);
            // The row left selected by editing is no choice of variants: with none selected,
            // "Incluir en Doc." takes them all (getLista).
            this.combinacionDtoDataGridView.ClearSelection();
        }

        private void uc_generar_com_EnabledChanged(object sender, EventArgs e)
        {
            this.progressBar1.Visible = !this.Enabled;
        }

        private void precioPorMayorTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Bound to both price boxes: a typed period is turned into a comma, so the decimal
            // mark is always entered as a comma.
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
            }
        }

        /// <summary>
        /// Lanza el user control de imágenes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imagenesClick(object sender, EventArgs e)
        {
            // Images can only be attached to an article that already has an Id, so it must be
            // saved first.
            if (this.Articulo.Id == null)
                CommonUtils.Msg.Show(this, "Debe guardar antes de continuar");
            else
            {
                uc_imagenes uc_i = new uc_imagenes();
                uc_i.SetTitulo(CommonUtils.Mlg.Tracuce("Imágenes"));
                Form mostrar = mainface.ponEnForm(uc_i);
                mostrar.KeyPreview = true;
                uc_i.bind();
                uc_i.setArticulo((int)Articulo.Id);
                mostrar.ShowDialog();
            }
        }

        private void combinacionDtoDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // When the edited row is the default combination, its new values are copied into the
            // article fields. The header row (index -1) is ignored.
            if (e.RowIndex >= 0)
            {
                articuloDetDto adt = (articuloDetDto)articuloDetDtoBindingSource[e.RowIndex];
                if (adt.Predeterminado)
                {
                    predeterminar(adt);
                }
            }
        }

        public void combinacionDtoDataGridView_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The period-to-comma swap applies only while a text cell is being edited and only in
            // columns whose ValueType is double.
            if (this.ActiveControl.GetType() == typeof(DataGridViewTextBoxEditingControl) && e.KeyChar == Convert.ToChar('.') && combinacionDtoDataGridView.CurrentCell != null)
            {
                int col = combinacionDtoDataGridView.CurrentCell.ColumnIndex;
                DataGridViewColumn dvc = combinacionDtoDataGridView.Columns[col];
                if (dvc.ValueType == typeof(double))
                {
                    e.KeyChar = Convert.ToChar(',');
                }
            }
        }

        /// <summary>
        /// Obtiene una lista con todas las combinaciones seleccionadas o todas si no hay seleccionadas
        /// </summary>
        /// <returns></returns>
        public List<articuloDetDto> getLista()
        {
            List<articuloDetDto> l = new List<articuloDetDto>();
            // Selected rows win; with no row selected, every combination is returned.
            if (combinacionDtoDataGridView.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow dvr in combinacionDtoDataGridView.SelectedRows)
                {
                    l.Add((articuloDetDto)dvr.DataBoundItem);
                }
            }
            else
            {
                foreach (articuloDetDto art in articuloDetDtoBindingSource)
                {
                    l.Add(art);
                }
            }
            // An article without variants goes to the document as its own detail.
            if (articuloDetDtoBindingSource.Count == 0 && Articulo.Id != null)
            {
                articuloDetDto adet = new articuloDetDto();
                adet.IdArticulo = Convert.ToInt32(Articulo.Id);
                foreach (articuloDetDto det in new ListasDatos().buscar<articuloDetDto>(adet))
                {
                    det.Articulo = Articulo;
                    l.Add(det);
                }
            }
            return l;
        }

        private void BCategorias_Click(object sender, EventArgs e)
        {
            articuloDto a = (articuloDto)articuloDtoBindingSource.Current;
            uc_categorias u = new uc_categorias();
            u.setTipoSelectLinea();
            // The picker starts with the article's current category list. On OK, the line under
            // its cursor becomes the default category and its checked list replaces the article's
            // list. If that line is not a category, nothing changes.
            u.setCategoriasMarcadas(a.Categorias);
            u.bind();
            Form mostrar = mainface.ponEnForm(u);
            u.SetTitulo(CommonUtils.Mlg.Tracuce("Categorías"));
            if (mostrar.ShowDialog().Equals(DialogResult.OK))
            {
                categoriaDto c = u.currentLinea() as categoriaDto;
                if (c != null)
                {
                    a.IdCategoria = (int)c.Id;
                    a.Categorias = u.listaCategorias();
                    articuloDtoBindingSource.ResetCurrentItem();
                }
            }
        }

        private void BPredeterminada_Click(object sender, EventArgs e)
        {
            articuloDetDto a = (articuloDetDto)articuloDetDtoBindingSource.Current;
            if (a != null)
            {
                if (a.Predeterminado)
                {
                    CommonUtils.Msg.Show(this, "La combinación ya es la predeterminada");
                }
                else
                {
                    // Every row's flag is cleared before the current row is set, so only one
                    // default remains. Its values then fill the article fields.
                    foreach (articuloDetDto art in articuloDetDtoBindingSource)
                    {
                        art.Predeterminado = false;
                    }
                    a.Predeterminado = true;
                    predeterminar(a);
                    articuloDetDtoBindingSource.ResetBindings(false);
                }
            }
            else
                CommonUtils.Msg.Show(this, "No hay combinaciones");
        }

        private void BIncluirEnDocCom_Click(object sender, EventArgs e)
        {
            if (Articulo.Id == null)
                CommonUtils.Msg.Show(this, "Debe guardar antes de continuar");
            else
            {
                //Busca alguna combinación sin grabar
                bool b = false;
                // Any combination without an Id blocks the inclusion.
                foreach (articuloDetDto art in articuloDetDtoBindingSource)
                {
                    b = b || art.Id == null;
                }
                // Setting DialogResult on the parent form, which is assumed to be a Form, closes
                // it when it was opened with ShowDialog.
                if (!b)
                    ((Form)this.Parent).DialogResult = DialogResult.OK;
                else
                    CommonUtils.Msg.Show(this, "Hay combinaciones sin grabar.  Guardelos o eliminelos primero.");
            }
        }
    }
}
