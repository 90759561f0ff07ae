using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonUtils;
using CommonUtils.objetosDTOs;
using Xunit;

namespace TPV.Tests
{
    /// <summary>
    /// The jobs that reach outside programs and servers, through their stand-ins (README): the cash
    /// drawer (PrintCMD) and the fiscal printer (ImpresoraFiscal), beside the program, and the shop
    /// (TiendaPS, served by ClienteFixture).
    /// </summary>
    [Collection("Cliente")]
    public class ExternosTests
    {
        /// <summary>
        /// uc_tickets' "Abrir cajón" runs PrintCMD with the default printer and the terminal's drawer
        /// codes (impr.bin). Needs a default printer (CI sets one up in CUPS).
        /// </summary>
        [Fact]
        public void AbrirCajon_DesdeTickets_LlegaAPrintCMDConLosCodigosDelTerminal()
        {
            string impresora = new PrinterSettings().PrinterName;
            Assert.False(string.IsNullOrEmpty(impresora), "no default printer");
            string registro = Path.Combine(Directory.GetCurrentDirectory(), "PrintCMD.log");
            File.Delete(registro);
            string antes = contexto.terminal.AperturaCajon;
            contexto.terminal.AperturaCajon = "27,112,0,25,250";
            try
            {
                DialogosTests.EnUI(delegate
                {
                    using (DialogosTests.Cancelar<uc_abrir_cerrar_caja>())
                    using (uc_tickets uc = new uc_tickets())
                    using (Form pantalla = DialogosTests.Abrir(uc))
                    {
                        var operaciones = (List<UcObjetoOperacion>)DialogosTests.Campo(uc, "operaciones");
                        operaciones.Single(o => o.Nombre == "tsAbrirCajon").Item.PerformClick();
                    }
                });
            }
            finally
            {
                contexto.terminal.AperturaCajon = antes;
            }
            Assert.Equal(impresora + " 27,112,0,25,250", File.ReadAllText(registro).Trim());
        }

        /// <summary>
        /// With IMPRIMIR_CON_EXE set (a value whose date window holds today), ImprimirTicket writes
        /// ticket_&lt;id&gt;.txt, runs the fiscal printer's program on it, and removes it.
        /// </summary>
        [Fact]
        public void ImprimirTicket_ConIMPRIMIR_CON_EXE_LlegaALaImpresoraFiscal()
        {
            string registro = Path.Combine(Directory.GetCurrentDirectory(), "ImpresoraFiscal.log");
            File.Delete(registro);
            ListasDatos ld = new ListasDatos();
            var valor = (parametroValorDto)ld.Nuevo(new parametroValorDto { IdParametro = 7, Valor = "ImpresoraFiscal %1", FechaDesde = DateTime.Today.AddDays(-1), FechaHasta = DateTime.Today.AddDays(1) });
            ClienteFixture.ReleerParametros();
            try
            {
                etiquetasHelper.ImprimirTicket(new ticketDto
                {
                    Id = 424242,
                    IdAlmacen = 1,
                    Estado = new docEstadoDto { Confirmado = true },
                    Lineas = new List<ticketLineaDto> { new ticketLineaDto { Denominacion = "Camiseta", Cantidad = 2, PrecioVenta = 10, PorIva = 21 } },
                    FormasPago = new List<ticketPagoDto> { new ticketPagoDto { FormaPago = "Efectivo", Importe = 24.2 } }
                }, etiquetasHelper.TICKET);
            }
            finally
            {
                ld.Eliminar(valor);
                ClienteFixture.ReleerParametros();
            }
            string[] lineas = File.ReadAllLines(registro);
            Assert.Equal("ticket_424242.txt", lineas[0]);
            Assert.Contains("@PrintLineItem|Camiseta|" + 2.0.ToString("0.0") + "|" + 10.0.ToString("0.00") + "|" + 21.0.ToString("0.00") + "|M|0.0|0|T", lineas);
            Assert.Contains("@TotalTender|Efectivo|" + 24.2.ToString("0.00") + "|T|0", lineas);
            Assert.False(File.Exists("ticket_424242.txt"));
        }

        /// <summary>
        /// With BDSincro, a new manufacturer goes through ColaOperacionesBD to the server's
        /// Sincronizar, which posts it to the shop.
        /// </summary>
        [Fact]
        public void Cola_UnFabricanteNuevoLlegaALaTienda()
        {
            string nombre = "Fabricante " + Guid.NewGuid().ToString("N");
            fabricanteDto f = (fabricanteDto)new ListasDatos().Nuevo(new fabricanteDto { Nombre = nombre });
            Assert.True(f.Id > 0);
            DateTime fin = DateTime.Now.AddSeconds(20);
            string recibido = "";
            while (!recibido.Contains(nombre) && DateTime.Now < fin)
            {
                System.Threading.Thread.Sleep(200);
                if (File.Exists(ClienteFixture.RegistroTienda))
                    lock (ClienteFixture.RegistroTienda)
                        recibido = File.ReadAllText(ClienteFixture.RegistroTienda);
            }
            Assert.Contains("POST /tienda/api/manufacturers", recibido);
            Assert.Contains(nombre, recibido);
        }
    }
}
