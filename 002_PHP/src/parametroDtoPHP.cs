/*
 * Defines the program's parameters and their values, each value valid within a FechaDesde to
 * FechaHasta window, and maps both to their tables. parametroDao stores parameters directly.
 * parametroValorDao also brings in each value's parameter code: it adds a join in pre_select and
 * copies the joined column into the DTO in post_asigna_fila. The two hooks must agree on the alias
 * cod_parametro.
 */
using System;
using PHP.Core;
using PHP.Core.Reflection;

// The program's parameters (parametroDto) and their values by date window (parametroValorDto):
// Parametros.getParametro reads the values, uc_parametros_valor edits them.

[Serializable]
[ImplementsType]
public class parametroDtoPHP : objetoDtoPHP
{
    public parametroDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public parametroDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    /// <summary>
    /// CodParametro is the code that each value carries in through the join.
    /// </summary>
    protected override string[] Campos { get { return new[] { "Id:ENTERO", "CodParametro:CADENA", "Descripcion:CADENA" }; } }
}

[Serializable]
[ImplementsType]
public class parametroDao : DaoTabla
{
    public parametroDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "parametroDto", "parametros", "parametroDtoPHP", "Id:id:ENTERO CodParametro:cod_parametro:CADENA Descripcion:descripcion:CADENA") { }
    public parametroDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

[Serializable]
[ImplementsType]
public class ParametrosBean : BeanTabla
{
    public ParametrosBean(ScriptContext context, bool newInstance) : base(context, newInstance, "parametroDto") { }
}

[Serializable]
[ImplementsType]
public class parametroValorDtoPHP : objetoDtoPHP
{
    public parametroValorDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public parametroValorDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    /// <summary>
    /// CodParametro has no column in parametros_valores; it comes only from the join.
    /// </summary>
    protected override string[] Campos { get { return new[] { "Id:ENTERO", "IdParametro:ENTERO", "CodParametro:CADENA", "Valor:CADENA", "FechaDesde:FECHA", "FechaHasta:FECHA" }; } }
}

/// <summary>
/// The values, each with its parameter's code (CodParametro) joined from parametros.
/// </summary>
[Serializable]
[ImplementsType]
public class parametroValorDao : DaoTabla
{
    /// <summary>
    /// The map leaves out CodParametro, which is read through the join rather than mapped.
    /// </summary>
    public parametroValorDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "parametroValorDto", "parametros_valores", "parametroValorDtoPHP", "Id:id:ENTERO IdParametro:id_parametro:ENTERO Valor:valor:CADENA FechaDesde:fecha_desde:FECHA FechaHasta:fecha_hasta:FECHA") { }
    public parametroValorDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }

    /// <summary>
    /// An inner join: a value whose id_parametro matches no parametros row is left out of every
    /// search.
    /// </summary>
    protected override object pre_select(ScriptContext context, object query)
    {
        ((Query)query).select(context, "parametros.cod_parametro cod_parametro");
        ((Query)query).innerJoin(context, "parametros", null, "parametros.id=parametros_valores.id_parametro");
        // Returns null; the hook works by changing the query.
        return null;
    }

    protected override object post_asigna_fila(ScriptContext context, object row, object DtoPHP)
    {
        // Copies the alias cod_parametro chosen in pre_select; renaming it in one hook needs the
        // same change in the other.
        Operators.SetProperty(Operators.GetItem(row, "cod_parametro", Operators.GetItemKinds.Get), ref DtoPHP, "CodParametro", TypeDesc, context);
        return null;
    }
}

[Serializable]
[ImplementsType]
public class ParametrosValorBean : BeanTabla
{
    public ParametrosValorBean(ScriptContext context, bool newInstance) : base(context, newInstance, "parametroValorDto") { }
}
