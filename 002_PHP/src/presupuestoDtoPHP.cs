using System;
using PHP.Core;
using PHP.Core.Reflection;

// Quotes (presupuestoDto, uc_presupuestos). A quote's state change (CambiarEstado sends it with
// IdEstadoNuevo, the terminal's IdCaja and the user's IdUsuario) into a confirmed state makes the
// sales ticket of the quote, whose Id comes back in IdTicket for the screen to show.

[Serializable]
[ImplementsType]
public class presupuestoDtoPHP : movimientoDtoPHP
{
    public presupuestoDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public presupuestoDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    protected override string[] CamposDoc { get { return new[] { "IdCaja:ENTERO", "IdCliente:ENTERO", "IdTicket:ENTERO", "IdUsuario:ENTERO" }; } }
    public override string ClaseLinea { get { return "presupuestoLineaDtoPHP"; } }
}

[Serializable]
[ImplementsType]
public class presupuestoDtoPHPFiltro : presupuestoDtoPHP
{
    public presupuestoDtoPHPFiltro(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public presupuestoDtoPHPFiltro(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    protected override string[] Campos { get { return ConFiltro(base.Campos); } }
}

[Serializable]
[ImplementsType]
public class presupuestoLineaDtoPHP : movLineaDtoPHP
{
    public presupuestoLineaDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public presupuestoLineaDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    protected override string[] CamposLinea { get { return new[] { "IdPresupuesto:ENTERO", "PrecioVenta:DECIMAL" }; } }
    public override string CampoPrecio { get { return "PrecioVenta"; } }
}

[Serializable]
[ImplementsType]
public class presupuestoDao : movimientoDao
{
    public presupuestoDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "presupuestoDto", "presupuestos", "presupuestoDtoPHP", "IdCaja:id_caja:ENTERO IdCliente:id_cliente:ENTERO IdTicket:id_ticket:ENTERO IdUsuario:id_usuario:ENTERO") { }
    public presupuestoDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

[Serializable]
[ImplementsType]
public class presupuestoLineaDao : movLineaDao
{
    public presupuestoLineaDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "presupuestoLineaDto", "presupuestos_lineas", "presupuestoLineaDtoPHP", "IdPresupuesto:id_presupuesto:ENTERO PrecioVenta:precio_venta:DECIMAL") { }
    public presupuestoLineaDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

/// <summary>
/// The quotes. A state change (IdEstadoNuevo) into a confirmed state (docEstadoDto.Confirmado) of a
/// quote that has no ticket yet makes its ticket: dated today, on the quote's till (IdCaja),
/// customer and user, in the first state of the tickets' flow, with a ticket line for each of the quote's
/// lines (article, quantity, price, discount, tax); the quote keeps its Id in IdTicket.
/// </summary>
[Serializable]
[ImplementsType]
public class PresupuestosBean : DocumentosBean
{
    public PresupuestosBean(ScriptContext context, bool newInstance) : base(context, newInstance, "presupuestoDto", "presupuestoLineaDto", "IdPresupuesto") { }

    public override object modificar(ScriptContext context, object DtoPHP)
    {
        object presupuesto = base.modificar(context, DtoPHP);
        object estado = Campo(presupuesto, "Estado");
        if (PhpVariable.IsEmpty(Campo(DtoPHP, "IdEstadoNuevo")) || estado == null || !PHP.Core.Convert.ObjectToBoolean(Campo(estado, "Confirmado"))
            || !PhpVariable.IsEmpty(Campo(presupuesto, "IdTicket")))
            return presupuesto;

        DObject tickets = (DObject)DaoFactory.getDao(context, "ticketDto");
        object ticket = tickets.InvokeMethod("getDtoPHP", context, new object[0]);
        Asigna(context, ticket, "Fecha", Module.fechaFromVs(context, DateTime.Now.ToString("yyyy-MM-dd")));
        Asigna(context, ticket, "IdCaja", Campo(DtoPHP, "IdCaja") ?? Campo(presupuesto, "IdCaja"));
        Asigna(context, ticket, "IdCliente", Campo(presupuesto, "IdCliente"));
        Asigna(context, ticket, "IdUsuario", Campo(DtoPHP, "IdUsuario") ?? Campo(presupuesto, "IdUsuario"));
        estadoInicial(context, ticket, "ticketDto");
        object idTicket = Campo(tickets.InvokeMethod("nuevo", context, new object[] { ticket }), "Id");

        DObject lineasTicket = (DObject)DaoFactory.getDao(context, "ticketLineaDto");
        foreach (object linea in ((PhpArray)Campo(presupuesto, "Lineas")).Values)
        {
            object lineaTicket = lineasTicket.InvokeMethod("getDtoPHP", context, new object[0]);
            Asigna(context, lineaTicket, "IdTicket", idTicket);
            foreach (string campo in new[] { "IdArticuloDet", "Cantidad", "PrecioVenta", "PorDes", "IdImpuesto" })
                Asigna(context, lineaTicket, campo, Campo(linea, campo));
            lineasTicket.InvokeMethod("nuevo", context, new object[] { lineaTicket });
        }

        object cambio = Dao(context, "getDtoPHP");
        Asigna(context, cambio, "Id", Campo(presupuesto, "Id"));
        Asigna(context, cambio, "IdTicket", idTicket);
        Dao(context, "modificar", cambio);
        Asigna(context, presupuesto, "IdTicket", idTicket);
        return presupuesto;
    }
}

[Serializable]
[ImplementsType]
public class PresupuestosLineasBean : BeanTabla
{
    public PresupuestosLineasBean(ScriptContext context, bool newInstance) : base(context, newInstance, "presupuestoLineaDto") { }
}
