using System;
using System.Collections;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Library;

// The activity of a cash register (cajaActividadDto): one row per opening, open until it is closed.
// uc_abrir_cerrar_caja opens it (Nuevo with Abrir) and closes it (Modificar with Cerrar);
// uc_abrir_cerrar_caja, uc_mov_caja and uc_tickets look for the register's open one (Buscar with
// IdCaja and Abierta), and the closing shows the SaldoCierre that Buscar gives.

[Serializable]
[ImplementsType]
public class cajaActividadDtoPHP : objetoDtoPHP
{
    public cajaActividadDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public cajaActividadDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    protected override string[] Campos { get { return new[] { "Id:ENTERO", "IdCaja:ENTERO", "Abierta:BOOLEANO", "Abrir:BOOLEANO", "Cerrar:BOOLEANO", "FechaApertura:FECHA", "FechaCierre:FECHA", "IdUsuarioApertura:ENTERO", "IdUsuarioCierre:ENTERO", "SaldoApertura:DECIMAL", "SaldoCierre:DECIMAL", "SaldoDiaSiguiente:DECIMAL" }; } }
}

/// <summary>
/// The activities. Abrir and Cerrar are requests to the bean, not columns.
/// </summary>
[Serializable]
[ImplementsType]
public class cajaActividadDao : DaoTabla
{
    public cajaActividadDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "cajaActividadDto", "cajas_actividad", "cajaActividadDtoPHP", "Id:id:ENTERO IdCaja:id_caja:ENTERO Abierta:abierta:BOOLEANO FechaApertura:fecha_apertura:FECHA FechaCierre:fecha_cierre:FECHA IdUsuarioApertura:id_usuario_apertura:ENTERO IdUsuarioCierre:id_usuario_cierre:ENTERO SaldoApertura:saldo_apertura:DECIMAL SaldoCierre:saldo_cierre:DECIMAL SaldoDiaSiguiente:saldo_dia_siguiente:DECIMAL") { }
    public cajaActividadDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }

    /// <summary>
    /// The payments of the register's tickets stored while its open activity is open (at or after
    /// its opening's time), one row each with the payment's day (fecha), the amount (importe) and
    /// whether the payment method is cash (es_efectivo).
    /// </summary>
    public virtual PhpArray cobros(ScriptContext context, object idCaja)
    {
        Query query = new Query(context, true);
        query.select(context, "tickets_pagos.fecha fecha");
        query.select(context, "tickets_pagos.importe importe");
        query.select(context, "formas_pago.es_efectivo es_efectivo");
        query.from1(context, "tickets", Arg.Default);
        query.innerJoin(context, "tickets_pagos", null, "tickets_pagos.id_ticket=tickets.id");
        query.innerJoin(context, "formas_pago", null, "formas_pago.id=tickets_pagos.id_forma_pago");
        query.innerJoin(context, "cajas_actividad", null, "cajas_actividad.id_caja=tickets.id_caja and cajas_actividad.abierta=1 and tickets_pagos.hora>=cajas_actividad.hora_apertura");
        Columna columna = new Columna(context, true);
        columna.__construct(context, "id_caja", "ENTERO");
        Valor valor = new Valor(context, true);
        valor.__construct(context, columna, idCaja);
        query.where(context, valor);

        IDataBean db = (IDataBean)Operators.GetObjectFieldDirect(this, bd, "bd", TypeDesc, false);
        object res = db.buscar(context, query);
        PhpArray filas = new PhpArray(0, 0);
        object fila;
        while ((fila = db.getFila(context, res, 0)) != null)
            filas.SetArrayItem(fila);
        return filas;
    }
}

/// <summary>
/// Opens and closes the activities, and gives an open activity's SaldoCierre: the cash the register
/// should hold now, which the closing screen shows for the user to confirm.
/// </summary>
[Serializable]
[ImplementsType]
public class CajasActividadBean : BeanTabla
{
    public CajasActividadBean(ScriptContext context, bool newInstance) : base(context, newInstance, "cajaActividadDto") { }

    /// <summary>
    /// The activities found; each open one with its SaldoCierre worked out (saldo).
    /// </summary>
    public override object buscar(ScriptContext context, object DtoPHP)
    {
        object actividades = Dao(context, "buscar", DtoPHP);
        IDictionaryEnumerator e = ((IPhpEnumerable)actividades).GetForeachEnumerator(false, false, TypeDesc);
        while (e.MoveNext())
        {
            object actividad = e.Value;
            if (!PhpVariable.IsEmpty(Operators.GetProperty(actividad, "Abierta", TypeDesc, true)))
                Operators.SetProperty(saldo(context, actividad), ref actividad, "SaldoCierre", TypeDesc, context);
        }
        return actividades;
    }

    /// <summary>
    /// With Abrir: the register's opening, refused while it has an open activity; the activity is
    /// open from today.
    /// </summary>
    public override object nuevo(ScriptContext context, object DtoPHP)
    {
        if (!PhpVariable.IsEmpty(Operators.GetProperty(DtoPHP, "Abrir", TypeDesc, true)))
        {
            object filtro = new cajaActividadDtoPHP(context, true);
            Operators.SetProperty(Operators.GetProperty(DtoPHP, "IdCaja", TypeDesc, true), ref filtro, "IdCaja", TypeDesc, context);
            Operators.SetProperty(1, ref filtro, "Abierta", TypeDesc, context);
            if (PhpVariables.Count(Dao(context, "buscar", filtro)) > 0) context.Die("La caja ya esta abierta");

            Operators.SetProperty(1, ref DtoPHP, "Abierta", TypeDesc, context);
            Operators.SetProperty(new __PHP__DateTime(context, true), ref DtoPHP, "FechaApertura", TypeDesc, context);
        }
        return Dao(context, "nuevo", DtoPHP);
    }

    /// <summary>
    /// With Cerrar: the closing of an open activity, closed today with the balances the client sends;
    /// the balance left for the next day (SaldoDiaSiguiente) is the register's next opening balance.
    /// </summary>
    public override object modificar(ScriptContext context, object DtoPHP)
    {
        if (!PhpVariable.IsEmpty(Operators.GetProperty(DtoPHP, "Cerrar", TypeDesc, true)))
        {
            object filtro = new cajaActividadDtoPHP(context, true);
            Operators.SetProperty(Operators.GetProperty(DtoPHP, "Id", TypeDesc, true), ref filtro, "Id", TypeDesc, context);
            Operators.SetProperty(1, ref filtro, "Abierta", TypeDesc, context);
            if (PhpVariable.IsEmpty(Operators.GetProperty(DtoPHP, "Id", TypeDesc, true)) || PhpVariables.Count(Dao(context, "buscar", filtro)) == 0)
                context.Die("La caja no esta abierta");

            Operators.SetProperty(0, ref DtoPHP, "Abierta", TypeDesc, context);
            Operators.SetProperty(new __PHP__DateTime(context, true), ref DtoPHP, "FechaCierre", TypeDesc, context);

            // By the register's Id only: an Update without Id would change every register.
            object idCaja = Operators.GetProperty(DtoPHP, "IdCaja", TypeDesc, true);
            if (!PhpVariable.IsEmpty(idCaja))
            {
                object caja = new cajaDtoPHP(context, true);
                Operators.SetProperty(idCaja, ref caja, "Id", TypeDesc, context);
                Operators.SetProperty(Operators.GetProperty(DtoPHP, "SaldoDiaSiguiente", TypeDesc, true), ref caja, "SaldoAperturaDefecto", TypeDesc, context);
                ((Dao)DaoFactory.getDao(context, "cajaDto")).modificar(context, caja);
            }
        }
        return Dao(context, "modificar", DtoPHP);
    }

    /// <summary>
    /// The opening balance, plus the activity's cash movements (each with the sign of its type),
    /// plus the cash payments of the register's tickets taken while it is open (cobros) and made
    /// from the opening day on (payment dates are days).
    /// </summary>
    private object saldo(ScriptContext context, object actividad)
    {
        object saldo = Operators.GetProperty(actividad, "SaldoApertura", TypeDesc, true);

        Dao tiposDao = (Dao)DaoFactory.getDao(context, "cajaMovTipoDto");
        PhpArray signos = new PhpArray(0, 0);
        IDictionaryEnumerator tipos = ((IPhpEnumerable)tiposDao.buscar(context, new cajaMovTipoDtoPHP(context, true))).GetForeachEnumerator(false, false, TypeDesc);
        while (tipos.MoveNext())
            signos.SetArrayItem(PHP.Core.Convert.ObjectToInteger(Operators.GetProperty(tipos.Value, "Id", TypeDesc, true)), Operators.GetProperty(tipos.Value, "Signo", TypeDesc, true));

        object filtro = new cajaMovDtoPHP(context, true);
        Operators.SetProperty(Operators.GetProperty(actividad, "Id", TypeDesc, true), ref filtro, "IdCajaActividad", TypeDesc, context);
        IDictionaryEnumerator movimientos = ((IPhpEnumerable)((Dao)DaoFactory.getDao(context, "cajaMovDto")).buscar(context, filtro)).GetForeachEnumerator(false, false, TypeDesc);
        while (movimientos.MoveNext())
        {
            object signo = Operators.GetItem(signos, PHP.Core.Convert.ObjectToInteger(Operators.GetProperty(movimientos.Value, "IdCajaMovTipo", TypeDesc, true)), Operators.GetItemKinds.QuietGet);
            saldo = Operators.Add(saldo, Operators.Multiply(signo, Operators.GetProperty(movimientos.Value, "Importe", TypeDesc, true)));
        }

        object desde = Module.fechaToPs(context, Operators.GetProperty(actividad, "FechaApertura", TypeDesc, true));
        IDictionaryEnumerator cobros = ((cajaActividadDao)dao.value).cobros(context, Operators.GetProperty(actividad, "IdCaja", TypeDesc, true)).GetForeachEnumerator(false, false, TypeDesc);
        while (cobros.MoveNext())
        {
            object fila = cobros.Value;
            if (!PhpVariable.IsEmpty(Operators.GetItem(fila, "es_efectivo", Operators.GetItemKinds.Get))
                && string.CompareOrdinal(PHP.Core.Convert.ObjectToString(Operators.GetItem(fila, "fecha", Operators.GetItemKinds.Get)), PHP.Core.Convert.ObjectToString(desde)) >= 0)
                saldo = Operators.Add(saldo, Operators.GetItem(fila, "importe", Operators.GetItemKinds.Get));
        }
        return PHP.Core.Convert.ObjectToDouble(saldo);
    }
}
