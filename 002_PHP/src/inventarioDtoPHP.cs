/*
 * Defines stock-count documents and their lines on the shared movement base classes, and totals
 * what was counted. The header and line DTOs list their own fields, and the DAOs map them to
 * inventarios and inventarios_lineas. InventariosBean links lines to headers through IdInventario
 * and, after the base totals, adds TotalContadas. inventarioDtoPHPFiltro carries the header fields
 * through ConFiltro for searches.
 */
using System;
using PHP.Core;
using PHP.Core.Reflection;

// Stock counts (inventarioDto, uc_inventarios): each line counts (Contadas) an article against the
// stock the screen read for it (EnStock); searched by uc_buscar_mov_inventario with
// inventarioDtoFiltro. FechaHoraConteo keeps the time of the count, so it travels as the client's
// text rather than as a FECHA (a date only).

[Serializable]
[ImplementsType]
public class inventarioDtoPHP : movimientoDtoPHP
{
    public inventarioDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public inventarioDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    /// <summary>
    /// TotalContadas has no column in inventarioDao's map; of the code shown, only
    /// InventariosBean.totales sets it.
    /// </summary>
    protected override string[] CamposDoc { get { return new[] { "LogErrorCaptura:CADENA", "TotalContadas:DECIMAL" }; } }
    public override string ClaseLinea { get { return "inventarioLineaDtoPHP"; } }
}

[Serializable]
[ImplementsType]
public class inventarioDtoPHPFiltro : inventarioDtoPHP
{
    public inventarioDtoPHPFiltro(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public inventarioDtoPHPFiltro(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    /// <summary>
    /// Same fields as inventarioDtoPHP, run through ConFiltro, for the search screen's criteria.
    /// </summary>
    protected override string[] Campos { get { return ConFiltro(base.Campos); } }
}

[Serializable]
[ImplementsType]
public class inventarioLineaDtoPHP : movLineaDtoPHP
{
    public inventarioLineaDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public inventarioLineaDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    /// <summary>
    /// Contadas and EnStock are DECIMAL, so fractional quantities fit; unlike the invoice lines, no
    /// CampoPrecio is named.
    /// </summary>
    protected override string[] CamposLinea { get { return new[] { "IdInventario:ENTERO", "Contadas:DECIMAL", "EnStock:DECIMAL", "FechaHoraConteo:CADENA" }; } }
}

[Serializable]
[ImplementsType]
public class inventarioDao : movimientoDao
{
    /// <summary>
    /// The map leaves out TotalContadas, which only the bean computes.
    /// </summary>
    public inventarioDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "inventarioDto", "inventarios", "inventarioDtoPHP", "LogErrorCaptura:log_error_captura:CADENA") { }
    public inventarioDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

[Serializable]
[ImplementsType]
public class inventarioLineaDao : movLineaDao
{
    public inventarioLineaDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "inventarioLineaDto", "inventarios_lineas", "inventarioLineaDtoPHP", "IdInventario:id_inventario:ENTERO Contadas:contadas:DECIMAL EnStock:en_stock:DECIMAL FechaHoraConteo:fecha_hora_conteo:CADENA") { }
    public inventarioLineaDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

/// <summary>
/// The counts, with the documents' totals and TotalContadas, the units counted.
/// </summary>
[Serializable]
[ImplementsType]
public class InventariosBean : DocumentosBean
{
    /// <summary>
    /// IdInventario is the line field that holds the count's Id.
    /// </summary>
    public InventariosBean(ScriptContext context, bool newInstance) : base(context, newInstance, "inventarioDto", "inventarioLineaDto", "IdInventario") { }

    protected override void totales(ScriptContext context, object documento, PhpArray lineas)
    {
        // The base totals run first, so TotalContadas is added on top of whatever they assign.
        base.totales(context, documento, lineas);
        double contadas = 0;
        // Sums Contadas over all lines, converted by PHP's rules; for example, lines with 2 and
        // 3.5 give 5.5, and no lines give 0.
        foreach (object linea in lineas.Values)
            contadas += PHP.Core.Convert.ObjectToDouble(Campo(linea, "Contadas"));
        Asigna(context, documento, "TotalContadas", contadas);
    }
}

[Serializable]
[ImplementsType]
public class InventariosLineasBean : BeanTabla
{
    public InventariosLineasBean(ScriptContext context, bool newInstance) : base(context, newInstance, "inventarioLineaDto") { }
}
