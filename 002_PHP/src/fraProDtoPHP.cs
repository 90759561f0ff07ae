/*
 * Defines supplier invoice documents and their lines on the shared movement base classes.
 * fraProDtoPHP adds the supplier, the accounting date and two references, and names its line
 * class. fraProLineaDtoPHP adds the invoice link and the cost price. The DAOs map those fields to
 * fras_pro and fras_pro_lineas, and FrasProBean ties lines to invoices through IdFraPro.
 * fraProDtoPHPFiltro passes the header fields through ConFiltro for searches.
 */
using System;
using PHP.Core;
using PHP.Core.Reflection;

// Supplier invoices (fraProDto, uc_fra_pro), searched by uc_buscar_fra_pro with fraProDtoFiltro.

[Serializable]
[ImplementsType]
public class fraProDtoPHP : movimientoDtoPHP
{
    public fraProDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public fraProDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    /// <summary>
    /// RefInterna and RefProv are separate text references, each with its own column in fraProDao's
    /// map.
    /// </summary>
    protected override string[] CamposDoc { get { return new[] { "IdProveedor:ENTERO", "FechaContable:FECHA", "RefInterna:CADENA", "RefProv:CADENA" }; } }
    /// <summary>
    /// Class name, as text, of the DTO used for this invoice's lines.
    /// </summary>
    public override string ClaseLinea { get { return "fraProLineaDtoPHP"; } }
}

[Serializable]
[ImplementsType]
public class fraProDtoPHPFiltro : fraProDtoPHP
{
    public fraProDtoPHPFiltro(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public fraProDtoPHPFiltro(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    /// <summary>
    /// Same fields as fraProDtoPHP, run through ConFiltro, for the search screen's criteria.
    /// </summary>
    protected override string[] Campos { get { return ConFiltro(base.Campos); } }
}

[Serializable]
[ImplementsType]
public class fraProLineaDtoPHP : movLineaDtoPHP
{
    public fraProLineaDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public fraProLineaDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    /// <summary>
    /// IdFraPro links each line to its invoice; PrecioCoste is the cost price, stored in
    /// precio_coste.
    /// </summary>
    protected override string[] CamposLinea { get { return new[] { "IdFraPro:ENTERO", "PrecioCoste:DECIMAL" }; } }
    /// <summary>
    /// Supplier lines are priced at cost, so PrecioCoste rather than PrecioVenta is the price
    /// field.
    /// </summary>
    public override string CampoPrecio { get { return "PrecioCoste"; } }
}

[Serializable]
[ImplementsType]
public class fraProDao : movimientoDao
{
    public fraProDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "fraProDto", "fras_pro", "fraProDtoPHP", "IdProveedor:id_proveedor:ENTERO FechaContable:fecha_contable:FECHA RefInterna:ref_interna:CADENA RefProv:ref_prov:CADENA") { }
    public fraProDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

[Serializable]
[ImplementsType]
public class fraProLineaDao : movLineaDao
{
    public fraProLineaDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "fraProLineaDto", "fras_pro_lineas", "fraProLineaDtoPHP", "IdFraPro:id_fra_pro:ENTERO PrecioCoste:precio_coste:DECIMAL") { }
    public fraProLineaDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

[Serializable]
[ImplementsType]
public class FrasProBean : DocumentosBean
{
    /// <summary>
    /// IdFraPro is the line field that holds the invoice's Id, as listed in CamposLinea.
    /// </summary>
    public FrasProBean(ScriptContext context, bool newInstance) : base(context, newInstance, "fraProDto", "fraProLineaDto", "IdFraPro") { }
}

[Serializable]
[ImplementsType]
public class FrasProLineasBean : BeanTabla
{
    public FrasProLineasBean(ScriptContext context, bool newInstance) : base(context, newInstance, "fraProLineaDto") { }
}
