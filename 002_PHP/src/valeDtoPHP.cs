/*
 * Declares vouchers and voucher types, each as a dto, a dao on its table (vales, vales_tipos) and
 * a bean. The classes carry no logic: each passes its field list or column mapping to its base
 * class, so the two must change together.
 */
using System;
using PHP.Core;
using PHP.Core.Reflection;

// Vouchers (valeDto) and their types (valeTipoDto): a cash movement of a type that makes vouchers
// creates one (CajasMovBean), and etiquetasHelper.imprimirVale prints it with its customer and type.

[Serializable]
[ImplementsType]
public class valeDtoPHP : objetoDtoPHP
{
    public valeDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public valeDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    /// <summary>
    /// A voucher points to its type through IdValeTipo and to its customer through IdCliente.
    /// Importe is DECIMAL and Fecha is FECHA, the same types valeDao's mapping gives them.
    /// </summary>
    protected override string[] Campos { get { return new[] { "Id:ENTERO", "IdValeTipo:ENTERO", "IdCliente:ENTERO", "Importe:DECIMAL", "Fecha:FECHA" }; } }
}

[Serializable]
[ImplementsType]
public class valeDao : DaoTabla
{
    public valeDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "valeDto", "vales", "valeDtoPHP", "Id:id:ENTERO IdValeTipo:id_vale_tipo:ENTERO IdCliente:id_cliente:ENTERO Importe:importe:DECIMAL Fecha:fecha:FECHA") { }
    /// <summary>
    /// Reached through new: it pops the argument frame the caller pushed, then runs __construct
    /// with no arguments.
    /// </summary>
    public valeDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

[Serializable]
[ImplementsType]
public class ValesBean : BeanTabla
{
    public ValesBean(ScriptContext context, bool newInstance) : base(context, newInstance, "valeDto") { }
}

[Serializable]
[ImplementsType]
public class valeTipoDtoPHP : objetoDtoPHP
{
    public valeTipoDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public valeTipoDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    /// <summary>
    /// The same Id and Descripcion pair as rolDtoPHP. valeTipoDao maps them to id and descripcion.
    /// </summary>
    protected override string[] Campos { get { return new[] { "Id:ENTERO", "Descripcion:CADENA" }; } }
}

[Serializable]
[ImplementsType]
public class valeTipoDao : DaoTabla
{
    public valeTipoDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "valeTipoDto", "vales_tipos", "valeTipoDtoPHP", "Id:id:ENTERO Descripcion:descripcion:CADENA") { }
    public valeTipoDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

[Serializable]
[ImplementsType]
public class ValesTiposBean : BeanTabla
{
    public ValesTiposBean(ScriptContext context, bool newInstance) : base(context, newInstance, "valeTipoDto") { }
}
