/*
 * Represents one order-history row as a PHP-visible object with four PhpReference fields: Id,
 * IdTicketEstado, IdTicket and IdEmpleado. These match the property keys in ticketEstadoDao's
 * column map. loadXmlVS fills all four fields from an incoming object through dynamic binders.
 * toXmlVS copies only the non-empty fields onto a target object and returns it. As in the Dao,
 * each method has a static stack stub and an instance overload. __PopulateTypeDesc registers the
 * methods and exposes each field as a PHP property through the static Read and Write delegates at
 * the end of the class.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using PHP.Core;
using PHP.Core.Reflection;

[Serializable]
[ImplementsType()]
public class ticketEstadoDtoPHP : objetoDtoPHP
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static readonly PhpTypeDesc ClassTypeDesc;

    static ticketEstadoDtoPHP() { ClassTypeDesc = PhpTypeDesc.Create(typeof(ticketEstadoDtoPHP).TypeHandle); }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public ticketEstadoDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance)
    {
        // Only the exact class takes this descriptor. A subclass keeps the one its own constructor
        // sets.
        if (this.GetType() == typeof(ticketEstadoDtoPHP)) typeDesc = ClassTypeDesc;
        // InitFields must run here, before any __construct, so that getId, setId, loadXmlVS and
        // toXmlVS never meet a null field.
        InitFields(context);
        __InitializeStaticFields(context);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public ticketEstadoDtoPHP(ScriptContext context, DTypeDesc caller) : this(context, true) { __construct(this, context.Stack); }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void __InitializeStaticFields(ScriptContext context)
    {
    }
    private void InitFields(ScriptContext context)
    {
        // Each field gets its own new reference, so instances never share storage.
        Id = new PhpSmartReference();
        IdTicketEstado = new PhpSmartReference();
        IdTicket = new PhpSmartReference();
        IdEmpleado = new PhpSmartReference();
    }
    protected ticketEstadoDtoPHP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context) { __InitializeStaticFields(ScriptContext.CurrentContext); }
    
    #region Fields (4) 
    /// <summary>
    /// Each field is a PhpReference rather than a plain value, so the property delegates below can
    /// hand out and replace the reference itself.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PhpReference Id;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PhpReference IdTicketEstado;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PhpReference IdTicket;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PhpReference IdEmpleado;
    #endregion Fields 

    [SpecialName]
    public static object __construct(object instance, PhpStack stack)
    {
        stack.CalleeName = "__construct";
        var tempInstance = (ticketEstadoDtoPHP)instance;
        var _context = stack.Context;
        stack.RemoveFrame();
        return tempInstance.__construct(_context);
    }
    /// <summary>
    /// __construct
    /// </summary>
    #region [Declaration]
    
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object __construct
    (ScriptContext context)
    {
    #region [Runtime]
    
    // The PHP constructor has no body; all setup happens in InitFields.
    return null;
    #endregion
    }

    #endregion
    [SpecialName]
    public static object getId(object instance, PhpStack stack)
    {
        stack.CalleeName = "getId";
        var tempInstance = (ticketEstadoDtoPHP)instance;
        var _context = stack.Context;
        stack.RemoveFrame();
        return tempInstance.getId(_context);
    }
    /// <summary>
    /// getId
    /// </summary>
    #region [Declaration]
    
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object getId
    (PHP.Core.ScriptContext context)
    {
    #region [Runtime]
    // The read goes through Operators with ClassTypeDesc as the class context. Of the four fields,
    // only Id has a getter and a setter; the others are reached as PHP properties.
    return Operators.GetObjectFieldDirect(this, Id, "Id", ClassTypeDesc , false);
    #endregion
    }

    #endregion
    [SpecialName]
    public static object setId(object instance, PhpStack stack)
    {
        stack.CalleeName = "setId";
        var tempInstance = (ticketEstadoDtoPHP)instance;
        var _context = stack.Context;
        var id = stack.PeekValue(1);
        stack.RemoveFrame();
        return tempInstance.setId(_context, id);
    }
    /// <summary>
    /// setId
    /// </summary>
    #region [Declaration]
    
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object setId
    (PHP.Core.ScriptContext context, object id)
    {
    #region [Runtime]
    // The first copy gives by-value parameter semantics. The second, made on assignment, keeps the
    // stored value separate from the local id.
    id = PhpVariable.Copy(id, CopyReason.PassedByCopy);
    Operators.SetObjectFieldDirect(PhpVariable.Copy(id, CopyReason.Assigned), this, Id, "Id", ClassTypeDesc );
    return null;
    #endregion
    }

    #endregion
    [SpecialName]
    public static object getNodoLista(object instance, PhpStack stack)
    {
        stack.CalleeName = "getNodoLista";
        var tempInstance = (ticketEstadoDtoPHP)instance;
        var _context = stack.Context;
        stack.RemoveFrame();
        return tempInstance.getNodoLista(_context);
    }
    /// <summary>
    /// getNodoLista
    /// </summary>
    #region [Declaration]
    
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object getNodoLista
    (PHP.Core.ScriptContext context)
    {
    #region [Runtime]
    // Fixed name returned for a list of these objects.
    return "ArrayOfTicketEstadoDtoPHP";
    #endregion
    }

    #endregion
    [SpecialName]
    public static object getNodoObjeto(object instance, PhpStack stack)
    {
        stack.CalleeName = "getNodoObjeto";
        var tempInstance = (ticketEstadoDtoPHP)instance;
        var _context = stack.Context;
        stack.RemoveFrame();
        return tempInstance.getNodoObjeto(_context);
    }
    /// <summary>
    /// getNodoObjeto
    /// </summary>
    #region [Declaration]
    
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object getNodoObjeto
    (PHP.Core.ScriptContext context)
    {
    #region [Runtime]
    // Fixed name returned for a single object, which equals the class name.
    return "ticketEstadoDtoPHP";
    #endregion
    }

    #endregion
    [SpecialName]
    public static object loadXmlVS(object instance, PhpStack stack)
    {
        stack.CalleeName = "loadXmlVS";
        var tempInstance = (ticketEstadoDtoPHP)instance;
        var _context = stack.Context;
        var xml = stack.PeekValue(1);
        stack.RemoveFrame();
        return tempInstance.loadXmlVS(_context, xml);
    }
    /// <summary>
    /// loadXmlVS
    /// </summary>
    #region [Declaration]
    
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object loadXmlVS
    (PHP.Core.ScriptContext context, object xml)
    {
    #region [Runtime]
    xml = PhpVariable.Copy(xml, CopyReason.PassedByCopy);
    // Each binder's Target is called with the binder itself and xml, as a DLR call site is. Its
    // result is copied and stored in the matching field. All four fields are overwritten, whatever
    // the binder returns for a missing member.
    Operators.SetObjectFieldDirect(PhpVariable.Copy(TicketEstadoDtoBinders.IdRead.Target(TicketEstadoDtoBinders.IdRead, xml), CopyReason.Assigned), this, Id, "Id", ClassTypeDesc );
    Operators.SetObjectFieldDirect(PhpVariable.Copy(TicketEstadoDtoBinders.IdTicketEstadoRead.Target(TicketEstadoDtoBinders.IdTicketEstadoRead, xml), CopyReason.Assigned), this, IdTicketEstado, "IdTicketEstado", ClassTypeDesc );
    Operators.SetObjectFieldDirect(PhpVariable.Copy(TicketEstadoDtoBinders.IdTicketRead.Target(TicketEstadoDtoBinders.IdTicketRead, xml), CopyReason.Assigned), this, IdTicket, "IdTicket", ClassTypeDesc );
    Operators.SetObjectFieldDirect(PhpVariable.Copy(TicketEstadoDtoBinders.IdEmpleadoRead.Target(TicketEstadoDtoBinders.IdEmpleadoRead, xml), CopyReason.Assigned), this, IdEmpleado, "IdEmpleado", ClassTypeDesc );
    return null;
    #endregion
    }

    #endregion
    [SpecialName]
    public static object toXmlVS(object instance, PhpStack stack)
    {
        stack.CalleeName = "toXmlVS";
        var tempInstance = (ticketEstadoDtoPHP)instance;
        var _context = stack.Context;
        var xmlVS = stack.PeekValue(1);
        stack.RemoveFrame();
        return tempInstance.toXmlVS(_context, xmlVS);
    }
    /// <summary>
    /// toXmlVS
    /// </summary>
    #region [Declaration]
    
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object toXmlVS
    (PHP.Core.ScriptContext context, object xmlVS)
    {
    #region [Runtime]
    xmlVS = PhpVariable.Copy(xmlVS, CopyReason.PassedByCopy);
    // A field is written onto xmlVS only when it is not empty by PHP rules. For example, with Id =
    // 5 and IdEmpleado = 0, Id is copied and IdEmpleado is skipped, so a zero or empty-string
    // value never reaches the target.
    if(!(PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Id, "Id", ClassTypeDesc ,true)))) Operators.SetProperty(PhpVariable.Copy(Operators.GetObjectFieldDirect(this, Id, "Id", ClassTypeDesc , false), CopyReason.Assigned), ref xmlVS,  "Id", ClassTypeDesc ,context);
    if(!(PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, IdTicketEstado, "IdTicketEstado", ClassTypeDesc ,true)))) Operators.SetProperty(PhpVariable.Copy(Operators.GetObjectFieldDirect(this, IdTicketEstado, "IdTicketEstado", ClassTypeDesc , false), CopyReason.Assigned), ref xmlVS,  "IdTicketEstado", ClassTypeDesc ,context);
    if(!(PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, IdTicket, "IdTicket", ClassTypeDesc ,true)))) Operators.SetProperty(PhpVariable.Copy(Operators.GetObjectFieldDirect(this, IdTicket, "IdTicket", ClassTypeDesc , false), CopyReason.Assigned), ref xmlVS,  "IdTicket", ClassTypeDesc ,context);
    if(!(PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, IdEmpleado, "IdEmpleado", ClassTypeDesc ,true)))) Operators.SetProperty(PhpVariable.Copy(Operators.GetObjectFieldDirect(this, IdEmpleado, "IdEmpleado", ClassTypeDesc , false), CopyReason.Assigned), ref xmlVS,  "IdEmpleado", ClassTypeDesc ,context);
    // Returns the local copy of xmlVS with the non-empty fields set on it.
    return xmlVS;
    #endregion
    }

    #endregion
    /// <summary>
    /// Registers seven methods and four public properties. The properties go through the static
    /// Read and Write delegates below, not through direct field access.
    /// </summary>
    private static void __PopulateTypeDesc(PhpTypeDesc desc)
    {
        desc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
        desc.AddMethod("getId", PhpMemberAttributes.Public, new RoutineDelegate(getId));
        desc.AddMethod("setId", PhpMemberAttributes.Public, new RoutineDelegate(setId));
        desc.AddMethod("getNodoLista", PhpMemberAttributes.Public, new RoutineDelegate(getNodoLista));
        desc.AddMethod("getNodoObjeto", PhpMemberAttributes.Public, new RoutineDelegate(getNodoObjeto));
        desc.AddMethod("loadXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(loadXmlVS));
        desc.AddMethod("toXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(toXmlVS));
        desc.AddProperty("Id", PhpMemberAttributes.Public, new GetterDelegate(ReadId), new SetterDelegate(WriteId));
        desc.AddProperty("IdTicketEstado", PhpMemberAttributes.Public, new GetterDelegate(ReadIdTicketEstado), new SetterDelegate(WriteIdTicketEstado));
        desc.AddProperty("IdTicket", PhpMemberAttributes.Public, new GetterDelegate(ReadIdTicket), new SetterDelegate(WriteIdTicket));
        desc.AddProperty("IdEmpleado", PhpMemberAttributes.Public, new GetterDelegate(ReadIdEmpleado), new SetterDelegate(WriteIdEmpleado));
    }
    /// <summary>
    /// The getters return the PhpReference object itself, not its value. The setters cast the
    /// incoming value to PhpReference, so any other type fails the cast with InvalidCastException.
    /// </summary>
    internal static object ReadId(object instance) { return ((ticketEstadoDtoPHP)instance).Id; }
    internal static void WriteId(object instance, object value) { ((ticketEstadoDtoPHP)instance).Id = (PhpReference)value; }
    internal static object ReadIdTicketEstado(object instance) { return ((ticketEstadoDtoPHP)instance).IdTicketEstado; }
    internal static void WriteIdTicketEstado(object instance, object value) { ((ticketEstadoDtoPHP)instance).IdTicketEstado = (PhpReference)value; }
    internal static object ReadIdTicket(object instance) { return ((ticketEstadoDtoPHP)instance).IdTicket; }
    internal static void WriteIdTicket(object instance, object value) { ((ticketEstadoDtoPHP)instance).IdTicket = (PhpReference)value; }
    internal static object ReadIdEmpleado(object instance) { return ((ticketEstadoDtoPHP)instance).IdEmpleado; }
    internal static void WriteIdEmpleado(object instance, object value) { ((ticketEstadoDtoPHP)instance).IdEmpleado = (PhpReference)value; }
}
