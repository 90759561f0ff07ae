/*
 * Exposes a data-access class for the "order_histories" table to the PHP runtime. Construction
 * fetches a database handle from BDFactory under the key "ticketEstadoDto", stores it in bd, and
 * then builds the column map through obtenerMap. The four public record operations (buscar, nuevo,
 * modificar, eliminar) check that their argument is an objetoDtoPHP and pass a copy to the base
 * Dao. Each PHP-visible method comes in two forms: a static stub that reads its arguments from a
 * PhpStack, removes the frame and calls the instance overload, and the instance overload that
 * holds the body. __PopulateTypeDesc registers these stubs with their PHP visibility so the
 * runtime can dispatch calls by name.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using PHP.Core;
using PHP.Core.Reflection;

[Serializable]
[ImplementsType]
public class ticketEstadoDao : Dao, IDataAccess
{
    /// <summary>
    /// Runtime type descriptor shared by every instance, built once in the static constructor and
    /// passed as the class context to each field read and write below.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static readonly PhpTypeDesc ClassTypeDesc;

    static ticketEstadoDao() { ClassTypeDesc = PhpTypeDesc.Create(typeof(ticketEstadoDao).TypeHandle); }
    /// <summary>
    /// Sets typeDesc only when the object is exactly this class, so a subclass keeps its own
    /// descriptor. This constructor does not run __construct.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public ticketEstadoDao(ScriptContext context, bool newInstance) : base(context, newInstance)
    {
        if (this.GetType() == typeof(ticketEstadoDao)) typeDesc = ClassTypeDesc;
        InitFields(context);
        __InitializeStaticFields(context);
    }
    /// <summary>
    /// Used for PHP `new`: it builds the object through the constructor above and then runs
    /// __construct through the stack stub, which reads no arguments.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public ticketEstadoDao(ScriptContext context, DTypeDesc caller) : this(context, true) { __construct(this, context.Stack); }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void __InitializeStaticFields(ScriptContext context)
    {
    }
    private void InitFields(ScriptContext context)
    {
    }
    /// <summary>
    /// Deserialization path: static fields are set up again against the current ScriptContext
    /// because no context travels with the serialized data.
    /// </summary>
    protected ticketEstadoDao(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context) { __InitializeStaticFields(ScriptContext.CurrentContext); }
    
    [SpecialName]
    public static object __construct(object instance, PhpStack stack)
    {
        // Stub pattern shared by every method here: it names the callee, reads any arguments while
        // the frame is still present, removes the frame, and only then calls the typed instance
        // overload.
        stack.CalleeName = "__construct";
        var tempInstance = (ticketEstadoDao)instance;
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
    // The handle is copied into bd before obtenerMap runs, so the map is built on an object whose
    // bd is already set.
    Operators.SetObjectFieldDirect(PhpVariable.Copy(BDFactory.getBD(context, "ticketEstadoDto"), CopyReason.ReturnedByCopy), this, bd, "bd", ClassTypeDesc );
    this.obtenerMap(context);
    return null;
    #endregion
    }

    #endregion
    [SpecialName]
    public static object buscar(object instance, PhpStack stack)
    {
        stack.CalleeName = "buscar";
        var tempInstance = (ticketEstadoDao)instance;
        var _context = stack.Context;
        // PeekValue(1) reads the first argument. It has to run before RemoveFrame discards the
        // frame.
        var DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return tempInstance.buscar(_context, DtoPHP);
    }
    /// <summary>
    /// buscar
    /// </summary>
    #region [Declaration]
    
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object buscar
    (PHP.Core.ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
    {
    #region [Runtime]
    // Copying gives PHP by-value semantics, so anything the base call does to its argument does
    // not reach the caller's variable.
    DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
    // A value that is not an objetoDtoPHP is reported as a PHP invalid-argument error naming the
    // parameter and the expected class.
    if(!(DtoPHP is objetoDtoPHP)) 	    PhpException.InvalidArgumentType("DtoPHP","objetoDtoPHP");
    return PhpVariable.Copy(base.buscar(context, DtoPHP), CopyReason.ReturnedByCopy);
    #endregion
    }

    #endregion
    [SpecialName]
    public static object nuevo(object instance, PhpStack stack)
    {
        stack.CalleeName = "nuevo";
        var tempInstance = (ticketEstadoDao)instance;
        var _context = stack.Context;
        var DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return tempInstance.nuevo(_context, DtoPHP);
    }
    /// <summary>
    /// nuevo
    /// </summary>
    #region [Declaration]
    
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object nuevo
    (PHP.Core.ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
    {
    #region [Runtime]
    // Same steps as buscar: copy in, type check, delegate to base.nuevo, copy out.
    DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
    if(!(DtoPHP is objetoDtoPHP)) 	    PhpException.InvalidArgumentType("DtoPHP","objetoDtoPHP");
    return PhpVariable.Copy(base.nuevo(context, DtoPHP), CopyReason.ReturnedByCopy);
    #endregion
    }

    #endregion
    [SpecialName]
    public static object modificar(object instance, PhpStack stack)
    {
        stack.CalleeName = "modificar";
        var tempInstance = (ticketEstadoDao)instance;
        var _context = stack.Context;
        var DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return tempInstance.modificar(_context, DtoPHP);
    }
    /// <summary>
    /// modificar
    /// </summary>
    #region [Declaration]
    
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object modificar
    (PHP.Core.ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
    {
    #region [Runtime]
    // Same steps as buscar, delegating to base.modificar.
    DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
    if(!(DtoPHP is objetoDtoPHP)) 	    PhpException.InvalidArgumentType("DtoPHP","objetoDtoPHP");
    return PhpVariable.Copy(base.modificar(context, DtoPHP), CopyReason.ReturnedByCopy);
    #endregion
    }

    #endregion
    [SpecialName]
    public static object eliminar(object instance, PhpStack stack)
    {
        stack.CalleeName = "eliminar";
        var tempInstance = (ticketEstadoDao)instance;
        var _context = stack.Context;
        var DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return tempInstance.eliminar(_context, DtoPHP);
    }
    /// <summary>
    /// eliminar
    /// </summary>
    #region [Declaration]
    
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object eliminar
    (PHP.Core.ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
    {
    #region [Runtime]
    // Same steps as buscar, delegating to base.eliminar.
    DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
    if(!(DtoPHP is objetoDtoPHP)) 	    PhpException.InvalidArgumentType("DtoPHP","objetoDtoPHP");
    return PhpVariable.Copy(base.eliminar(context, DtoPHP), CopyReason.ReturnedByCopy);
    #endregion
    }

    #endregion
    [SpecialName]
    protected static object tabla(object instance, PhpStack stack)
    {
        stack.CalleeName = "tabla";
        var tempInstance = (ticketEstadoDao)instance;
        var _context = stack.Context;
        stack.RemoveFrame();
        return tempInstance.tabla(_context);
    }
    /// <summary>
    /// tabla
    /// </summary>
    #region [Declaration]
    
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override object tabla
    (PHP.Core.ScriptContext context)
    {
    #region [Runtime]
    // Fixed table name this Dao hands to the base class.
    return "order_histories";
    #endregion
    }

    #endregion
    [SpecialName]
    public static object getDtoPHP(object instance, PhpStack stack)
    {
        stack.CalleeName = "getDtoPHP";
        var tempInstance = (ticketEstadoDao)instance;
        var _context = stack.Context;
        stack.RemoveFrame();
        return tempInstance.getDtoPHP(_context);
    }
    /// <summary>
    /// getDtoPHP
    /// </summary>
    #region [Declaration]
    
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object getDtoPHP
    (PHP.Core.ScriptContext context)
    {
    #region [Runtime]
    // Returns a new ticketEstadoDtoPHP with __construct already run, so its four fields hold
    // fresh, empty references.
    var ticketEstado = new ticketEstadoDtoPHP(context, true);
    ticketEstado.__construct(context);
    return ticketEstado;
    #endregion
    }

    #endregion
    [SpecialName]
    protected static object obtenerMap(object instance, PhpStack stack)
    {
        stack.CalleeName = "obtenerMap";
        var tempInstance = (ticketEstadoDao)instance;
        var _context = stack.Context;
        stack.RemoveFrame();
        return tempInstance.obtenerMap(_context);
    }
    /// <summary>
    /// obtenerMap
    /// </summary>
    #region [Declaration]
    
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override object obtenerMap
    (PHP.Core.ScriptContext context)
    {
    #region [Runtime]
    // Builds an array keyed by DTO property name, where each value is a Columna holding the
    // database column and its type. For example, the key "IdTicket" maps to the column "id_order",
    // of type "ENTERO".
    object ticketEstado = new PhpArray(0, 0);
    var column = new Columna(context, true);
    column.__construct(context, "id", "ENTERO");
    Operators.SetItemExact(column, "Id", ref ticketEstado, -840517657);
    column = new Columna(context, true);
    column.__construct(context, "id_order_state", "ENTERO");
    Operators.SetItemExact(column, "IdTicketEstado", ref ticketEstado, -1902614435);
    column = new Columna(context, true);
    column.__construct(context, "id_order", "ENTERO");
    Operators.SetItemExact(column, "IdTicket", ref ticketEstado, 824716579);
    column = new Columna(context, true);
    column.__construct(context, "id_employee", "ENTERO");
    Operators.SetItemExact(column, "IdEmpleado", ref ticketEstado, -539297706);
    // The finished map is assigned to mapDtoPHPBd before base.obtenerMap runs, so the base call
    // sees all four entries.
    Operators.SetObjectFieldDirect(PhpVariable.Copy(ticketEstado, CopyReason.Assigned), this, mapDtoPHPBd, "mapDtoPHPBd", ClassTypeDesc );
    base.obtenerMap(context);
    return null;
    #endregion
    }

    #endregion
    /// <summary>
    /// Registers all eight methods. tabla and obtenerMap are registered as protected, and the rest
    /// as public or as the constructor.
    /// </summary>
    private static void __PopulateTypeDesc(PhpTypeDesc desc)
    {
        desc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
        desc.AddMethod("buscar", PhpMemberAttributes.Public, new RoutineDelegate(buscar));
        desc.AddMethod("nuevo", PhpMemberAttributes.Public, new RoutineDelegate(nuevo));
        desc.AddMethod("modificar", PhpMemberAttributes.Public, new RoutineDelegate(modificar));
        desc.AddMethod("eliminar", PhpMemberAttributes.Public, new RoutineDelegate(eliminar));
        desc.AddMethod("tabla", PhpMemberAttributes.Protected, new RoutineDelegate(tabla));
        desc.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate(getDtoPHP));
        desc.AddMethod("obtenerMap", PhpMemberAttributes.Protected, new RoutineDelegate(obtenerMap));
    }
}
