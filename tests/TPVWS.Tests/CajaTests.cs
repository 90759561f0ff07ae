/*
 * Drives the cash-register service through the calls its screens make: opening a register, adding
 * movements and ticket payments, reading the open activity's expected balance, closing it,
 * creating vouchers and saving receivables. Every test opens a brand-new register from
 * AbrirCajaNueva, so leftovers from other tests or runs cannot change the balances. Requests carry
 * every field, with nil, zero or false where the screen leaves one unset, and replies are checked
 * through Id, which fails the test on an errorDto.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace TPVWS.Tests
{
    /// <summary>
    /// The cash register over SOAP, with the requests the screens send (uc_abrir_cerrar_caja,
    /// uc_mov_caja, uc_cartera): every field of the client's DTO, zeros and false included.
    /// </summary>
    [Collection("Servicio")]
    public class CajaTests
    {
        private readonly ServicioFixture ws;
        /// <summary>
        /// Worked out once, when the class is first used; every date check compares against that
        /// day.
        /// </summary>
        private static readonly string Hoy = DateTime.Now.ToString("yyyy-MM-dd");

        public CajaTests(ServicioFixture ws)
        {
            this.ws = ws;
        }

        private static string Id(XElement dto)
        {
            Assert.NotEqual("errorDto", dto.Name.LocalName);
            return (string)dto.Element("Id");
        }

        private static double Num(XElement dto, string campo)
        {
            return double.Parse((string)dto.Element(campo), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Builds a full activity request. IdUsuarioCierre is 1 only when closing, FechaCierre is
        /// always nil, and FechaApertura is nil unless the caller passes the opening date back.
        /// </summary>
        private static string Actividad(string id, string idCaja, bool abierta, bool abrir, bool cerrar, string saldoApertura, string saldoCierre, string saldoDiaSiguiente, string fechaApertura = null)
        {
            return (id == null ? "<Id xsi:nil=\"true\" />" : "<Id>" + id + "</Id>") + "<IdCaja>" + idCaja + "</IdCaja>"
                + "<Abierta>" + (abierta ? "true" : "false") + "</Abierta><Abrir>" + (abrir ? "true" : "false") + "</Abrir><Cerrar>" + (cerrar ? "true" : "false") + "</Cerrar>"
                + (fechaApertura == null ? "<FechaApertura xsi:nil=\"true\" />" : "<FechaApertura>" + fechaApertura + "</FechaApertura>") + "<FechaCierre xsi:nil=\"true\" /><IdUsuarioApertura>1</IdUsuarioApertura><IdUsuarioCierre>" + (cerrar ? "1" : "0") + "</IdUsuarioCierre>"
                + "<SaldoApertura>" + saldoApertura + "</SaldoApertura><SaldoCierre>" + saldoCierre + "</SaldoCierre><SaldoDiaSiguiente>" + saldoDiaSiguiente + "</SaldoDiaSiguiente>";
        }

        private XElement Enviar(Func<string, string> operacion, string entidad, string campos)
        {
            return XElement.Parse(operacion("<" + entidad + " xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + campos + "</" + entidad + ">"));
        }

        /// <summary>
        /// Creates a register and opens it: Abierta false with Abrir true asks for an opening. The
        /// reply must show it open, with today's opening date.
        /// </summary>
        private string AbrirCajaNueva(string saldoApertura)
        {
            string idCaja = Id(ws.Nuevo("cajaDto", "<Caja>Caja de prueba</Caja><IdAlmacen>1</IdAlmacen>"));
            XElement abierta = Enviar(ws.Cliente.Nuevo, "cajaActividadDto", Actividad(null, idCaja, false, true, false, saldoApertura, "0", "0"));
            // Called only for its check that the reply is not an errorDto.
            Id(abierta);
            Assert.Equal("true", (string)abierta.Element("Abierta"));
            Assert.StartsWith(Hoy, (string)abierta.Element("FechaApertura"));
            return idCaja;
        }

        /// <summary>
        /// Searches with Abierta true and zero balances; the tests expect this to return exactly
        /// the register's open activity, or nothing once it is closed.
        /// </summary>
        private XElement[] ActividadesAbiertas(string idCaja)
        {
            return Enviar(ws.Cliente.Buscar, "cajaActividadDto", Actividad(null, idCaja, true, false, false, "0", "0", "0")).Elements().ToArray();
        }

        /// <summary>
        /// Every movement is dated today at 10:00 for customer 1 with a nil IdVale, so any voucher
        /// in the reply comes from the service.
        /// </summary>
        private XElement Movimiento(string idActividad, string idTipo, string importe)
        {
            return Enviar(ws.Cliente.Nuevo, "cajaMovDto", "<Id xsi:nil=\"true\" /><IdCajaActividad>" + idActividad + "</IdCajaActividad><IdCajaMovTipo>" + idTipo + "</IdCajaMovTipo>"
                + "<Fecha>" + Hoy + "T10:00:00</Fecha><Concepto>Prueba</Concepto><IdCliente>1</IdCliente><IdVale xsi:nil=\"true\" /><Importe>" + importe + "</Importe>");
        }

        /// <summary>
        /// The ticket's date and its payment's date are set apart, so a test can make one of them
        /// an earlier day and see which one the balance counts.
        /// </summary>
        private void Cobro(string idCaja, string fecha, string fechaPago, string idFormaPago, string importe)
        {
            string ticket = Id(ws.Nuevo("ticketDto", "<Fecha>" + fecha + "T12:00:00</Fecha><IdCaja>" + idCaja + "</IdCaja>"));
            Id(ws.Nuevo("ticketPagoDto", "<IdTicket>" + ticket + "</IdTicket><IdFormaPago>" + idFormaPago + "</IdFormaPago><Importe>" + importe + "</Importe><Fecha>" + fechaPago + "T12:00:00</Fecha>"));
        }

        /// <summary>
        /// Opened with 100 (a second opening is refused), 50 in and 20 out, 15 paid in cash today, 5 of
        /// them for an earlier day's ticket (the card payment and an earlier day's payment do not
        /// count): the open activity shows 145 to close with; closed (the request carrying its opening's
        /// date, which is kept), it is no longer open and cannot be closed again. Opened again the same
        /// day, it counts none of the first opening's payments.
        /// </summary>
        [Fact]
        public void CashRegisterOpensTakesMoneyInAndOutAndClosesWithTheExpectedBalance()
        {
            string idCaja = AbrirCajaNueva("100");
            // While the register is open, a second opening request answers errorDto.
            Assert.Equal("errorDto", Enviar(ws.Cliente.Nuevo, "cajaActividadDto", Actividad(null, idCaja, false, true, false, "100", "0", "0")).Name.LocalName);

            string idActividad = Id(ActividadesAbiertas(idCaja).Single());
            // Movement type 1 adds 50 and type 2 takes 20, as the balance below shows.
            Id(Movimiento(idActividad, "1", "50"));
            Id(Movimiento(idActividad, "2", "20"));
            Cobro(idCaja, Hoy, Hoy, "1", "10");
            Cobro(idCaja, "2020-01-01", Hoy, "1", "5");
            Cobro(idCaja, Hoy, Hoy, "2", "7");
            // Expected balance traced: 100 opening + 50 - 20 + 10 + 5 (ticket from 2020, paid
            // today) = 145. The 7 in payment method 2 and the 1000 paid on 2020-01-01 do not
            // count.
            Cobro(idCaja, Hoy, "2020-01-01", "1", "1000");

            XElement abierta = ActividadesAbiertas(idCaja).Single();
            Assert.Equal(145, Num(abierta, "SaldoCierre"), 6);

            // The opening date is read back from the service and sent with the close, and the
            // reply must keep it unchanged.
            string fechaApertura = (string)abierta.Element("FechaApertura");
            XElement cerrada = Enviar(ws.Cliente.Modificar, "cajaActividadDto", Actividad(idActividad, idCaja, true, false, true, "100", "145", "100", fechaApertura));
            Assert.Equal(idActividad, Id(cerrada));
            Assert.Equal(fechaApertura, (string)cerrada.Element("FechaApertura"));
            // A false Abierta is left out of the reply, so the check is that it is not "true"
            // rather than that it equals "false".
            Assert.NotEqual("true", (string)cerrada.Element("Abierta"));
            Assert.StartsWith(Hoy, (string)cerrada.Element("FechaCierre"));
            Assert.Equal(145, Num(cerrada, "SaldoCierre"), 6);
            Assert.Equal(100, Num(cerrada, "SaldoDiaSiguiente"), 6);

            Assert.Empty(ActividadesAbiertas(idCaja));
            // Closing the already closed activity again, this time without its opening date,
            // answers errorDto.
            Assert.Equal("errorDto", Enviar(ws.Cliente.Modificar, "cajaActividadDto", Actividad(idActividad, idCaja, true, false, true, "100", "145", "100")).Name.LocalName);

            Id(Enviar(ws.Cliente.Nuevo, "cajaActividadDto", Actividad(null, idCaja, false, true, false, "100", "0", "0")));
            // The new opening's balance is only its 100 opening amount: the 145 counted before
            // includes none of today's earlier payments.
            Assert.Equal(100, Num(ActividadesAbiertas(idCaja).Single(), "SaldoCierre"), 6);
        }

        /// <summary>
        /// A movement of the seeded "Entrega a cuenta" type makes a voucher of its voucher type for its
        /// customer and amount; a plain money-in movement makes none.
        /// </summary>
        [Fact]
        public void CashMovementOfAVoucherTypeCreatesTheVoucher()
        {
            // A fresh register opened with 10; its single open activity receives the movements.
            string idActividad = Id(ActividadesAbiertas(AbrirCajaNueva("10")).Single());

            // Movement type 3 is the seeded voucher type, so the reply must carry the new
            // voucher's IdVale.
            XElement movimiento = Movimiento(idActividad, "3", "30");
            string idVale = (string)movimiento.Element("IdVale");
            Assert.False(string.IsNullOrEmpty(idVale));
            // The voucher must hold voucher type 1, the movement's customer 1 and its 30.
            XElement vale = ws.Buscar("valeDto", "<Id>" + idVale + "</Id>").Elements().Single();
            Assert.Equal("1", (string)vale.Element("IdValeTipo"));
            Assert.Equal("1", (string)vale.Element("IdCliente"));
            Assert.Equal(30, Num(vale, "Importe"), 6);

            // A plain money-in movement of type 1 comes back with no IdVale element at all.
            Assert.Null(Movimiento(idActividad, "1", "5").Element("IdVale"));
        }

        /// <summary>
        /// A receivable as uc_cartera saves it is found with its payment method's name.
        /// </summary>
        [Fact]
        public void CarteraEntryIsFoundWithItsPaymentMethod()
        {
            // The unique concept lets the later search find exactly this entry.
            string concepto = "Cobro " + DateTime.Now.Ticks;
            string id = Id(Enviar(ws.Cliente.Nuevo, "carteraDto", "<Id xsi:nil=\"true\" /><Fecha>2024-05-06T00:00:00</Fecha><FechaVto>2024-06-06T00:00:00</FechaVto><Concepto>" + concepto + "</Concepto>"
                + "<IdFormaPago>2</IdFormaPago><FormaPago>Tarjeta</FormaPago><Importe>12.5</Importe><Observaciones>o</Observaciones>"));

            XElement entrada = ws.Buscar("carteraDto", "<Concepto>" + concepto + "</Concepto>").Elements().Single();
            Assert.Equal(id, (string)entrada.Element("Id"));
            Assert.Equal("Tarjeta", (string)entrada.Element("FormaPago"));
            // Only the date part is compared, so the check does not depend on how the time part is
            // written.
            Assert.StartsWith("2024-06-06", (string)entrada.Element("FechaVto"));
            Assert.Equal(12.5, Num(entrada, "Importe"), 6);
        }
    }
}
