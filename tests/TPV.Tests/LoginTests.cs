/*
 * Drives the login form and the main window on the UI thread through ClienteFixture.EnUI, as a
 * user would. It checks the shared static state they leave behind: the contexto fields and the
 * login audit held in auditoria.localAuditoria. The login tests work through the form's Shown
 * event, so fields are filled and the button is clicked inside ShowDialog's modal loop. Message
 * boxes raised meanwhile are recorded and closed by ClienteFixture.CerrarMensajes. The Main tests
 * compare the menu strip with the menu, submenu and button rows read through ListasDatos, then
 * open every screen with mainface.abrirUC. All tests sit in the "Cliente" collection, so they
 * share the seeded data and the static context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonUtils;
using CommonUtils.objetosDTOs;
using Xunit;

namespace TPV.Tests
{
    /// <summary>
    /// FmLogin and Main as Program.Main runs them, against the seeded user, menus and buttons.
    /// </summary>
    [Collection("Cliente")]
    public class LoginTests
    {
        [Fact]
        public void ClaveCorrecta_DaOK_YFijaElContexto()
        {
            // Declared outside the UI delegate so the dialog result can be asserted after EnUI
            // returns.
            DialogResult resultado = DialogResult.None;
            // Read before logging in, so the check below can prove that this login assigned a new
            // audit id instead of keeping the previous session's.
            int? loginAnterior = auditoria.localAuditoria.IdAuditoriaLogin;
            ClienteFixture.EnUI(delegate
            {
                using (FmLogin login = new FmLogin())
                {
                    // Set to -1 so the later check that the id equals 1 can only pass if this
                    // login set it.
                    contexto.idUsuario = -1;
                    // As the user does it: the form shown, the fields filled, Entrar pressed.
                    List<string> mensajes = new List<string>();
                    // The handler runs once the dialog is visible, inside ShowDialog's modal loop;
                    // clicking BEntrar there lets the form end itself with a DialogResult, which
                    // ShowDialog then returns.
                    login.Shown += delegate
                    {
                        login.Controls["TUsuario"].Text = ClienteFixture.Usuario;
                        login.Controls["TClave"].Text = ClienteFixture.Clave;
                        // Any message box shown during the click is recorded into mensajes and
                        // closed, so it cannot block the modal loop; Assert.Empty below then fails
                        // the test if one appeared.
                        using (ClienteFixture.CerrarMensajes(mensajes))
                            ((Button)login.Controls["BEntrar"]).PerformClick();
                    };
                    resultado = login.ShowDialog();
                    Assert.Empty(mensajes);
                    Assert.Equal(ClienteFixture.Usuario, login.getUsuario().Usuario);
                    Assert.False(login.ActualizarVersion);
                }
            });
            Assert.Equal(DialogResult.OK, resultado);
            // The seeded ClienteFixture.Usuario is expected to carry id 1.
            Assert.Equal(1, contexto.idUsuario);
            Assert.Equal(ClienteFixture.Url, contexto.Url);
            Assert.Equal("BDSincro", contexto.AccesoDatos);
            // The terminal loaded at login must be the one whose Terminal name equals this
            // machine's contexto.Ordenador.
            Assert.Equal(contexto.Ordenador, contexto.terminal.Terminal);
            // The LOGIN audit is written at once; its id is the session's (IdAuditoriaLogin).
            int? idLogin = auditoria.localAuditoria.IdAuditoriaLogin;
            Assert.NotEqual(loginAnterior, idLogin);
            // Reads the audit row by the new id through ListasDatos, so its type and user can be
            // checked.
            auditoriaDto fila = new ListasDatos().dameObjetoPorIdSinLocal<auditoriaDto>(idLogin.Value);
            Assert.Equal("LOGIN", fila.Tipo);
            Assert.Equal(1, fila.IdUsuario);
        }

        [Fact]
        public void ClaveErronea_SeRechaza()
        {
            ClienteFixture.EnUI(delegate
            {
                using (FmLogin login = new FmLogin())
                {
                    // Kept so the test can show that failed logins leave the context's user
                    // untouched.
                    int antes = contexto.idUsuario;
                    // Entrar is called directly with a wrong password, an unknown user and empty
                    // fields; each must return false, and none may leave a user behind.
                    Assert.False(login.Entrar(ClienteFixture.Usuario, "otra"));
                    Assert.False(login.Entrar("nadie", ClienteFixture.Clave));
                    Assert.False(login.Entrar("", ""));
                    Assert.Null(login.getUsuario());
                    Assert.Equal(antes, contexto.idUsuario);

                    // The form says so and stays open (no DialogResult.OK).
                    List<string> mensajes = new List<string>();
                    // The second half takes the UI path. After the click the form must not hold
                    // DialogResult.OK and the password box must be cleared. Close is needed
                    // because a rejected login keeps the dialog open, and ShowDialog would
                    // otherwise never return.
                    login.Shown += delegate
                    {
                        login.Controls["TUsuario"].Text = ClienteFixture.Usuario;
                        login.Controls["TClave"].Text = "otra";
                        using (ClienteFixture.CerrarMensajes(mensajes))
                            ((Button)login.Controls["BEntrar"]).PerformClick();
                        Assert.NotEqual(DialogResult.OK, login.DialogResult);
                        Assert.Equal("", login.Controls["TClave"].Text);
                        login.Close();
                    };
                    Assert.NotEqual(DialogResult.OK, login.ShowDialog());
                    // The rejection reaches the user as a message box whose text contains
                    // "incorrectos", recorded by CerrarMensajes.
                    Assert.Contains(mensajes, m => m.Contains("incorrectos"));
                }
            });
        }

        [Fact]
        public void Main_MenusDelServidor_YCadaPantallaSeAbreEnUnaPestana()
        {
            ClienteFixture.EnUI(delegate
            {
                using (Main ap = new Main())
                {
                    ap.Show();
                    ap.bind();
                    ListasDatos ld = new ListasDatos();
                    // These rows are the expected values the menu strip is compared against.
                    var menus = ld.dameLista<menuDto>(false).ConvertAll(o => (menuDto)o);
                    var submenus = ld.dameLista<submenuDto>(false).ConvertAll(o => (submenuDto)o);
                    // The seeded buttons (other rows made by tests may stand beside them).
                    var botones = ld.dameLista<botonDto>(false).ConvertAll(o => (botonDto)o).FindAll(b => b.Paquete == "TPV");
                    // Only ids up to 26 are counted, so rows added by other tests cannot change
                    // the check that all 26 seeded TPV buttons exist.
                    Assert.Equal(26, botones.Count(b => b.Id <= 26));

                    // One top-level item per menu, each button under its submenu's menu, with its icon.
                    var items = ap.metroMenuStrip1.Items.Cast<ToolStripMenuItem>().ToList();
                    // Top-level items must follow the menu rows in the order dameLista returns
                    // them; the next line pins the first seven captions.
                    Assert.Equal(menus.Select(m => m.Descripcion), items.Select(i => i.Text));
                    Assert.Equal(new[] { "Inicio", "Ventas", "Compras", "Almacén", "Caja", "Maestros", "Configuración" }, items.Take(7).Select(i => i.Text));
                    foreach (botonDto b in botones)
                    {
                        // A button's menu is found through its submenu's IdMenu, matched against
                        // the menuDto kept in each top-level item's Tag; Single throws if the
                        // submenu or menu is missing or duplicated.
                        var menu = items.Single(i => ((menuDto)i.Tag).Id == submenus.Single(s => s.Id == b.IdSubmenu).IdMenu);
                        // Each dropdown item holds the botonDto itself in its Tag, so the match is
                        // by reference.
                        var item = menu.DropDownItems.Cast<ToolStripMenuItem>().Single(i => i.Tag == b);
                        Assert.Equal(b.DescCorta, item.Text);
                        Assert.NotNull(item.Image);
                    }
                    Assert.Equal(ap._version, ap.LAyuda.Text);

                    // Every button whose screen is in the build opens it in a tab, bound and activated,
                    // with no error shown (uc_tickets asks to open the cash register when it is closed).
                    var faltan = new List<string>();
                    var errores = new List<string>();
                    // The predicate picks out forms whose first control is a uc_abrir_cerrar_caja,
                    // the cash-register prompt named above, for CerrarMensajes to handle alongside
                    // message boxes.
                    using (ClienteFixture.CerrarMensajes(errores, f => f.Controls.Count > 0 && f.Controls[0] is uc_abrir_cerrar_caja))
                        foreach (botonDto b in botones)
                        {
                            // A button's Control column names a type in the TPV namespace of
                            // Main's assembly; names with no such type are collected in faltan and
                            // skipped instead of failing the test.
                            Type tipo = typeof(Main).Assembly.GetType("TPV." + b.Control);
                            if (tipo == null)
                            {
                                faltan.Add(b.Control);
                                continue;
                            }
                            // Each abrirUC call must add exactly one tab to this count.
                            int antes = ap.pageCollection1.TabPages.Count;
                            mainface.abrirUC(b.Control);
                            // A fixed wait, then EsperarCargas, so the screen's loading has ended
                            // before errors and tabs are checked.
                            ClienteFixture.Esperar(300);
                            ClienteFixture.EsperarCargas(ap);
                            if (b.Control == "uc_auditoria")
                            {
                                // It reads portalempleado.mdb through Jet OLE DB (DataBase()), which mono
                                // lacks: the tab opens and says so.
                                Assert.Contains(errores, m => m.Contains("fichero de configuración"));
                                errores.Clear();
                            }
                            // Any message recorded while opening this screen fails the test, with
                            // the screen name and the messages in the assertion text.
                            Assert.True(errores.Count == 0, b.Control + ": " + string.Join(" | ", errores));
                            Assert.Equal(antes + 1, ap.pageCollection1.TabPages.Count);
                            // The new tab must be the selected one, captioned with the button's
                            // DescCorta, with an instance of the resolved type as its first
                            // control.
                            TabPage page = ap.pageCollection1.SelectedTab;
                            Assert.Equal(b.DescCorta, page.Text);
                            Assert.IsType(tipo, page.Controls[0]);
                        }
                    Console.WriteLine("Screens not in the build yet: " + string.Join(", ", faltan));
                    ap.Close();
                }
            });
        }

        /// <summary>
        /// A uc_objeto that counts bind and onActivar calls; enlazadaAlActivar stores the bind
        /// count at the first activation and stays -1 until then, so it shows whether bind had
        /// already run.
        /// </summary>
        private class Pantalla : uc_objeto
        {
            public int activada, enlazada, enlazadaAlActivar = -1;
            public override void bind() { enlazada++; }
            public override void onActivar() { activada++; if (enlazadaAlActivar < 0) enlazadaAlActivar = enlazada; }
        }

        [Fact]
        public void Main_ActivaLaPantallaDeLaPestanaMostrada()
        {
            ClienteFixture.EnUI(delegate
            {
                using (Main ap = new Main())
                {
                    ap.Show();
                    // As mainface.acceso_form_click puts a screen on a new tab: page, screen, selection, bind.
                    Pantalla[] p = { new Pantalla(), new Pantalla() };
                    foreach (Pantalla uc in p)
                    {
                        TabPage page = new TabPage();
                        ap.pageCollection1.TabPages.Add(page);
                        page.Controls.Add(uc);
                        // The tab is selected before bind, in acceso_form_click's order; the
                        // checks below still expect each first activation to find one bind done.
                        ap.pageCollection1.SelectedTab = page;
                        uc.bind();
                        // Lets queued UI messages run, so the activation caused by the selection
                        // can happen.
                        ClienteFixture.Esperar(100);
                    }
                    Assert.Equal(new[] { 1, 1 }, new[] { p[0].activada, p[1].activada });
                    Assert.Equal(new[] { 1, 1 }, new[] { p[0].enlazadaAlActivar, p[1].enlazadaAlActivar });
                    // Going back to the first tab activates its screen a second time and leaves
                    // the second screen's count at 1.
                    ap.pageCollection1.SelectedIndex = 0;
                    ClienteFixture.Esperar(100);
                    Assert.Equal(new[] { 2, 1 }, new[] { p[0].activada, p[1].activada });
                    ap.Close();
                }
            });
        }
    }
}
