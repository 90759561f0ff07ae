/*
 * Defines customer invoice documents and their lines on the shared movement base classes.
 * fraCliDtoPHP adds the invoice's own header fields and names its line class. fraCliLineaDtoPHP
 * adds the link to the invoice and the sale price. The two DAOs map those fields to fras_cli and
 * fras_cli_lineas, and FrasCliBean ties lines to headers through IdFraCli. fraCliDtoPHPFiltro is
 * the same record with its field list passed through ConFiltro for searches.
 */
using System;
using PHP.Core;
using PHP.Core.Reflection;

// Customer invoices (fraCliDto, uc_fra_cli), searched by uc_buscar_fra_cli with fraCliDtoFiltro.
// The client's fraCliLineaDto has no field for its invoice: IdFraCli is the server's own.

[Serializable]
[ImplementsType]
public class fraCliDtoPHP : movimientoDtoPHP
{
    public fraCliDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public fraCliDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    /// <summary>
    /// Header fields added to the base movement fields; each has a matching column in fraCliDao's
    /// map.
    /// </summary>
    protected override string[] CamposDoc { get { return new[] { "IdCliente:ENTERO", "FechaContable:FECHA", "RefTicket:CADENA", "FormaPago:CADENA" }; } }
    /// <summary>
    /// Class name, as text, of the DTO used for this invoice's lines.
    /// </summary>
    public override string ClaseLinea { get { return "fraCliLineaDtoPHP"; } }
}

[Serializable]
[ImplementsType]
public class fraCliDtoPHPFiltro : fraCliDtoPHP
{
    public fraCliDtoPHPFiltro(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public fraCliDtoPHPFiltro(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    /// <summary>
    /// Same fields as fraCliDtoPHP, run through ConFiltro, for the search screen's criteria.
    /// </summary>
    protected override string[] Campos { get { return ConFiltro(base.Campos); } }
}

[Serializable]
[ImplementsType]
public class fraCliLineaDtoPHP : movLineaDtoPHP
{
    public fraCliLineaDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public fraCliLineaDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    /// <summary>
    /// IdFraCli links each line to its invoice; PrecioVenta is the sale price, stored in
    /// precio_venta.
    /// </summary>
    protected override string[] CamposLinea { get { return new[] { "IdFraCli:ENTERO", "PrecioVenta:DECIMAL" }; } }
    /// <summary>
    /// Names PrecioVenta as the line's price field.
    /// </summary>
    public override string CampoPrecio { get { return "PrecioVenta"; } }
}

[Serializable]
[ImplementsType]
public class fraCliDao : movimientoDao
{
    public fraCliDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "fraCliDto", "fras_cli", "fraCliDtoPHP", "IdCliente:id_cliente:ENTERO FechaContable:fecha_contable:FECHA RefTicket:ref_ticket:CADENA FormaPago:forma_pago:CADENA") { }
    public fraCliDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

[Serializable]
[ImplementsType]
public class fraCliLineaDao : movLineaDao
{
    public fraCliLineaDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "fraCliLineaDto", "fras_cli_lineas", "fraCliLineaDtoPHP", "IdFraCli:id_fra_cli:ENTERO PrecioVenta:precio_venta:DECIMAL") { }
    public fraCliLineaDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

[Serializable]
[ImplementsType]
public class FrasCliBean : DocumentosBean
{
    /// <summary>
    /// IdFraCli is the line field that holds the invoice's Id, as listed in CamposLinea.
    /// </summary>
    public FrasCliBean(ScriptContext context, bool newInstance) : base(context, newInstance, "fraCliDto", "fraCliLineaDto", "IdFraCli") { }
}

[Serializable]
[ImplementsType]
public class FrasCliLineasBean : BeanTabla
{
    public FrasCliLineasBean(ScriptContext context, bool newInstance) : base(context, newInstance, "fraCliLineaDto") { }
}
