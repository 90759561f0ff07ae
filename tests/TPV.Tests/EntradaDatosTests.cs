/*
 * Drives the client's data-entry screens on the UI thread and checks what reaches the bound
 * objects and the stored data. Each test builds a screen, opens it in a form through
 * DialogosTests.Abrir, and uses ClienteFixture.CerrarMensajes to close any message box and collect
 * its text into a list that must end up empty. Buttons are pressed through Pulsar, and the row
 * being edited is read through Actual from the screen's binding source. Results are kept in locals
 * inside the UI delegate and asserted only after it returns. Records a test creates are removed in
 * finally blocks, so a failed assertion leaves no test data behind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonUtils;
using CommonUtils.objetosDTOs;
using Xunit;
using P = TPV.Tests.PantallasTests;

namespace TPV.Tests
{
    /// <summary>
    /// Data entry in the screens as the user does it under mono: the check boxes of the catalogue
    /// screens, the box that has the focus when saving, the dates of Parámetros, the Spanish
    /// formats, and the document's header after a save.
    /// </summary>
    [Collection("Cliente")]
    public class EntradaDatosTests
    {
        /// <summary>
        /// Fetches the named operation field with P.Campo and clicks its Item. The Enabled check
        /// makes the test fail with the operation's name when the screen is in a state that does
        /// not allow that operation.
        /// </summary>
        private static void Pulsar(uc_objeto uc, string operacion)
        {
            UcObjetoOperacion op = P.Campo<UcObjetoOperacion>(uc, operacion);
            Assert.True(op.Enabled, operacion + " is disabled");
            op.Item.PerformClick();
        }

        /// <summary>
        /// Returns whatever the screen's private _bs binding source points at. After BAdd this is
        /// the new row, and after BSave it is the record just saved, whose Id the tests use to read
        /// it back and delete it.
        /// </summary>
        private static object Actual(uc_objeto uc)
        {
            return ((BindingSource)DialogosTests.Campo(uc, "_bs")).Current;
        }

        private static string Unico()
        {
            // Takes the first ten hex digits of a new Guid, upper-cased, so names and codes made
            // by separate runs are unlikely to clash with each other or with the seed.
            return Guid.NewGuid().ToString("N").Substring(0, 10).ToUpperInvariant();
        }

        /// <summary>
        /// Formas de pago, Categorías (its tree shows the seed's General) and Botones por rol list,
        /// and Añadir gives a row whose bool field follows its check box both ways; Botones por rol's
        /// role and button boxes show none, as its new row holds none.
        /// </summary>
        [Fact]
        public void Casillas_LasPantallasListanYAnaden_YLaCasillaSigueAlCampo()
        {
            // Each case holds a factory for the screen, the name of its check box field and the
            // name of the row property bound to it. The factory delays building the control until
            // the delegate runs on the UI thread.
            var casos = new List<Tuple<Func<uc_mant>, string, string>> {
                Tuple.Create<Func<uc_mant>, string, string>(() => new uc_formas_pago(), "esEfectivoCheckBox", "EsEfectivo"),
                Tuple.Create<Func<uc_mant>, string, string>(() => new uc_categorias(), "activoCheckBox", "Activo"),
                Tuple.Create<Func<uc_mant>, string, string>(() => new uc_botones_rol(), "visibleCheckBox", "Visible") };
            var errores = new List<string>();
            var leidos = new List<string>();
            // Stays null unless the Categorías case runs, so the Contains assertion below cannot
            // pass by accident.
            List<string> arbol = null;
            // Stays null unless the Botones por rol case runs. The expected "|" means both combo
            // boxes showed empty text.
            string cajas = null;
            DialogosTests.EnUI(delegate
            {
                foreach (var caso in casos)
                    using (uc_mant uc = caso.Item1())
                    using (Form f = DialogosTests.Abrir(uc))
                    using (ClienteFixture.CerrarMensajes(errores))
                    {
                        // The tree is read before BAdd, while the screen still shows the data it
                        // loaded.
                        if (uc is uc_categorias)
                            arbol = P.Campo<TreeView>(uc, "treeView1").Nodes.Cast<TreeNode>().Select(n => n.Text).ToList();
                        Pulsar(uc, "BAdd");
                        // Read right after BAdd, so the combo boxes show the new, empty row and
                        // not one selected earlier.
                        if (uc is uc_botones_rol)
                            cajas = P.Campo<ComboBox>(uc, "descripcionComboBox").Text + "|" + P.Campo<ComboBox>(uc, "botonComboBox").Text;
                        CheckBox casilla = P.Campo<CheckBox>(uc, caso.Item2);
                        object fila = Actual(uc);
                        // The property is looked up by name on the current row's runtime type, so
                        // the same loop works for all three DTO types.
                        PropertyInfo campo = fila.GetType().GetProperty(caso.Item3);
                        // True and then false checks both directions. A binding that copied only
                        // one value would make the second reading wrong.
                        foreach (bool marcada in new[] { true, false })
                        {
                            casilla.Checked = marcada;
                            // WriteValue pushes the box state into the row at once, without
                            // waiting for validation or a focus change, so the property read next
                            // already reflects it.
                            casilla.DataBindings["Checked"].WriteValue();
                            leidos.Add(caso.Item3 + "=" + campo.GetValue(fila));
                        }
                    }
            });
            Assert.Empty(errores);
            Assert.Contains("General", arbol);
            Assert.Equal("|", cajas);
            // The order follows the cases list and the true-then-false loop: two readings per
            // screen.
            Assert.Equal(new[] { "EsEfectivo=True", "EsEfectivo=False", "Activo=True", "Activo=False", "Visible=True", "Visible=False" }, leidos);
        }

        /// <summary>
        /// Maestros > Opciones: the name typed and saved with the cursor still in its box is stored,
        /// by the button bar (which never takes the focus) and by Enter in the last box.
        /// </summary>
        [Fact]
        public void CajaConElFoco_SeGuardaConLaBotoneraYConIntro()
        {
            // Two distinct names let the edited save be told apart from the first one.
            string primero = "Opcion " + Unico(), segundo = "Opcion " + Unico();
            var errores = new List<string>();
            opcionDto guardada = null;
            string trasBotonera = null;
            ListasDatos ld = new ListasDatos();
            try
            {
                DialogosTests.EnUI(delegate
                {
                    using (uc_opciones uc = new uc_opciones())
                    using (Form f = DialogosTests.Abrir(uc))
                    using (ClienteFixture.CerrarMensajes(errores))
                    {
                        TextBox nombre = P.Campo<TextBox>(uc, "nombreTextBox");
                        Pulsar(uc, "BAdd");
                        // The focus is set before typing so the box is still the active control
                        // when BSave runs. The test depends on the save taking the text without
                        // the focus ever leaving the box.
                        nombre.Focus();
                        nombre.Text = primero;
                        Pulsar(uc, "BSave");
                        guardada = (opcionDto)Actual(uc);
                        // The stored description is read now, before the edit, because the second
                        // save overwrites it.
                        trasBotonera = ld.dameObjetoPorIdSinLocal<opcionDto>(guardada.Id.Value).Descripcion;
                        Pulsar(uc, "BEdit");
                        nombre.Focus();
                        nombre.Text = segundo;
                        // Calls uc_mant's private TextBoxUltimo_KeyPress handler directly with a
                        // carriage return, as Enter in the last box would.
                        typeof(uc_mant).GetMethod("TextBoxUltimo_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(uc, new object[] { nombre, new KeyPressEventArgs('\r') });
                    }
                });
                Assert.Empty(errores);
                Assert.Equal(primero, trasBotonera);
                Assert.Equal(segundo, ld.dameObjetoPorIdSinLocal<opcionDto>(guardada.Id.Value).Descripcion);
            }
            finally
            {
                // Deletes only when a save produced an Id; otherwise nothing was stored.
                if (guardada != null && guardada.Id.HasValue)
                    ld.Eliminar(guardada);
            }
        }

        /// <summary>
        /// Configuración > Parámetros lists the seed's values (no dates: their pickers unticked) and
        /// moves across them; a dated value added there keeps its dates, and beside it a value with
        /// no dates is the one that applies today.
        /// </summary>
        [Fact]
        public void Parametros_ValoresSinFechas_SeListanYSiempreValen()
        {
            ListasDatos ld = new ListasDatos();
            DateTime hoy = DateTime.Today;
            // The parameter and its undated value are created before the screen opens, so they are
            // already in the list it loads.
            parametroDto par = (parametroDto)ld.Nuevo(new parametroDto { CodParametro = "PRUEBA_" + Unico() });
            parametroValorDto siempre = (parametroValorDto)ld.Nuevo(new parametroValorDto { IdParametro = par.Id, Valor = "siempre" });
            parametroValorDto pasado = null;
            var errores = new List<string>();
            int filas = 0;
            bool desdeMarcada = true;
            try
            {
                DialogosTests.EnUI(delegate
                {
                    using (uc_parametros_valor uc = new uc_parametros_valor())
                    using (Form f = DialogosTests.Abrir(uc))
                    using (ClienteFixture.CerrarMensajes(errores))
                    {
                        DataGridView rejilla = P.Campo<DataGridView>(uc, "parametroValorDtoDataGridView");
                        DateTimePicker desde = P.Campo<DateTimePicker>(uc, "fechaDesdeDateTimePicker"), hasta = P.Campo<DateTimePicker>(uc, "fechaHastaDateTimePicker");
                        filas = rejilla.Rows.Count;
                        // Moving to the second row checks that going across the seed's values
                        // raises no message. This needs at least two rows.
                        rejilla.CurrentCell = rejilla.Rows[1].Cells[1];
                        // Read while a seed row is current. Its dates are expected unticked
                        // because the row has none.
                        desdeMarcada = desde.Checked;
                        Pulsar(uc, "BAdd");
                        // Each picker is ticked before its value is set, so that it carries a
                        // date. A range from nine days ago to yesterday (for example the 1st to
                        // the 9th when today is the 10th) has already ended today.
                        desde.Checked = true;
                        desde.Value = hoy.AddDays(-9);
                        hasta.Checked = true;
                        hasta.Value = hoy.AddDays(-1);
                        ComboBox combo = P.Campo<ComboBox>(uc, "idParametroComboBox");
                        combo.SelectedValue = par.Id;
                        P.Campo<TextBox>(uc, "valorTextBox").Text = "pasado";
                        // The bindings are written explicitly, as with the check boxes, so the row
                        // holds every value before BSave.
                        foreach (Control c in new Control[] { desde, hasta, combo, P.Campo<TextBox>(uc, "valorTextBox") })
                            c.DataBindings[0].WriteValue();
                        Pulsar(uc, "BSave");
                        pasado = (parametroValorDto)Actual(uc);
                    }
                });
                Assert.Empty(errores);
                Assert.True(filas >= 16, "rows: " + filas);
                Assert.False(desdeMarcada);
                parametroValorDto leido = ld.dameObjetoPorIdSinLocal<parametroValorDto>(pasado.Id.Value);
                Assert.Equal(new DateTime?[] { hoy.AddDays(-9), hoy.AddDays(-1) }, new[] { leido.FechaDesde, leido.FechaHasta });
                Assert.Null(ld.dameObjetoPorIdSinLocal<parametroValorDto>(siempre.Id.Value).FechaDesde);
                // Rereads the parameters so getParametro sees this test's values. With one value
                // dated in the past and one with no dates, the undated value must be the result.
                ClienteFixture.ReleerParametros();
                Assert.Equal("siempre", Parametros.getParametro(par.CodParametro));
            }
            finally
            {
                if (pasado != null && pasado.Id.HasValue)
                    ld.Eliminar(pasado);
                // The values are deleted before the parameter their IdParametro points at.
                ld.Eliminar(siempre);
                ld.Eliminar(par);
                // Rereads the parameters again so later tests do not see the removed one.
                ClienteFixture.ReleerParametros();
            }
        }

        /// <summary>
        /// The program runs under es-ES: a line's price typed "7.5" in a document (floatKeyPress
        /// turns the point into a comma) is 7.5.
        /// </summary>
        [Fact]
        public void Cultura_PrecioConComa_SeLeeEnEspanol()
        {
            var errores = new List<string>();
            double precio = 0;
            string escrito = null;
            DialogosTests.EnUI(delegate
            {
                using (uc_fra_cli uc = new uc_fra_cli())
                using (Form f = DialogosTests.Abrir(uc))
                using (ClienteFixture.CerrarMensajes(errores))
                {
                    // Starts a new document by calling the toolbar handler directly, not through
                    // the button bar.
                    uc.tsNuevo_Click(null, null);
                    Control codebar = P.Campo<Control>(uc, "codebarTextBox");
                    codebar.Text = "8400000000017";
                    // Enter in the barcode box adds a line for that code.
                    uc.codebarTextBox_KeyPress(codebar, new KeyPressEventArgs('\r'));
                    // Makes the first line current, so the price box bound to it edits that line.
                    uc.LineasDtoBS.Position = 0;
                    TextBox caja = P.Campo<TextBox>(uc, "precioVentaTextBox");
                    KeyPressEventArgs punto = new KeyPressEventArgs('.');
                    // The handler gets the '.' event before the text is built. The text then uses
                    // whatever KeyChar the handler left, so a point turned into a comma gives
                    // "7,5".
                    typeof(uc_fra_cli).GetMethod("float_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(uc, new object[] { caja, punto });
                    caja.Text = escrito = "7" + punto.KeyChar + "5";
                    // WriteValue parses the text into PrecioVenta. Under es-ES, "7,5" reads as
                    // 7.5, while "7.5" would not.
                    caja.DataBindings["Text"].WriteValue();
                    precio = ((fraCliLineaDto)uc.LineasDtoBS.Current).PrecioVenta;
                }
            });
            Assert.Empty(errores);
            Assert.Equal("7,5", escrito);
            Assert.Equal(7.5, precio);
        }

        /// <summary>
        /// A customer invoice saved from its screen by the button bar, with the cursor still in the
        /// notes box: the notes are stored, and the header shows at once the saved document's
        /// number, figures and state.
        /// </summary>
        [Fact]
        public void Documento_TrasGuardar_LaCabeceraMuestraElDocumentoGuardado()
        {
            var errores = new List<string>();
            fraCliDto guardada = null;
            Dictionary<string, string> cabecera = new Dictionary<string, string>();
            ListasDatos ld = new ListasDatos();
            try
            {
                DialogosTests.EnUI(delegate
                {
                    using (uc_fra_cli uc = new uc_fra_cli())
                    using (Form f = DialogosTests.Abrir(uc))
                    using (ClienteFixture.CerrarMensajes(errores))
                    {
                        Pulsar(uc, "BAdd");
                        Control codebar = P.Campo<Control>(uc, "codebarTextBox");
                        codebar.Text = "8400000000017";
                        uc.codebarTextBox_KeyPress(codebar, new KeyPressEventArgs('\r'));
                        TextBox notas = P.Campo<TextBox>(P.Campo<ucObservaciones>(uc, "ucObservaciones1"), "TBObservaciones");
                        // As with Opciones, the notes box keeps the focus through the save, so the
                        // test shows whether its text is stored without a focus change.
                        notas.Focus();
                        notas.Text = "Notas de la factura";
                        Pulsar(uc, "BSave");
                        guardada = (fraCliDto)Actual(uc);
                        // The labels are read inside the delegate, while the control still exists
                        // and right after the save.
                        foreach (string etiqueta in new[] { "LID", "LTotalArticulos", "LUnidades", "LNeto", "LTotal", "LEstado" })
                            cabecera[etiqueta] = P.Campo<Control>(uc, etiqueta).Text;
                    }
                });
                Assert.Empty(errores);
                Assert.Equal(guardada.Id.ToString(), cabecera["LID"]);
                // The figures are expected with comma decimals, as es-ES formats them.
                Assert.Equal(new[] { "1", "1", "10,00", "12,10", "Borrador" }, new[] { cabecera["LTotalArticulos"], cabecera["LUnidades"], cabecera["LNeto"], cabecera["LTotal"], cabecera["LEstado"] });
                Assert.Equal("Notas de la factura", ld.dameObjetoPorIdSinLocal<fraCliDto>(guardada.Id.Value).Observaciones);
            }
            finally
            {
                // Deleting the invoice undoes the save when one produced an Id.
                if (guardada != null && guardada.Id.HasValue)
                    ld.Eliminar(guardada);
            }
        }
    }
}
