using System;
using System.Collections;
using PHP.Core;
using PHP.Core.Reflection;

// Money taken into or out of a cash register (cajaMovDto) during one of its activities, and the
// kinds of movement (cajaMovTipoDto): uc_mov_caja records a movement, uc_cajas_movimientos lists
// them. A type's Signo says whether its movements put money in (1) or take it out (-1); a type with
// IdValeTipo makes each of its movements a voucher of that type.

[Serializable]
[ImplementsType]
public class cajaMovDtoPHP : objetoDtoPHP
{
    public cajaMovDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public cajaMovDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    protected override string[] Campos { get { return new[] { "Id:ENTERO", "IdCajaActividad:ENTERO", "IdCajaMovTipo:ENTERO", "Fecha:FECHA", "Concepto:CADENA", "IdCliente:ENTERO", "IdVale:ENTERO", "Importe:DECIMAL" }; } }
}

[Serializable]
[ImplementsType]
public class cajaMovDao : DaoTabla
{
    public cajaMovDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "cajaMovDto", "cajas_movimientos", "cajaMovDtoPHP", "Id:id:ENTERO IdCajaActividad:id_caja_actividad:ENTERO IdCajaMovTipo:id_caja_mov_tipo:ENTERO Fecha:fecha:FECHA Concepto:concepto:CADENA IdCliente:id_cliente:ENTERO IdVale:id_vale:ENTERO Importe:importe:DECIMAL") { }
    public cajaMovDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

/// <summary>
/// A new movement of a type that makes vouchers first creates its voucher (of the type's IdValeTipo,
/// for the movement's customer, amount and date) and is stored with its IdVale, which uc_mov_caja
/// prints.
/// </summary>
[Serializable]
[ImplementsType]
public class CajasMovBean : BeanTabla
{
    public CajasMovBean(ScriptContext context, bool newInstance) : base(context, newInstance, "cajaMovDto") { }

    public override object nuevo(ScriptContext context, object DtoPHP)
    {
        object idTipo = Operators.GetProperty(DtoPHP, "IdCajaMovTipo", TypeDesc, true);
        if (!PhpVariable.IsEmpty(idTipo))
        {
            object filtro = new cajaMovTipoDtoPHP(context, true);
            Operators.SetProperty(idTipo, ref filtro, "Id", TypeDesc, context);
            IDictionaryEnumerator tipos = ((IPhpEnumerable)((Dao)DaoFactory.getDao(context, "cajaMovTipoDto")).buscar(context, filtro)).GetForeachEnumerator(false, false, TypeDesc);
            while (tipos.MoveNext())
            {
                object idValeTipo = Operators.GetProperty(tipos.Value, "IdValeTipo", TypeDesc, true);
                if (PhpVariable.IsEmpty(idValeTipo)) continue;

                object vale = new valeDtoPHP(context, true);
                Operators.SetProperty(idValeTipo, ref vale, "IdValeTipo", TypeDesc, context);
                Operators.SetProperty(Operators.GetProperty(DtoPHP, "IdCliente", TypeDesc, true), ref vale, "IdCliente", TypeDesc, context);
                Operators.SetProperty(Operators.GetProperty(DtoPHP, "Importe", TypeDesc, true), ref vale, "Importe", TypeDesc, context);
                Operators.SetProperty(Operators.GetProperty(DtoPHP, "Fecha", TypeDesc, true), ref vale, "Fecha", TypeDesc, context);
                vale = ((Dao)DaoFactory.getDao(context, "valeDto")).nuevo(context, vale);
                Operators.SetProperty(Operators.GetProperty(vale, "Id", TypeDesc, true), ref DtoPHP, "IdVale", TypeDesc, context);
            }
        }
        return Dao(context, "nuevo", DtoPHP);
    }
}

[Serializable]
[ImplementsType]
public class cajaMovTipoDtoPHP : objetoDtoPHP
{
    public cajaMovTipoDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public cajaMovTipoDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    protected override string[] Campos { get { return new[] { "Id:ENTERO", "Descripcion:CADENA", "Signo:ENTERO", "IdValeTipo:ENTERO" }; } }
}

[Serializable]
[ImplementsType]
public class cajaMovTipoDao : DaoTabla
{
    public cajaMovTipoDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "cajaMovTipoDto", "cajas_movimientos_tipos", "cajaMovTipoDtoPHP", "Id:id:ENTERO Descripcion:descripcion:CADENA Signo:signo:ENTERO IdValeTipo:id_vale_tipo:ENTERO") { }
    public cajaMovTipoDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

[Serializable]
[ImplementsType]
public class CajasMovTiposBean : BeanTabla
{
    public CajasMovTiposBean(ScriptContext context, bool newInstance) : base(context, newInstance, "cajaMovTipoDto") { }
}
