/*
 * Defines stock movement documents, their lines and the movement types. movAlmacenDtoPHP adds only
 * the type's Id to the base movement fields and names its line class; movAlmacenLineaDtoPHP adds
 * only the link back to the movement. Their DAOs map those fields to mov_almacen and
 * mov_almacen_lineas, and MovAlmacenBean joins lines to movements through IdMovAlmacen.
 * movAlmacenTipoDtoPHP, its DAO and its bean keep the types in mov_almacen_tipos, and
 * movAlmacenDtoPHPFiltro passes the header fields through ConFiltro for searches.
 */
using System;
using PHP.Core;
using PHP.Core.Reflection;

// Stock movements (movAlmacenDto, uc_mov_almacen) by type (movAlmacenTipoDto, whose Signo the
// screen checks against the lines' quantities), searched by uc_buscar_mov_almacen with
// movAlmacenDtoFiltro.

[Serializable]
[ImplementsType]
public class movAlmacenDtoPHP : movimientoDtoPHP
{
    public movAlmacenDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public movAlmacenDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    /// <summary>
    /// The movement type's Id, pointing to a movAlmacenTipoDto row; it is the only header field
    /// added to the base ones.
    /// </summary>
    protected override string[] CamposDoc { get { return new[] { "IdMovAlmacenTipo:ENTERO" }; } }
    /// <summary>
    /// Class name, as text, of the DTO used for this movement's lines.
    /// </summary>
    public override string ClaseLinea { get { return "movAlmacenLineaDtoPHP"; } }
}

[Serializable]
[ImplementsType]
public class movAlmacenDtoPHPFiltro : movAlmacenDtoPHP
{
    public movAlmacenDtoPHPFiltro(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public movAlmacenDtoPHPFiltro(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    /// <summary>
    /// Same fields as movAlmacenDtoPHP, run through ConFiltro, for the search screen's criteria.
    /// </summary>
    protected override string[] Campos { get { return ConFiltro(base.Campos); } }
}

[Serializable]
[ImplementsType]
public class movAlmacenLineaDtoPHP : movLineaDtoPHP
{
    public movAlmacenLineaDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public movAlmacenLineaDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    /// <summary>
    /// Only the link to the movement; no CampoPrecio is named for these lines.
    /// </summary>
    protected override string[] CamposLinea { get { return new[] { "IdMovAlmacen:ENTERO" }; } }
}

[Serializable]
[ImplementsType]
public class movAlmacenDao : movimientoDao
{
    /// <summary>
    /// Only id_mov_almacen_tipo is mapped here; no other header column is named in this string.
    /// </summary>
    public movAlmacenDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "movAlmacenDto", "mov_almacen", "movAlmacenDtoPHP", "IdMovAlmacenTipo:id_mov_almacen_tipo:ENTERO") { }
    public movAlmacenDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

[Serializable]
[ImplementsType]
public class movAlmacenLineaDao : movLineaDao
{
    public movAlmacenLineaDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "movAlmacenLineaDto", "mov_almacen_lineas", "movAlmacenLineaDtoPHP", "IdMovAlmacen:id_mov_almacen:ENTERO") { }
    public movAlmacenLineaDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

[Serializable]
[ImplementsType]
public class MovAlmacenBean : DocumentosBean
{
    /// <summary>
    /// IdMovAlmacen is the line field that holds the movement's Id.
    /// </summary>
    public MovAlmacenBean(ScriptContext context, bool newInstance) : base(context, newInstance, "movAlmacenDto", "movAlmacenLineaDto", "IdMovAlmacen") { }
}

[Serializable]
[ImplementsType]
public class MovAlmacenLineasBean : BeanTabla
{
    public MovAlmacenLineasBean(ScriptContext context, bool newInstance) : base(context, newInstance, "movAlmacenLineaDto") { }
}

[Serializable]
[ImplementsType]
public class movAlmacenTipoDtoPHP : objetoDtoPHP
{
    public movAlmacenTipoDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public movAlmacenTipoDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    /// <summary>
    /// Signo is an integer carried as stored; nothing in this class applies it to quantities.
    /// </summary>
    protected override string[] Campos { get { return new[] { "Id:ENTERO", "Descripcion:CADENA", "Signo:ENTERO" }; } }
}

[Serializable]
[ImplementsType]
public class movAlmacenTipoDao : DaoTabla
{
    /// <summary>
    /// Maps all three type fields, with Signo stored in signo.
    /// </summary>
    public movAlmacenTipoDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "movAlmacenTipoDto", "mov_almacen_tipos", "movAlmacenTipoDtoPHP", "Id:id:ENTERO Descripcion:descripcion:CADENA Signo:signo:ENTERO") { }
    public movAlmacenTipoDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

[Serializable]
[ImplementsType]
public class MovAlmacenTiposBean : BeanTabla
{
    public MovAlmacenTiposBean(ScriptContext context, bool newInstance) : base(context, newInstance, "movAlmacenTipoDto") { }
}
