/*
 * Provides data access for the "almacenes" table as an extension of Dao. Each PHP-visible method
 * is a static stub that takes its arguments from a PhpStack and forwards them to an instance
 * overload. Most overloads delegate to the base class. Construction first stores a database handle
 * in the bd field, then builds the map in mapDtoPHPBd that ties DTO properties to table columns.
 * The base class gets the table name through tabla and a fresh DTO through getDtoPHP.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using PHP.Core;
using PHP.Library;
using PHP.Library.SPL;

using PHP.Library.Data;
using PHP.Library.Xml;

using PHP.Core.Reflection;

/// <summary>
/// The Serializable and ImplementsType attributes expose this class to the PHP runtime as a user
/// type that can also be serialized as a .NET object.
/// </summary>
[Serializable]
[ImplementsType()]
public class almacenDao : Dao, IDataAccess
{
    /// <summary>
    /// This is the PHP type descriptor for exactly almacenDao. The constructors assign it to
    /// typeDesc, and the field writes pass it when they set bd and mapDtoPHPBd.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static readonly PhpTypeDesc/*!*/ TypeDesc2 = PhpTypeDesc.Create(typeof(almacenDao).TypeHandle);

    /// <summary>
    /// This is empty because the class declares no static fields. It is still called from the
    /// constructors, so the hook is in place.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public new static void __InitializeStaticFields(ScriptContext/*!*/context)
    {
    }
    /// <summary>
    /// This runtime constructor does not call the PHP __construct. Callers that use it with
    /// newInstance true must invoke __construct(ScriptContext) themselves, as getDtoPHP does for
    /// its DTO.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public almacenDao(ScriptContext/*!*/ context, bool newInstance)
        : base(context, newInstance)
    {
        // Only an exact almacenDao takes this descriptor. A subclass keeps the one set by its own
        // constructor.
        if (GetType() == typeof(almacenDao)) { typeDesc = TypeDesc2; }

        InitializeInstanceFields(context);
   		
        __InitializeStaticFields(context);
    }

    /// <summary>
    /// This constructor chains to the runtime constructor, then runs the PHP __construct with the
    /// arguments already pushed on the context's stack.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public almacenDao(ScriptContext context, DTypeDesc caller)
    : this(context, true)
    {
        __construct(this, context.Stack);
    }
	
	/// <summary>
	/// This restores a serialized instance through the base. Only the static initialisation runs
	/// here, against the current script context.
	/// </summary>
	protected almacenDao(System.Runtime.Serialization.SerializationInfo/*!*/ info, System.Runtime.Serialization.StreamingContext context)
: base(info, context)
	{
	    __InitializeStaticFields(ScriptContext.CurrentContext);
	}

	private void InitializeInstanceFields(ScriptContext/*!*/ context)
	{
	}

	/// <summary>
	/// This registers the eight PHP-callable methods with their visibility. tabla and obtenerMap
	/// are protected, so PHP code outside the class hierarchy cannot call them.
	/// </summary>
	private static void __PopulateTypeDesc(PhpTypeDesc/*!*/desc)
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


	/// <summary>
	/// Every stub follows the same order. It records the callee name, casts the instance, which
	/// throws InvalidCastException for another type, reads any argument, removes the frame, and
	/// then calls the instance overload.
	/// </summary>
	[SpecialName]
	public static object __construct(object instance, PhpStack/*!*/ stack)
	{
		
		stack.CalleeName = "__construct";
		 
		
		almacenDao/*!*/ __self = (almacenDao)instance;
		ScriptContext _SC = stack.Context;
		 
		stack.RemoveFrame();
		return __self.__construct(_SC);
		
	}
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object __construct(ScriptContext _SC)
    {
		// The bd field is set from BDFactory for "almacenDto" before obtenerMap runs. Because
		// obtenerMap finishes by calling the base version, that call already sees bd assigned.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(/*bd = */BDFactory.getBD(_SC, "almacenDto"), CopyReason.ReturnedByCopy), this, bd, "bd", TypeDesc2);
		obtenerMap(_SC);  return null;
		
    }

	[SpecialName]
	public static object buscar(object instance, PhpStack/*!*/ stack)
	{
		
		stack.CalleeName = "buscar";
		 
		
		almacenDao/*!*/ __self = (almacenDao)instance;
		ScriptContext _SC = stack.Context;
		// PeekValue(1) reads the first argument of the current frame. It has to come before
		// RemoveFrame, which discards that frame.
		object DtoPHP = stack.PeekValue(1);
		
		stack.RemoveFrame();
		return __self.buscar(_SC,DtoPHP);
		
		
	}
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object buscar(ScriptContext _SC, [DTypeSpec(3, 33554439)] object DtoPHP)
    {
		// The argument is copied to keep PHP pass-by-value semantics before it is checked or
		// handed to the base class.
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		// An argument that is not an objetoDtoPHP, including null, is reported through
		// PhpException. No early return follows, so what happens next depends on how that report
		// is handled.
		if (!((DtoPHP is objetoDtoPHP))) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		// The base result is copied on return, so the caller cannot alias a value that the base
		// may keep.
		return PhpVariable.Copy(base.buscar(_SC,DtoPHP), CopyReason.ReturnedByCopy);
    }

	[SpecialName]
	public static object nuevo(object instance, PhpStack/*!*/ stack)
	{
		
		stack.CalleeName = "nuevo";
		 
		
		almacenDao/*!*/ __self = (almacenDao)instance;
		ScriptContext _SC = stack.Context;
		object DtoPHP = stack.PeekValue(1);
		
		stack.RemoveFrame();
		return __self.nuevo(_SC,DtoPHP);
		
		
	}
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object nuevo(ScriptContext _SC, [DTypeSpec(3, 33554439)] object DtoPHP)
    {
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!((DtoPHP is objetoDtoPHP))) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		return PhpVariable.Copy(base.nuevo(_SC,DtoPHP), CopyReason.ReturnedByCopy);
    }

	[SpecialName]
	public static object modificar(object instance, PhpStack/*!*/ stack)
	{
		
		stack.CalleeName = "modificar";
		 
		
		almacenDao/*!*/ __self = (almacenDao)instance;
		ScriptContext _SC = stack.Context;
		object DtoPHP = stack.PeekValue(1);
		
		stack.RemoveFrame();
		return __self.modificar(_SC,DtoPHP);
		
		
	}
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object modificar(ScriptContext _SC, [DTypeSpec(3, 33554439)] object DtoPHP)
    {
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!((DtoPHP is objetoDtoPHP))) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		return PhpVariable.Copy(base.modificar(_SC,DtoPHP), CopyReason.ReturnedByCopy);
    }

	[SpecialName]
	public static object eliminar(object instance, PhpStack/*!*/ stack)
	{
		
		stack.CalleeName = "eliminar";
		 
		
		almacenDao/*!*/ __self = (almacenDao)instance;
		ScriptContext _SC = stack.Context;
		object DtoPHP = stack.PeekValue(1);
		
		stack.RemoveFrame();
		return __self.eliminar(_SC,DtoPHP);
		
		
	}
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object eliminar(ScriptContext _SC, [DTypeSpec(3, 33554439)] object DtoPHP)
    {
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!((DtoPHP is objetoDtoPHP))) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		return PhpVariable.Copy(base.eliminar(_SC,DtoPHP), CopyReason.ReturnedByCopy);
    }

	[SpecialName]
	protected static object tabla(object instance, PhpStack/*!*/ stack)
	{
		
		stack.CalleeName = "tabla";
		 
		
		almacenDao/*!*/ __self = (almacenDao)instance;
		ScriptContext _SC = stack.Context;
		 
		stack.RemoveFrame();
		return __self.tabla(_SC);
		
	}
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override object tabla(ScriptContext _SC)
    {
		// The base class receives the table name from here.
		return "almacenes"; 
    }

	[SpecialName]
	public static object getDtoPHP(object instance, PhpStack/*!*/ stack)
	{
		
		stack.CalleeName = "getDtoPHP";
		 
		
		almacenDao/*!*/ __self = (almacenDao)instance;
		ScriptContext _SC = stack.Context;
		 
		stack.RemoveFrame();
		return __self.getDtoPHP(_SC);
		
	}
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object getDtoPHP(ScriptContext _SC)
    {
		// Each call builds and constructs a new almacenDtoPHP, so callers never share a DTO
		// instance. The local variable's name matches the class name but refers to the DTO.
		almacenDtoPHP almacenDao;almacenDao= new almacenDtoPHP(_SC, true);;
		almacenDao.__construct(_SC);
		return almacenDao;;
    }

	[SpecialName]
	protected static object obtenerMap(object instance, PhpStack/*!*/ stack)
	{
		
		stack.CalleeName = "obtenerMap";
		 
		
		almacenDao/*!*/ __self = (almacenDao)instance;
		ScriptContext _SC = stack.Context;
		 
		stack.RemoveFrame();
		return __self.obtenerMap(_SC);
		
	}
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override object obtenerMap(ScriptContext _SC)
    {
		// Each entry maps a DTO property name to a Columna holding the "almacenes" column name and
		// its type; the six entries give id, nombre, referencia, id_direccion, cabecera_ticket and
		// pie_ticket.
		object mapDtoPHPBd;mapDtoPHPBd = new PhpArray (0, 0);
		// Each Columna receives the column name and its type tag through its PHP constructor
		// before it is stored under the DTO property key.
		Columna columnaId = new Columna(_SC, true);
		columnaId.__construct(_SC, "id", "ENTERO");
		Operators.SetItemExact(columnaId, "Id", ref mapDtoPHPBd, -840517657);
		Columna columnaNombre = new Columna(_SC, true);
		columnaNombre.__construct(_SC, "nombre", "CADENA");
		Operators.SetItemExact(columnaNombre, "Nombre", ref mapDtoPHPBd, 1591728447);
		Columna columnaReferencia = new Columna(_SC, true);
		columnaReferencia.__construct(_SC, "referencia", "CADENA");
		Operators.SetItemExact(columnaReferencia, "Referencia", ref mapDtoPHPBd, 987943244);
		Columna columnaIdDireccion = new Columna(_SC, true);
		columnaIdDireccion.__construct(_SC, "id_direccion", "ENTERO");
		Operators.SetItemExact(columnaIdDireccion, "IdDireccion", ref mapDtoPHPBd, -2114588137);
		// The ticket's header and footer of the warehouse (Maestros > Almacenes), which the first
		// version lacks.
		Columna cabecera_ticket = new Columna(_SC, true);
		cabecera_ticket.__construct(_SC, "cabecera_ticket", "CADENA");
		Operators.SetItem(cabecera_ticket, "CabeceraTicket", ref mapDtoPHPBd);
		Columna pie_ticket = new Columna(_SC, true);
		pie_ticket.__construct(_SC, "pie_ticket", "CADENA");
		Operators.SetItem(pie_ticket, "PieTicket", ref mapDtoPHPBd);
		// The finished array is copied into the mapDtoPHPBd field with assignment semantics.
		// Changes made to it after this point do not reach the local array.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(/*this->mapDtoPHPBd = */mapDtoPHPBd, CopyReason.Assigned), this, this.mapDtoPHPBd, "mapDtoPHPBd", TypeDesc2);
		// The base obtenerMap runs only after the field is assigned, so it works on this class's
		// complete map.
		base.obtenerMap(_SC);  return null;
    }
}
