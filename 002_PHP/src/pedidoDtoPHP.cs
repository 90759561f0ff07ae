/*
 * Declares the classes the PHP code uses for online orders: the order and line dtos, a filter form
 * of the order dto, the daos that map them to the pedidos and pedidos_lineas tables, and the
 * beans. None holds logic of its own. Each hands names, field lists or column mappings to its base
 * class, so a field added here must go both into the dto list and into the matching dao mapping
 * string.
 */
using System;
using PHP.Core;
using PHP.Core.Reflection;

// Online orders (pedidoDto, uc_pedidos_online): the screen reads and prints them; they are saved
// like any document. The client's pedidoLineaDto has no field for its order: IdPedido is the
// server's own.

[Serializable]
[ImplementsType]
public class pedidoDtoPHP : movimientoDtoPHP
{
    public pedidoDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public pedidoDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    /// <summary>
    /// Entries read Name:TYPE. pedidoDao's mapping string lists these same two properties with
    /// their columns, id_cliente and id_direccion_envio.
    /// </summary>
    protected override string[] CamposDoc { get { return new[] { "IdCliente:ENTERO", "IdDireccionEnvio:ENTERO" }; } }
    public override string ClaseLinea { get { return "pedidoLineaDtoPHP"; } }
}

[Serializable]
[ImplementsType]
public class pedidoDtoPHPFiltro : pedidoDtoPHP
{
    public pedidoDtoPHPFiltro(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public pedidoDtoPHPFiltro(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    /// <summary>
    /// Differs from pedidoDtoPHP only in passing the inherited field list through ConFiltro.
    /// </summary>
    protected override string[] Campos { get { return ConFiltro(base.Campos); } }
}

[Serializable]
[ImplementsType]
public class pedidoLineaDtoPHP : movLineaDtoPHP
{
    public pedidoLineaDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public pedidoLineaDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    protected override string[] CamposLinea { get { return new[] { "IdPedido:ENTERO", "PrecioVenta:DECIMAL" }; } }
    /// <summary>
    /// Must name one of the CamposLinea entries. pedidoLineaDao maps PrecioVenta to the
    /// precio_venta column.
    /// </summary>
    public override string CampoPrecio { get { return "PrecioVenta"; } }
}

[Serializable]
[ImplementsType]
public class pedidoDao : movimientoDao
{
    public pedidoDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "pedidoDto", "pedidos", "pedidoDtoPHP", "IdCliente:id_cliente:ENTERO IdDireccionEnvio:id_direccion_envio:ENTERO") { }
    /// <summary>
    /// Reached through new: it pops the argument frame the caller pushed, then runs __construct
    /// with no arguments.
    /// </summary>
    public pedidoDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

[Serializable]
[ImplementsType]
public class pedidoLineaDao : movLineaDao
{
    public pedidoLineaDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "pedidoLineaDto", "pedidos_lineas", "pedidoLineaDtoPHP", "IdPedido:id_pedido:ENTERO PrecioVenta:precio_venta:DECIMAL") { }
    public pedidoLineaDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

[Serializable]
[ImplementsType]
public class PedidosBean : DocumentosBean
{
    public PedidosBean(ScriptContext context, bool newInstance) : base(context, newInstance, "pedidoDto", "pedidoLineaDto", "IdPedido") { }
}

[Serializable]
[ImplementsType]
public class PedidosLineasBean : BeanTabla
{
    public PedidosLineasBean(ScriptContext context, bool newInstance) : base(context, newInstance, "pedidoLineaDto") { }
}
