/*
 * Drives real screens on the UI thread the way a user would, then checks both what the screens
 * show and what the server keeps afterwards. Each test makes its own data through ListasDatos,
 * with names made unique by Unico. It opens the screen inside DialogosTests.EnUI or
 * ClienteFixture.EnUI and lets a PantallasTests.EnDialogo callback act on the dialog that the
 * following call opens. Afterwards it reads the stored result back and deletes what it made in a
 * finally block. Esperar polls a condition for at most 20 seconds, and PulsarF9 delivers a key
 * press through the message queue rather than by calling a handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CommonUtils;
using CommonUtils.objetosDTOs;
using Xunit;

namespace TPV.Tests
{
    /// <summary>
    /// Screens as a user finds them from the program's start: a customer's addresses (uc_clientes,
    /// uc_direccion), the customer search, the updater after the login, and closing a screen's tab
    /// in the main window.
    /// </summary>
    [Collection("Cliente")]
    public class ClientesLoginYMainTests
    {
        /// <summary>
        /// Ten upper-case hex digits from the 32-digit "N" form of a new GUID, so names made by
        /// different tests or runs don't match each other's searches.
        /// </summary>
        private static string Unico()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 10).ToUpperInvariant();
        }

        /// <summary>
        /// Polls hecho in 50 ms steps through ClienteFixture.Esperar until it holds or 20 seconds
        /// pass. The final assert evaluates hecho once more, so a condition met right at the
        /// deadline still passes, and one never met fails with "timed out".
        /// </summary>
        private static void Esperar(Func<bool> hecho)
        {
            DateTime fin = DateTime.Now.AddSeconds(20);
            while (!hecho() && DateTime.Now < fin)
                ClienteFixture.Esperar(50);
            Assert.True(hecho(), "timed out");
        }

        [Fact]
        public void Clientes_DireccionModificada_SeRecargaYGuardaSuProvincia()
        {
            ListasDatos ld = new ListasDatos();
            // The province is looked up by name among country 1's, so its Id is whatever the
            // server holds. That Id is written on the address and expected back unchanged at the
            // end.
            provinciaDto almeria = ld.buscar<provinciaDto>(new provinciaDto { IdPais = 1 }).Single(p => p.Provincia == "Almería");
            // Created only so the customer list is never empty. The address goes on whichever
            // customer comes first, which may be an older one, and this one is deleted in finally.
            clienteDto nuevo = Assert.IsType<clienteDto>(ld.Nuevo(new clienteDto { Nombre = "Direcciones " + Unico() }));
            // The first customer of the list (the one made here when there is no other).
            ld.cargaLista<clienteDto>();
            clienteDto cli = (clienteDto)ld.dameLista<clienteDto>(true)[0];
            // The address starts with Almería as both city and province. The test changes only the
            // city, twice, then checks that the province survived both saves.
            direccionDto dir = Assert.IsType<direccionDto>(ld.Nuevo(new direccionDto { IdCliente = cli.Id.Value, Alias = "Casa", Ciudad = "Almería", IdPais = 1, IdProvincia = almeria.Id }));
            List<string> errores = new List<string>();
            string provinciaMostrada = null;
            try
            {
                // Everything that touches controls runs inside EnUI. The outcome is kept in
                // errores and provinciaMostrada and asserted only after the UI run ends.
                DialogosTests.EnUI(delegate
                {
                    using (uc_clientes uc = new uc_clientes())
                    using (Form pantalla = DialogosTests.Abrir(uc))
                    {
                        // The customer found and chosen in the search: its addresses are shown.
                        using (PantallasTests.EnDialogo<uc_buscar_clientes>((f, b) =>
                        {
                            // An empty search lists every customer, so the one taken above is
                            // among the rows. Its row is made current through the binding source
                            // before Aceptar.
                            b.buscar("");
                            BindingSource encontrados = PantallasTests.Campo<BindingSource>(b, "clienteDtoBindingSource");
                            encontrados.Position = encontrados.IndexOf(encontrados.Cast<clienteDto>().Single(c => c.Id == cli.Id));
                            PantallasTests.Campo<Button>(b, "aceptarButton").PerformClick();
                        }, errores))
                            uc.tsBuscar_Click(null, null);
                        BindingSource direcciones = PantallasTests.Campo<BindingSource>(uc, "direccionDtoBindingSource");
                        Func<direccionDto> laDireccion = () => direcciones.Cast<direccionDto>().SingleOrDefault(x => x.Id == dir.Id);
                        // The addresses arrive after the search is accepted, so the test waits
                        // until the grid holds the created address before selecting it.
                        Esperar(() => laDireccion() != null);
                        direccionDto mostrada = laDireccion();
                        direcciones.Position = direcciones.IndexOf(mostrada);
                        using (PantallasTests.EnDialogo<uc_direccion>((f, d) =>
                        {
                            // Read before anything is typed: the province combo must show the
                            // address's stored province as the dialog opens.
                            provinciaMostrada = PantallasTests.Campo<ComboBox>(d, "comboBox2").Text;
                            // As the user types the city and goes to Guardar.
                            TextBox ciudad = PantallasTests.Campo<TextBox>(d, "ciudadTextBox");
                            ciudad.Focus();
                            ciudad.Text = "Roquetas";
                            // Focus moves to the button before the click, so the city box's leave
                            // and validation events run first, as they would when a user goes to
                            // Guardar.
                            PantallasTests.Campo<Button>(d, "button2").Focus();
                            PantallasTests.Campo<Button>(d, "button2").PerformClick();
                        }, errores))
                            PantallasTests.Campo<UcObjetoOperacion>(uc, "tsModificarDireccion").Item.PerformClick();
                        // The grid is read again after the save.
                        Esperar(() => laDireccion() != null && laDireccion() != mostrada);
                        // A different instance with the same Id means the list was reloaded after
                        // the save, not the edited object left in place. Only then is the new city
                        // checked.
                        Assert.Equal("Roquetas", laDireccion().Ciudad);
                        // The city typed again, and F9 pressed with the cursor still in its box.
                        mostrada = laDireccion();
                        direcciones.Position = direcciones.IndexOf(mostrada);
                        using (PantallasTests.EnDialogo<uc_direccion>((f, d) =>
                        {
                            TextBox ciudad = PantallasTests.Campo<TextBox>(d, "ciudadTextBox");
                            ciudad.Focus();
                            ciudad.Text = "Vícar";
                            PulsarF9(ciudad);
                            // F9 is posted, not handled at once, so the test waits until the key
                            // has closed the dialog with OK. The pause after it gives what follows
                            // the close time to run before the using ends.
                            Esperar(() => f.DialogResult == DialogResult.OK);
                            ClienteFixture.Esperar(300);
                        }, errores))
                            PantallasTests.Campo<UcObjetoOperacion>(uc, "tsModificarDireccion").Item.PerformClick();
                        // Waits for the reloaded list again; the second city is checked against
                        // the server's copy below rather than against the grid.
                        Esperar(() => laDireccion() != null && laDireccion() != mostrada);
                    }
                });
                Assert.Empty(errores);
                Assert.Equal("Almería", provinciaMostrada);
                // dameObjetoPorIdSinLocal reads the address back for the final checks: the second
                // city, and the province it started with.
                direccionDto guardada = ld.dameObjetoPorIdSinLocal<direccionDto>(dir.Id.Value);
                Assert.Equal("Vícar", guardada.Ciudad);
                Assert.Equal(almeria.Id, guardada.IdProvincia);
            }
            finally
            {
                // The address is removed before the customer made above. The customer it belongs
                // to, if an older one, stays.
                ld.Eliminar(dir);
                ld.Eliminar(nuevo);
            }
        }

        /// <summary>
        /// F9 pressed in c, sent through the message loop as the keyboard sends it.
        /// </summary>
        private static void PulsarF9(Control c)
        {
            // XplatUI and its Msg enum are looked up by name in the Windows Forms assembly.
            // PostMessage is picked as its only four-parameter overload, so this depends on that
            // internal type being present.
            Type xplat = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
            System.Reflection.MethodInfo post = xplat.GetMethods(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).Single(m => m.Name == "PostMessage" && m.GetParameters().Length == 4);
            // Both messages go to c's handle in this order, with Keys.F9 and zero as the last two
            // arguments. Being posted, they are acted on only when the UI thread's message loop
            // next runs, which is why callers wait for the dialog's result afterwards.
            foreach (int mensaje in new[] { 0x100, 0x101 })
                post.Invoke(null, new object[] { c.Handle, Enum.ToObject(typeof(Control).Assembly.GetType("System.Windows.Forms.Msg"), mensaje), (IntPtr)(int)Keys.F9, IntPtr.Zero });
        }

        /// <summary>
        /// A new customer from ucCliente's "+": the address dialog's País and Provincia show nothing,
        /// as the new address holds none; Provincia clicked first, its list empty, lets the cursor go
        /// to Ciudad; F9 pressed in País saves once: one customer, with its one address, and the box
        /// shows it.
        /// </summary>
        [Fact]
        public void ClienteNuevo_Direccion_CajasVaciasYF9GuardaUnaVez()
        {
            string nombre = "F9 " + Unico();
            List<string> errores = new List<string>();
            string[] cajas = null;
            bool enCiudad = false;
            int? puesto = null;
            DialogosTests.EnUI(delegate
            {
                using (ucCliente uc = new ucCliente())
                using (Form pantalla = PantallasTests.EnVentana(uc))
                using (PantallasTests.EnDialogo<uc_direccion>((f, d) =>
                {
                    ComboBox pais = PantallasTests.Campo<ComboBox>(d, "comboBox1"), provincia = PantallasTests.Campo<ComboBox>(d, "comboBox2");
                    // Taken as the dialog opens, before any typing; the test expects both boxes to
                    // be empty.
                    cajas = new[] { pais.Text, provincia.Text };
                    // Provincia is focused and then focus is moved on, so enCiudad shows whether
                    // an empty province list let the cursor leave.
                    provincia.Focus();
                    TextBox ciudad = PantallasTests.Campo<TextBox>(d, "ciudadTextBox");
                    ciudad.Focus();
                    enCiudad = ciudad.Focused;
                    ciudad.Text = "Almería";
                    TextBox nombreTextBox = PantallasTests.Campo<TextBox>(d, "nombreTextBox");
                    nombreTextBox.Focus();
                    // The name typed here is the one the customer is found by below. Finding
                    // exactly one customer with it also shows that F9 saved only once.
                    nombreTextBox.Text = nombre;
                    pais.Focus();
                    // F9 is pressed with the cursor in País, a different box from the city box
                    // used in the test above.
                    PulsarF9(pais);
                    Esperar(() => f.DialogResult == DialogResult.OK);
                    ClienteFixture.Esperar(300);
                }, errores))
                {
                    // The "+" handler is called through reflection. getIdCliente is read once the
                    // dialog it opened has closed, and must equal the stored customer's Id.
                    PantallasTests.Llamar(uc, "nuevoButton_Click", null, EventArgs.Empty);
                    puesto = uc.getIdCliente();
                }
            });
            Assert.Empty(errores);
            Assert.Equal(new[] { "", "" }, cajas);
            Assert.True(enCiudad, "the cursor stayed in Provincia");
            ListasDatos ld = new ListasDatos();
            clienteDto cli = Assert.Single(ld.buscar<clienteDto>(new clienteDto { Nombre = nombre }));
            Assert.Equal(cli.Id, puesto);
            direccionDto dir = Assert.Single(ld.buscar<direccionDto>(new direccionDto { IdCliente = cli.Id }));
            // No country was chosen in the dialog, so none is stored.
            Assert.Null(dir.IdPais);
            Assert.Equal("Almería", dir.Ciudad);
        }

        [Fact]
        public void BuscarClientes_EncuentraElCreadoDespuesEnOtroPuesto()
        {
            string nombre = "Otro puesto " + Unico();
            clienteDto creado = null;
            try
            {
                ClienteFixture.EnUI(delegate
                {
                    using (uc_buscar_clientes b = new uc_buscar_clientes())
                    {
                        b.bind();
                        // The list is filled before the customer exists, so the later search must
                        // bring in a row that was not there when the screen was bound.
                        b.buscar("");
                        // Created by another client of the server, not through this one's ListasDatos.
                        string re = new TPV.BD.BDWS(contexto.Url).Nuevo("<clienteDto><Nombre>" + nombre + "</Nombre></clienteDto>");
                        // The new Id comes from the reply's <Id> element. With no match the group
                        // is empty and int.Parse throws, leaving creado null, so finally deletes
                        // nothing.
                        creado = new clienteDto { Id = int.Parse(Regex.Match(re, "<Id>(\\d+)</Id>").Groups[1].Value) };
                        b.buscar(nombre);
                        // The search by the exact name must make the newly created customer
                        // current.
                        Assert.Equal(creado.Id, b.getCurrent().Id);
                    }
                });
            }
            finally
            {
                if (creado != null)
                    new ListasDatos().Eliminar(creado);
            }
        }

        [Fact]
        public void Login_SinVersionDisponible_NoActualiza()
        {
            // contexto.VersionDisponible is static and shared by the tests of the collection, so
            // it is saved here and put back in finally.
            string antes = contexto.VersionDisponible;
            try
            {
                ClienteFixture.EnUI(delegate
                {
                    using (FmLogin login = new FmLogin())
                    {
                        // Three cases: no version available, the version the client's own objects
                        // carry, and a higher one. Only the last asks for an update.
                        contexto.VersionDisponible = "";
                        Assert.False(login.ActualizarVersion);
                        contexto.VersionDisponible = new objetoDto().Version;
                        Assert.False(login.ActualizarVersion);
                        contexto.VersionDisponible = "99.0";
                        Assert.True(login.ActualizarVersion);
                    }
                });
            }
            finally
            {
                contexto.VersionDisponible = antes;
            }
        }

        [Fact]
        public void Main_ElMenuDeLaPestanaCierraSuPantalla()
        {
            ClienteFixture.EnUI(delegate
            {
                using (Main ap = new Main())
                {
                    ap.Show();
                    ap.bind();
                    TabControl pestanas = ap.pageCollection1;
                    ContextMenuStrip menu = PantallasTests.Campo<ContextMenuStrip>(ap, "menuPestanas");
                    // A right click 5 pixels inside tab i's rectangle, made by calling the form's
                    // MouseUp handler directly. No real mouse event is raised, so the handler
                    // alone decides from the coordinates which tab was hit.
                    Action<int> clicDerecho = i =>
                    {
                        Rectangle r = pestanas.GetTabRect(i);
                        PantallasTests.Llamar(ap, "pageCollection1_MouseUp", pestanas, new MouseEventArgs(MouseButtons.Right, 1, r.X + 5, r.Y + 5, 0));
                    };
                    // uc_cajas opened twice must give two tabs, since the snapshot below is
                    // indexed 0 to 3.
                    foreach (string control in new[] { "uc_cajas", "uc_terminales", "uc_cajas", "uc_almacenes" })
                        mainface.abrirUC(control);
                    ClienteFixture.Esperar(300);
                    ClienteFixture.EsperarCargas(ap);
                    // Each tab's screen is captured once, before any closing. The loop's indices
                    // therefore refer to the original order and stay valid as tabs go away.
                    List<Control> pantallas = pestanas.TabPages.Cast<TabPage>().Select(p => p.Controls[0]).ToList();

                    // A right click on a tab not shown offers nothing.
                    pestanas.SelectedIndex = 1;
                    ClienteFixture.Esperar(100);
                    clicDerecho(0);
                    Assert.False(menu.Visible);
                    // The screens closed: the one shown (a middle one, its focus on it), the first,
                    // the last and the only one left; the tab before it, or after the first, is shown.
                    foreach (int[] cierre in new[] { new[] { 1, 0 }, new[] { 0, 2 }, new[] { 3, 2 }, new[] { 2, -1 } })
                    {
                        // Each pair is the original index to close and the original index whose
                        // tab must be shown afterwards, or -1 for none. On tabs 0 1 2 3: closing 1
                        // shows 0; of 0 2 3, closing 0 shows 2; of 2 3, closing 3 shows 2; closing
                        // 2 leaves none.
                        Control pantalla = pantallas[cierre[0]];
                        pestanas.SelectedTab = (TabPage)pantalla.Parent;
                        ClienteFixture.Esperar(100);
                        // Focus is put on the screen's last child, so the screen being closed is
                        // the one holding the focus.
                        ap.ActiveControl = pantalla.Controls.Cast<Control>().Last();
                        clicDerecho(pestanas.SelectedIndex);
                        Assert.True(menu.Visible);
                        // Single fails unless the menu holds exactly one item with the text
                        // Cerrar.
                        menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "Cerrar").PerformClick();
                        ClienteFixture.Esperar(200);
                        // The closed screen must be disposed, not only taken off its tab.
                        Assert.True(pantalla.IsDisposed);
                        if (cierre[1] < 0)
                            Assert.Equal(0, pestanas.TabCount);
                        else
                        {
                            Assert.Same(pantallas[cierre[1]].Parent, pestanas.SelectedTab);
                            Assert.True(pestanas.SelectedTab.Visible);
                        }
                    }
                    ap.Close();
                }
            });
        }
    }
}
