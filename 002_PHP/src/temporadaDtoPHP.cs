/*
 * Declares the season dto, its dao on the temporadas table and a bean. The dao maps Id to id and
 * CodTemporada to cod_temporada. Each class only passes lists of names to its base class.
 */
using System;
using PHP.Core;
using PHP.Core.Reflection;

// The seasons an article belongs to (temporadaDto, articuloDto.IdTemporada): uc_generar_com lists
// them by CodTemporada, and TEMPORADA_CONFIG names the one new articles take.

[Serializable]
[ImplementsType]
public class temporadaDtoPHP : objetoDtoPHP
{
    public temporadaDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public temporadaDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    /// <summary>
    /// Entries read Name:TYPE and must match the properties in temporadaDao's mapping string.
    /// </summary>
    protected override string[] Campos { get { return new[] { "Id:ENTERO", "CodTemporada:CADENA" }; } }
}

[Serializable]
[ImplementsType]
public class temporadaDao : DaoTabla
{
    public temporadaDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "temporadaDto", "temporadas", "temporadaDtoPHP", "Id:id:ENTERO CodTemporada:cod_temporada:CADENA") { }
    public temporadaDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

[Serializable]
[ImplementsType]
public class TemporadasBean : BeanTabla
{
    public TemporadasBean(ScriptContext context, bool newInstance) : base(context, newInstance, "temporadaDto") { }
}
