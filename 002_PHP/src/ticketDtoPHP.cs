/*
 * Holds a ticket header as fields that PHP code can reach and copies it between those fields and
 * an XML object. Each PHP method has a static entry point that takes its arguments off the
 * PhpStack and then calls the instance override. loadXmlVS fills Id, IdCaja, Fecha and IdCliente,
 * then hands over to the base class and the movimientoDtoPHP helpers for the Campos fields, the
 * states, the lines and the payments. toXmlVS writes the non-empty fields, including the totals
 * and IdAlmacen that loadXmlVS never reads, and then the same base and helper parts, and returns
 * the object. __PopulateTypeDesc registers the methods and the getter and setter delegates for
 * each field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Reflection;
using Convert = PHP.Core.Convert;

#pragma warning disable 1591

[Serializable()]
[ImplementsType()]
public class ticketDtoPHP : objetoDtoPHP
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PhpReference Id, IdAlmacen, IdCaja, Fecha, IdCliente, TotalUnidades, TotalArticulos, TotalNeto, Total;

    #region Constructors

    [EditorBrowsable(EditorBrowsableState.Never), SpecialName]
    public static object __construct(object instance, PhpStack stack)
    {
        // Static entry points all follow one order: set CalleeName, take the context from the
        // stack, read any argument, remove the frame and then call the instance override. An
        // argument must be read before RemoveFrame, as setId and loadXmlVS do.
        stack.CalleeName = "__construct";
        ticketDtoPHP parent = ((ticketDtoPHP)instance);
        ScriptContext ctx = stack.Context;
        stack.RemoveFrame();
        return parent.__construct(ctx);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object __construct(ScriptContext context)
    {

        // Does no initialisation, because InitializeInstanceFields has already given every field
        // an empty reference before this runs from the constructor path.
        return null;
    }

    #endregion

    #region Fields

    #region getId Method

    [EditorBrowsable(EditorBrowsableState.Never), SpecialName]
    public static object getId(object instance, PhpStack stack)
    {
        stack.CalleeName = "getId";
        ticketDtoPHP parent = ((ticketDtoPHP)instance);
        ScriptContext ctx = stack.Context;
        stack.RemoveFrame();
        return parent.getId(ctx);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object getId(ScriptContext context)
    {

        // Returns the value held in the Id reference, not the PhpReference object itself.
        return Operators.GetObjectFieldDirect(this, Id, "Id", TypeDescriptor, false);
    }

    #endregion

    #region setId Method

    [EditorBrowsable(EditorBrowsableState.Never), SpecialName]
    public static object setId(object instance, PhpStack stack)
    {
        stack.CalleeName = "setId";
        ticketDtoPHP parent = ((ticketDtoPHP)instance);
        ScriptContext ctx = stack.Context;
        // The single argument sits at position 1 of the frame and has to be peeked before
        // RemoveFrame drops it.
        object id = stack.PeekValue(1);
        stack.RemoveFrame();
        return parent.setId(ctx, id);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object setId(ScriptContext context, object id)
    {
        // Follows PHP by-value rules twice: once as the argument is received and once as it is
        // assigned to the field. The setter always returns null.
        id = PhpVariable.Copy(id, CopyReason.PassedByCopy);

        Operators.SetObjectFieldDirect(PhpVariable.Copy(id, CopyReason.Assigned), this, Id, "Id", TypeDescriptor);
        return null;
    }

    #endregion

    #endregion

    #region Methods

    #region getNodoLista Method

    [EditorBrowsable(EditorBrowsableState.Never), SpecialName]
    public static object getNodoLista(object instance, PhpStack stack)
    {
        stack.CalleeName = "getNodoLista";
        ticketDtoPHP parent = ((ticketDtoPHP)instance);
        ScriptContext ctx = stack.Context;
        stack.RemoveFrame();
        return parent.getNodoLista(ctx);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object getNodoLista(ScriptContext context)
    {

        // Returns a fixed name string for a list of tickets, overriding the base member.
        return "ArrayOfTicketDtoPHP";
    }

    #endregion

    #region getNodoObjeto Method

    [EditorBrowsable(EditorBrowsableState.Never), SpecialName]
    public static object getNodoObjeto(object instance, PhpStack stack)
    {
        stack.CalleeName = "getNodoObjeto";
        ticketDtoPHP parent = ((ticketDtoPHP)instance);
        ScriptContext ctx = stack.Context;
        stack.RemoveFrame();
        return parent.getNodoObjeto(ctx);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object getNodoObjeto(ScriptContext context)
    {

        // Returns a fixed name string for a single ticket, identical to the class name.
        return "ticketDtoPHP";
    }

    #endregion

    /// <summary>
    /// The client's document base fields that the first version lacks, the user who made the sale,
    /// and the ticket's reference and payment methods as ticketDao gives them.
    /// </summary>
    protected override string[] Campos { get { return movimientoDtoPHP.CamposBase.Concat(new[] { "IdUsuario:ENTERO", "RefTicket:CADENA", "FormaPago:CADENA" }).ToArray(); } }

    #region loadXmlVS Method

    [EditorBrowsable(EditorBrowsableState.Never), SpecialName]
    public static object loadXmlVS(object instance, PhpStack stack)
    {
        stack.CalleeName = "loadXmlVS";
        ticketDtoPHP parent = ((ticketDtoPHP)instance);
        ScriptContext ctx = stack.Context;
        // The XML argument is peeked from position 1 before the frame is removed.
        object xml = stack.PeekValue(1);
        stack.RemoveFrame();
        return parent.loadXmlVS(ctx, xml);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object loadXmlVS(ScriptContext context, object xml)
    {
        xml = PhpVariable.Copy(xml, CopyReason.PassedByCopy);

        // The integer fields share one rule. The XML property is read and turned into a string. If
        // it equals the empty string, the field is set to null; otherwise the property is read
        // again through a second binder and converted to an integer. For example, an Id of ""
        // stores null and "42" stores 42, so an empty value overwrites whatever Id held before.
        Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(TicketDtoBinders.IdReadA.Target(TicketDtoBinders.IdReadA, xml)), string.Empty) ? null : (object)Convert.ObjectToInteger(TicketDtoBinders.IdReadB.Target(TicketDtoBinders.IdReadB, xml)), this, Id, "Id", TypeDescriptor);
        // IdCaja goes through the same empty-to-null rule as Id.
        Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(TicketDtoBinders.IdCajaReadA.Target(TicketDtoBinders.IdCajaReadA, xml)), string.Empty) ? null : (object)Convert.ObjectToInteger(TicketDtoBinders.IdCajaReadB.Target(TicketDtoBinders.IdCajaReadB, xml)), this, IdCaja, "IdCaja", TypeDescriptor);
        // Fecha gets no empty check: whatever fechaFromVs returns for the XML value is stored,
        // copied as a returned value.
        Operators.SetObjectFieldDirect(PhpVariable.Copy(Module.fechaFromVs(context, TicketDtoBinders.FechaRead.Target(TicketDtoBinders.FechaRead, xml)), CopyReason.ReturnedByCopy), this, Fecha, "Fecha", TypeDescriptor);
        // IdCliente follows the same rule, so an XML value with an empty client leaves IdCliente
        // null.
        Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(TicketDtoBinders.IdClienteReadA.Target(TicketDtoBinders.IdClienteReadA, xml)), string.Empty) ? null : (object)Convert.ObjectToInteger(TicketDtoBinders.IdClienteReadB.Target(TicketDtoBinders.IdClienteReadB, xml)), this, IdCliente, "IdCliente", TypeDescriptor);
        // The client's document base fields that the first version lacks (state, notes), by Campos.
        base.loadXmlVS(context, xml);
        // Runs after base.loadXmlVS has set the Campos fields and before cargaEstados reads the
        // states from the same XML.
        movimientoDtoPHP.aplicaEstadoNuevo(context, this);
        movimientoDtoPHP.cargaEstados(context, this, xml);
        // The lines (Lineas, LineasBorrar) and the payments the client sends inside the ticket.
        movimientoDtoPHP.cargaLineas(context, this, xml, "ticketLineaDtoPHP", "FormasPago:ticketPagoDtoPHP");
        // The result lives in the fields; the method itself returns null.
        return null;
    }

    #endregion

    #region toXmlVS Method

    [EditorBrowsable(EditorBrowsableState.Never), SpecialName]
    public static object toXmlVS(object instance, PhpStack stack)
    {
        stack.CalleeName = "toXmlVS";
        ticketDtoPHP parent = ((ticketDtoPHP)instance);
        ScriptContext ctx = stack.Context;
        object xmlVS = stack.PeekValue(1);
        stack.RemoveFrame();
        return parent.toXmlVS(ctx, xmlVS);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object toXmlVS(ScriptContext context, object xmlVS)
    {
        // The argument is taken by value and then filled through SetProperty by reference, so the
        // filled object is the one the method returns.
        xmlVS = PhpVariable.Copy(xmlVS, CopyReason.PassedByCopy);

        // Each field is written only when PhpVariable.IsEmpty is false, which follows PHP empty()
        // and treats null, 0 and "" as empty. An Id of 0 and an Id never set both leave Id out of
        // the XML. Identifiers are converted to integers before writing.
        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Id, "Id", TypeDescriptor, true))) Operators.SetProperty(Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, Id, "Id", TypeDescriptor,
        false)), ref xmlVS, "Id", TypeDescriptor, context);
        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, IdCaja, "IdCaja", TypeDescriptor, true))) Operators.SetProperty(Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this,
        IdCaja, "IdCaja", TypeDescriptor, false)), ref xmlVS, "IdCaja", TypeDescriptor, context);
        // Fecha passes through fechaToVs before it is written. Unlike in loadXmlVS, it is skipped
        // when empty.
        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Fecha, "Fecha", TypeDescriptor, true))) Operators.SetProperty(PhpVariable.Copy(Module.fechaToVs(context, Operators.GetObjectFieldDirect(this,
        Fecha, "Fecha", TypeDescriptor, false)), CopyReason.ReturnedByCopy), ref xmlVS, "Fecha", TypeDescriptor, context);
        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, IdCliente, "IdCliente", TypeDescriptor, true))) Operators.SetProperty(Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this,
        IdCliente, "IdCliente", TypeDescriptor, false)), ref xmlVS, "IdCliente", TypeDescriptor, context);
        // Totals are written as doubles. A total of 0 or 0.0 counts as empty and is left out, so a
        // missing total in the XML can mean zero.
        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, TotalUnidades, "TotalUnidades", TypeDescriptor, true))) Operators.SetProperty(Convert.ObjectToDouble(Operators.GetObjectFieldDirect(this,
        TotalUnidades, "TotalUnidades", TypeDescriptor, false)), ref xmlVS, "TotalUnidades", TypeDescriptor, context);
        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, TotalArticulos, "TotalArticulos", TypeDescriptor, true))) Operators.SetProperty(Convert.ObjectToDouble(Operators.GetObjectFieldDirect(this,
        TotalArticulos, "TotalArticulos", TypeDescriptor, false)), ref xmlVS, "TotalArticulos", TypeDescriptor, context);
        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, TotalNeto, "TotalNeto", TypeDescriptor, true))) Operators.SetProperty(Convert.ObjectToDouble(Operators.GetObjectFieldDirect(this, TotalNeto,
        "TotalNeto", TypeDescriptor, false)), ref xmlVS, "TotalNeto", TypeDescriptor, context);
        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Total, "Total", TypeDescriptor, true))) Operators.SetProperty(Convert.ObjectToDouble(Operators.GetObjectFieldDirect(this, Total, "Total", TypeDescriptor,
        false)), ref xmlVS, "Total", TypeDescriptor, context);
        // The warehouse, which the ticket takes from its till (pre_select), and the document base
        // fields of Campos.
        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, IdAlmacen, "IdAlmacen", TypeDescriptor, true))) Operators.SetProperty(Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this,
        IdAlmacen, "IdAlmacen", TypeDescriptor, false)), ref xmlVS, "IdAlmacen", TypeDescriptor, context);
        // The base fields go after the ticket's own properties, then the state, and last the
        // Lineas and FormasPago lists.
        base.toXmlVS(context, xmlVS);
        movimientoDtoPHP.escribeEstado(context, this, xmlVS);
        movimientoDtoPHP.escribeListas(context, this, xmlVS, "Lineas", "FormasPago");
        // Returns the object received, now carrying the written properties.
        return xmlVS;
    }

    #endregion

    #endregion

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static readonly PhpTypeDesc TypeDescriptor = PhpTypeDesc.Create(typeof(ticketDtoPHP).TypeHandle);

    #region Constructors

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void __InitializeStaticFields(ScriptContext context)
    {
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public ticketDtoPHP(ScriptContext context, bool newInstance)
        : base(context, newInstance)
    {
        // Only an exact ticketDtoPHP takes this descriptor; a subclass such as ticketDtoPHPFiltro
        // sets its own after this constructor returns. The fields are created next, before
        // anything reads them.
        if (GetType() == typeof(ticketDtoPHP)) typeDesc = TypeDescriptor;
        InitializeInstanceFields(context);
        __InitializeStaticFields(context);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public ticketDtoPHP(ScriptContext context, DTypeDesc caller)
        : this(context, true)
    {
        // Builds the instance with fresh references, then runs the PHP constructor through its
        // static entry point on the context's stack.
        __construct(this, context.Stack);
    }

    protected ticketDtoPHP(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
        // This path does not call InitializeInstanceFields; it only runs the static hook with
        // ScriptContext.CurrentContext.
        ScriptContext caller = ScriptContext.CurrentContext;
        __InitializeStaticFields(caller);
    }

    #endregion

    #region InitFields

    private void InitializeInstanceFields(ScriptContext context)
    {
        // Gives each of the nine fields its own PhpSmartReference, so every instance starts with
        // separate, unset references.
        Id = new PhpSmartReference(); IdAlmacen = new PhpSmartReference(); IdCaja = new PhpSmartReference(); Fecha = new PhpSmartReference(); IdCliente = new PhpSmartReference(); TotalUnidades = new PhpSmartReference(); TotalArticulos = new PhpSmartReference(); TotalNeto = new PhpSmartReference(); Total = new PhpSmartReference();
    }

    #endregion

    #region PopulateTypeDesc

    private static void __PopulateTypeDesc(PhpTypeDesc/*!*/ _)
    {
        // Registers the seven PHP-callable methods against their static entry points; only
        // __construct carries the Constructor flag.
        _.AddMethod("__construct", PhpMemberAttributes.Public | PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
        _.AddMethod("getId", PhpMemberAttributes.Public, new RoutineDelegate(getId));
        _.AddMethod("setId", PhpMemberAttributes.Public, new RoutineDelegate(setId));
        _.AddMethod("getNodoLista", PhpMemberAttributes.Public, new RoutineDelegate(getNodoLista));
        _.AddMethod("getNodoObjeto", PhpMemberAttributes.Public, new RoutineDelegate(getNodoObjeto));
        _.AddMethod("loadXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(loadXmlVS));
        _.AddMethod("toXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(toXmlVS));

        // Each of the nine properties gets a getter and a setter delegate that pass the
        // PhpReference itself rather than its value.
        _.AddProperty("Id", PhpMemberAttributes.Public, new GetterDelegate(ReadId), new SetterDelegate(WriteId));
        _.AddProperty("IdAlmacen", PhpMemberAttributes.Public, new GetterDelegate(ReadIdAlmacen), new SetterDelegate(WriteIdAlmacen));
        _.AddProperty("IdCaja", PhpMemberAttributes.Public, new GetterDelegate(ReadIdCaja), new SetterDelegate(WriteIdCaja));
        _.AddProperty("Fecha", PhpMemberAttributes.Public, new GetterDelegate(ReadFecha), new SetterDelegate(WriteFecha));
        _.AddProperty("IdCliente", PhpMemberAttributes.Public, new GetterDelegate(ReadIdCliente), new SetterDelegate(WriteIdCliente));
        _.AddProperty("TotalUnidades", PhpMemberAttributes.Public, new GetterDelegate(ReadTotalUnidades), new SetterDelegate(WriteTotalUnidades));
        _.AddProperty("TotalArticulos", PhpMemberAttributes.Public, new GetterDelegate(ReadTotalArticulos), new SetterDelegate(WriteTotalArticulos));
        _.AddProperty("TotalNeto", PhpMemberAttributes.Public, new GetterDelegate(ReadTotalNeto), new SetterDelegate(WriteTotalNeto));
        _.AddProperty("Total", PhpMemberAttributes.Public, new GetterDelegate(ReadTotal), new SetterDelegate(WriteTotal));
    }

    /// <summary>
    /// These accessors return and replace the PhpReference object, not its value. Write casts
    /// directly, so a value that is not a PhpReference throws InvalidCastException.
    /// </summary>
    internal static object ReadId(object instance) { return ((ticketDtoPHP)instance).Id; }
    internal static void WriteId(object instance, object value) { ((ticketDtoPHP)instance).Id = (PhpReference)value; }
    internal static object ReadIdAlmacen(object instance) { return ((ticketDtoPHP)instance).IdAlmacen; }
    internal static void WriteIdAlmacen(object instance, object value) { ((ticketDtoPHP)instance).IdAlmacen = (PhpReference)value; }
    internal static object ReadIdCaja(object instance) { return ((ticketDtoPHP)instance).IdCaja; }
    internal static void WriteIdCaja(object instance, object value) { ((ticketDtoPHP)instance).IdCaja = (PhpReference)value; }
    internal static object ReadFecha(object instance) { return ((ticketDtoPHP)instance).Fecha; }
    internal static void WriteFecha(object instance, object value) { ((ticketDtoPHP)instance).Fecha = (PhpReference)value; }
    internal static object ReadIdCliente(object instance) { return ((ticketDtoPHP)instance).IdCliente; }
    internal static void WriteIdCliente(object instance, object value) { ((ticketDtoPHP)instance).IdCliente = (PhpReference)value; }
    internal static object ReadTotalUnidades(object instance) { return ((ticketDtoPHP)instance).TotalUnidades; }
    internal static void WriteTotalUnidades(object instance, object value) { ((ticketDtoPHP)instance).TotalUnidades = (PhpReference)value; }
    internal static object ReadTotalArticulos(object instance) { return ((ticketDtoPHP)instance).TotalArticulos; }
    internal static void WriteTotalArticulos(object instance, object value) { ((ticketDtoPHP)instance).TotalArticulos = (PhpReference)value; }
    internal static object ReadTotalNeto(object instance) { return ((ticketDtoPHP)instance).TotalNeto; }
    internal static void WriteTotalNeto(object instance, object value) { ((ticketDtoPHP)instance).TotalNeto = (PhpReference)value; }
    internal static object ReadTotal(object instance) { return ((ticketDtoPHP)instance).Total; }
    internal static void WriteTotal(object instance, object value) { ((ticketDtoPHP)instance).Total = (PhpReference)value; }

    #endregion
}
#pragma warning restore 1591
