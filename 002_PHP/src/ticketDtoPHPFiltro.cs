/*
 * Defines the ticket filter: a ticketDtoPHP whose Campos list is the base filter fields plus
 * IdAlmacen. It has its own type descriptor and constructors that chain to the ticket's, while the
 * fields and XML methods come from ticketDtoPHP.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Reflection;

#pragma warning disable 1591

[Serializable()]
[ImplementsType()]
public class ticketDtoPHPFiltro : ticketDtoPHP
{

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static readonly PhpTypeDesc FiltroTypeDescriptor = PhpTypeDesc.Create(typeof(ticketDtoPHPFiltro).TypeHandle);

    #region Constructors

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static new void __InitializeStaticFields(ScriptContext context)
    {
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public ticketDtoPHPFiltro(ScriptContext context, bool newInstance)
        : base(context, newInstance)
    {
        // The base constructor skips its descriptor for this type, so this line sets
        // FiltroTypeDescriptor. The ticket's private InitializeInstanceFields has already created
        // the fields, and the local one adds none.
        if (GetType() == typeof(ticketDtoPHPFiltro)) typeDesc = FiltroTypeDescriptor;
        InitializeInstanceFields(context);
        __InitializeStaticFields(context);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public ticketDtoPHPFiltro(ScriptContext context, DTypeDesc caller)
        : this(context, true)
    {
        // Runs the ticket's PHP constructor through its static entry point, since the filter has
        // no constructor of its own.
        ticketDtoPHP.__construct(this, context.Stack);
    }

    protected ticketDtoPHPFiltro(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
        ScriptContext caller = ScriptContext.CurrentContext;
        __InitializeStaticFields(caller);
    }

    #endregion

    /// <summary>The client's filter: the document base fields, the date range and the warehouse
    /// (a ticket's loadXmlVS does not read IdAlmacen).</summary>
    protected override string[] Campos { get { return movimientoDtoPHP.CamposBaseFiltro.Concat(new[] { "IdAlmacen:ENTERO" }).ToArray(); } }

    #region InitFields

    private void InitializeInstanceFields(ScriptContext context)
    {
    }

    #endregion

    #region PopulateTypeDesc

    private static void __PopulateTypeDesc(PhpTypeDesc/*!*/ _)
    {
    }

    #endregion

}

#pragma warning restore 1591
