/*
 * Keeps receivable and payable entries in the cartera table and returns each entry found with its
 * payment method's name filled in. carteraDtoPHP lists the fields the client exchanges. carteraDao
 * maps those fields to columns, and its buscar adds the names in memory, read from the
 * formaPagoDto DAO. CarteraBean serves the entries by DTO name.
 */
using System;
using System.Collections;
using PHP.Core;
using PHP.Core.Reflection;

// Receivables and payables (carteraDto), kept by uc_cartera: date, due date, payment method, amount,
// concept, state and notes.

[Serializable]
[ImplementsType]
public class carteraDtoPHP : objetoDtoPHP
{
    public carteraDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public carteraDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    /// <summary>
    /// FormaPago is the only field here with no column in carteraDao's map, so it is filled only by
    /// carteraDao.buscar.
    /// </summary>
    protected override string[] Campos { get { return new[] { "Id:ENTERO", "Fecha:FECHA", "FechaVto:FECHA", "Concepto:CADENA", "Estado:CADENA", "IdFormaPago:ENTERO", "FormaPago:CADENA", "Importe:DECIMAL", "Observaciones:CADENA" }; } }
}

/// <summary>
/// The entries, each found with the name of its payment method (FormaPago), which an entry may lack.
/// </summary>
[Serializable]
[ImplementsType]
public class carteraDao : DaoTabla
{
    public carteraDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "carteraDto", "cartera", "carteraDtoPHP", "Id:id:ENTERO Fecha:fecha:FECHA FechaVto:fecha_vto:FECHA Concepto:concepto:CADENA Estado:estado:CADENA IdFormaPago:id_forma_pago:ENTERO Importe:importe:DECIMAL Observaciones:observaciones:CADENA") { }
    /// <summary>
    /// Builds the instance, drops the stack frame that the PHP call pushed, then runs __construct.
    /// </summary>
    public carteraDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }

    public override object buscar(ScriptContext context, object DtoPHP)
    {
        object cartera = base.buscar(context, DtoPHP);

        Dao formasPagoDao = (Dao)DaoFactory.getDao(context, "formaPagoDto");
        // Maps each payment method's Id to its FormaPago name; for example, a method with Id 3
        // becomes nombres[3].
        PhpArray nombres = new PhpArray(0, 0);
        IDictionaryEnumerator formas = ((IPhpEnumerable)formasPagoDao.buscar(context, formasPagoDao.getDtoPHP(context))).GetForeachEnumerator(false, false, TypeDesc);
        while (formas.MoveNext())
            nombres.SetArrayItem(PHP.Core.Convert.ObjectToInteger(Operators.GetProperty(formas.Value, "Id", TypeDesc, true)), Operators.GetProperty(formas.Value, "FormaPago", TypeDesc, true));

        IDictionaryEnumerator e = ((IPhpEnumerable)cartera).GetForeachEnumerator(false, false, TypeDesc);
        while (e.MoveNext())
        {
            object entrada = e.Value;
            object idFormaPago = Operators.GetProperty(entrada, "IdFormaPago", TypeDesc, true);
            // PhpVariable.IsEmpty treats 0, null and empty text as empty, so those entries keep
            // FormaPago unset. An Id that matches no method gets null, read quietly through
            // QuietGet.
            if (!PhpVariable.IsEmpty(idFormaPago))
                Operators.SetProperty(Operators.GetItem(nombres, PHP.Core.Convert.ObjectToInteger(idFormaPago), Operators.GetItemKinds.QuietGet), ref entrada, "FormaPago", TypeDesc, context);
        }
        return cartera;
    }
}

[Serializable]
[ImplementsType]
public class CarteraBean : BeanTabla
{
    public CarteraBean(ScriptContext context, bool newInstance) : base(context, newInstance, "carteraDto") { }
}
