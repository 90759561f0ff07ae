using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonUtils;
using CommonUtils.objetosDTOs;
using TPV.reports;
using Xunit;
using P = TPV.Tests.PantallasTests;

namespace TPV.Tests
{
    /// <summary>
    /// The client's side of the business rules: Parametros' dated values, the state changes a
    /// document screen offers, the cash register through its screens, a document made, found and
    /// totalled by its screen (uc_fra_cli).
    /// </summary>
    [Collection("Cliente")]
    public class ReglasTests
    {
        private static void Esperar(Func<bool> hecho)
        {
            for (int i = 0; i < 200 && !hecho(); i++)
                ClienteFixture.Esperar(50);
            Assert.True(hecho(), "timed out");
        }

        private static void Escribir(Control c, object valor)
        {
            if (c is ComboBox) ((ComboBox)c).SelectedValue = valor;
            else c.Text = valor.ToString();
            foreach (Binding b in c.DataBindings)
                b.WriteValue();
        }

        [Fact]
        public void Parametros_ConDosValores_DaElDeLaVentanaDeHoy()
        {
            ListasDatos ld = new ListasDatos();
            DateTime hoy = DateTime.Today;
            parametroDto par = (parametroDto)ld.Nuevo(new parametroDto { CodParametro = "PRUEBA_" + Guid.NewGuid().ToString("N").Substring(0, 8) });
            var valores = new[] { ld.Nuevo(new parametroValorDto { IdParametro = par.Id, Valor = "pasado", FechaDesde = hoy.AddDays(-9), FechaHasta = hoy }),
                ld.Nuevo(new parametroValorDto { IdParametro = par.Id, Valor = "hoy", FechaDesde = hoy, FechaHasta = hoy.AddDays(1) }) };
            try
            {
                ClienteFixture.ReleerParametros();
                Assert.Equal("hoy", Parametros.getParametro(par.CodParametro));
            }
            finally
            {
                foreach (objetoDto v in valores)
                    ld.Eliminar(v);
                ld.Eliminar(par);
                ClienteFixture.ReleerParametros();
            }
        }

        /// <summary>
        /// The states uc_mov's state button offers for the current document (its menu's items).
        /// </summary>
        private static ContextMenuStrip MenuEstados(uc_mov uc)
        {
            typeof(uc_mov).GetMethod("buttonCambioEstado_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(uc, new object[] { null, EventArgs.Empty });
            // Mono's ContextMenuStrip(IContainer) does not join the container: the menu shown is
            // found among the tool strips Mono's ToolStripManager keeps.
            var menus = (List<WeakReference>)typeof(ToolStripManager).GetField("toolstrips", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            ContextMenuStrip m = menus.Select(w => w.Target).OfType<MetroFramework.Controls.MetroContextMenu>().Last(x => x.Visible);
            m.Close();
            return m;
        }

        /// <summary>
        /// A customer invoice found with the screen's search dialog: the state button offers the
        /// seeded transition from Borrador (Confirmado, of the invoices' flow) and, chosen, the
        /// document is saved in it and the next one (Anulado) is offered.
        /// </summary>
        [Fact]
        public void FraCli_BuscadaConSuDialogo_CambiaDeEstadoPorSusTransiciones()
        {
            fraCliDto fra = new fraCliDto { Fecha = DateTime.Now, IdAlmacen = 1 };
            fra.setArticulos(new List<movLineaDto> { new fraCliLineaDto { IdArticulo = 1, IdArticuloDet = 1, Cantidad = 1, PrecioVenta = 10, IdImpuesto = 1 } });
            fra = Assert.IsType<fraCliDto>(new ListasDatos().Nuevo(fra));
            List<string> antes = null, despues = null, errores = new List<string>();
            DialogosTests.EnUI(delegate
            {
                using (uc_fra_cli uc = new uc_fra_cli())
                using (Form pantalla = DialogosTests.Abrir(uc))
                using (ClienteFixture.CerrarMensajes(errores))
                {
                    using (P.EnDialogo<uc_buscar_fra_cli>((f, b) =>
                    {
                        b.uc_buscar_mov_KeyPress(f, new KeyPressEventArgs((char)Keys.Return));
                        DataGridView g = b.Controls.Find("fraCliDtoDataGridView", true).OfType<DataGridView>().Single();
                        Esperar(() => g.Rows.Cast<DataGridViewRow>().Any(r => ((objetoDto)r.DataBoundItem).Id == fra.Id));
                        g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => ((objetoDto)r.DataBoundItem).Id == fra.Id).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                        b.ActiveControl = g;
                        b.uc_buscar_mov_KeyPress(f, new KeyPressEventArgs((char)Keys.Return));
                    }, errores))
                        uc.tsBuscar_Click(null, null);
                    Assert.Equal(fra.Id, (((BindingSource)DialogosTests.Campo(uc, "_bs")).Current as objetoDto)?.Id);
                    ContextMenuStrip menu = MenuEstados(uc);
                    antes = menu.Items.Cast<ToolStripItem>().Select(i => i.Text).ToList();
                    menu.Items[0].PerformClick();
                    despues = MenuEstados(uc).Items.Cast<ToolStripItem>().Select(i => i.Text).ToList();
                }
            });
            Assert.Empty(errores);
            Assert.Equal(new[] { "Confirmado" }, antes);
            Assert.Equal(11, new ListasDatos().dameObjetoPorIdSinLocal<fraCliDto>(fra.Id.Value).IdEstado);
            Assert.Equal(new[] { "Anulado" }, despues);
        }

        /// <summary>
        /// A customer invoice made in its screen: two lines scanned (10 each, tax 21 %), 10 % off
        /// the second in the line editor; saved (twice) with both lines and their discounts, so with the
        /// totals of a net of 19 and tax, and the screen's document holding them.
        /// </summary>
        [Fact]
        public void FraCli_DosLineasConDescuento_SeGuardaConSusTotales()
        {
            List<string> errores = new List<string>();
            movimientoDto enPantalla = null;
            DialogosTests.EnUI(delegate
            {
                using (uc_fra_cli uc = new uc_fra_cli())
                using (Form pantalla = DialogosTests.Abrir(uc))
                using (ClienteFixture.CerrarMensajes(errores))
                {
                    uc.tsNuevo_Click(null, null);
                    Control codebar = P.Campo<Control>(uc, "codebarTextBox");
                    for (int i = 0; i < 2; i++)
                    {
                        codebar.Text = "8400000000017";
                        uc.codebarTextBox_KeyPress(codebar, new KeyPressEventArgs('\r'));
                    }
                    uc.LineasDtoBS.Position = 1;
                    Escribir(P.Campo<Control>(uc, "porDesTextBox"), 10);
                    uc.tsGuardar_Click(null, null);
                    // Saved again: the lines are updated, not added twice.
                    uc.tsModificar_Click(null, null);
                    uc.tsGuardar_Click(null, null);
                    enPantalla = (movimientoDto)((BindingSource)DialogosTests.Campo(uc, "_bs")).Current;
                }
            });
            Assert.Empty(errores);
            fraCliDto guardada = new ListasDatos().dameObjetoPorIdSinLocal<fraCliDto>(enPantalla.Id.Value);
            Assert.Equal(new[] { 0d, 10d }, guardada.Lineas.Select(l => l.PorDes));
            Assert.Equal(19, guardada.TotalNeto, 2);
            Assert.Equal(22.99, guardada.Total, 2);
            Assert.Equal(19, enPantalla.TotalNeto, 2);
            Assert.Equal(22.99, enPantalla.Total, 2);
        }

        /// <summary>
        /// One movement made in uc_mov_caja, as the menu opens it; the movement saved. The focus,
        /// which the screen puts in the type box, leaves it for the amount before a type is picked.
        /// </summary>
        private static cajaMovDto MovCaja(int tipo, double importe, List<string> mensajes)
        {
            var uc = new uc_mov_caja();
            using (Form f = P.EnVentana(uc))
            using (ClienteFixture.CerrarMensajes(mensajes))
            {
                uc.onActivar();
                P.EsperarA(P.Campo<BackgroundWorker>(uc, "backgroundWorker1"));
                Control cantidad = P.Campo<Control>(uc, "importeTextBox");
                cantidad.Focus();
                Assert.True(cantidad.Focused, "the type box kept the focus");
                Escribir(P.Campo<Control>(uc, "idCajaMovTipoComboBox"), tipo);
                Escribir(P.Campo<Control>(uc, "importeTextBox"), importe);
                P.Llamar(uc, "button1_Click", null, EventArgs.Empty);
                return P.Campo<cajaMovDto>(uc, "movimientoCreado");
            }
        }

        /// <summary>
        /// The terminal's register opened with 50 in its screen, 30 in, 12 out and a payment on
        /// account of 20 (which makes a voucher, shown) in uc_mov_caja: the closing screen offers
        /// the balance of the opening (50 and the day's cash payments) + 30 - 12 + 20. Closed, F9 in
        /// uc_mov_caja saves no movement.
        /// </summary>
        [Fact]
        public void Caja_AperturaMovimientosYCierre_MuestraElSaldoEsperado()
        {
            var mensajes = new List<string>();
            bool cierre = false;
            string saldo = null, reporte = null;
            cajaMovDto entrega = null, sinCaja = null;
            cajaActividadDto abierta = null;
            int caja = contexto.terminal.IdCaja;
            Action<uc_abrir_cerrar_caja> abrir = uc => { if (P.Campo<Control>(uc, "LCerrada").Visible) Escribir(P.Campo<Control>(uc, "saldoAperturaTextBox"), 50); };
            ClienteFixture.EnUI(delegate
            {
                P.PasoCaja(mensajes, out cierre, abrir);
                if (cierre)
                    P.PasoCaja(mensajes, out cierre, abrir);
                abierta = new ListasDatos().buscar<cajaActividadDto>(new cajaActividadDto { IdCaja = caja, Abierta = true }).Single();
                MovCaja(1, 30, mensajes);
                MovCaja(2, 12, mensajes);
                entrega = MovCaja(3, 20, mensajes);
                FReportes fr = Application.OpenForms.OfType<FReportes>().Single();
                reporte = fr.reportViewer1.Controls[0].Text;
                fr.Close();
                P.PasoCaja(mensajes, out cierre, uc => saldo = P.Campo<Control>(uc, "saldoCierreTextBox").Text);
                var cerrada = new uc_mov_caja();
                using (Form f = P.EnVentana(cerrada))
                using (ClienteFixture.CerrarMensajes(mensajes))
                {
                    cerrada.onActivar();
                    P.EsperarA(P.Campo<BackgroundWorker>(cerrada, "backgroundWorker1"));
                    cerrada.ucKeyDown(null, new KeyEventArgs(Keys.F9));
                    sinCaja = P.Campo<cajaMovDto>(cerrada, "movimientoCreado");
                }
            });
            Assert.True(cierre, string.Join(" | ", mensajes));
            Assert.Contains("Id = " + entrega.IdVale, reporte);
            Assert.Contains("IdValeTipo = 1", reporte);
            // The server's balance on opening: 50 and the register's cash payments (its own rule).
            Assert.Equal(50, abierta.SaldoApertura);
            Assert.Equal(abierta.SaldoCierre + 30 - 12 + 20, double.Parse(saldo), 2);
            Assert.Null(sinCaja);
        }
    }
}
