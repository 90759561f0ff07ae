/*
 * Gives the proveedorDtoPHP type a data-access class built on Dao. Its PHP constructor stores the
 * result of BDFactory.getBD for "proveedorDto" in the bd field. It then builds a map from DTO
 * property names to Columna descriptions and stores it in mapDtoPHPBd. The buscar, nuevo,
 * modificar and eliminar methods copy their argument, check that it is an objetoDtoPHP and pass it
 * on to the Dao base implementation. Hooks such as tabla and getDtoPHP supply the values specific
 * to this class. As in the other PHP-callable classes, a static stack wrapper for each method
 * calls its typed override.
 */
using System;
using PHP.Core;

[System.Serializable]
[PHP.Core.ImplementsTypeAttribute()]
public class proveedorDao : Dao
, IDataAccess 
{
	/// <summary>
	/// Shared descriptor for this class, assigned by the CLR constructor only when the runtime type
	/// is exactly proveedorDao.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static readonly PHP.Core.Reflection.PhpTypeDesc ProveedorDaoTypeDesc = PHP.Core.Reflection.PhpTypeDesc.Create(typeof(proveedorDao).TypeHandle);

	/// <remarks>
	/// This method is invoked when the object is constructed by the keyword <c>new</c>.
	/// Drived class constructors must call this method explicitly.
	/// </remarks>
	[System.Runtime.CompilerServices.SpecialName]
	public static object __construct(object instance, PHP.Core.PhpStack stack) {
        // The frame is removed before the typed override runs, so that override sees only the
        // context.
        stack.CalleeName = "__construct";
		proveedorDao self = ((proveedorDao)instance);
		ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return self.__construct(context);
	}

	/// <summary>
	/// This method is invoked when the object is constructed by the keyword <c>new</c>.
	/// Drived class constructors must call this method explicitly.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	 public override object __construct(PHP.Core.ScriptContext context) {
		// The value from getBD is copied as a returned value before it is written into the bd
		// field through this class's descriptor.
		PHP.Core.Operators.SetObjectFieldDirect(PHP.Core.PhpVariable.Copy(BDFactory.getBD(context, "proveedorDto"), PHP.Core.CopyReason.ReturnedByCopy), this, this.bd, "bd", ProveedorDaoTypeDesc);
		// The column map is built after bd has been assigned, so obtenerMap, and the base version
		// it calls, run with bd already set.
		this.obtenerMap(context);
		return null;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object buscar(object instance, PHP.Core.PhpStack stack) {
        stack.CalleeName = "buscar";
		proveedorDao self = ((proveedorDao)instance);
		ScriptContext context = stack.Context;
		// The DTO argument sits at stack position 1 and must be read before RemoveFrame.
		object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return self.buscar(context, DtoPHP);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	 public override object buscar(PHP.Core.ScriptContext context, [PHP.Core.DTypeSpec(3, 33554439)]object DtoPHP) {
		// The argument is copied first, so that later changes made through DtoPHP do not reach the
		// caller's variable.
		DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);
		// A value that is not an objetoDtoPHP is reported through PhpException.InvalidArgumentType
		// under the parameter name "DtoPHP".
		if(!(DtoPHP is objetoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP"); 
		// The work is done by Dao.buscar, and its result is copied on return.
		return PHP.Core.PhpVariable.Copy(base.buscar(context, DtoPHP), PHP.Core.CopyReason.ReturnedByCopy);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object nuevo(object instance, PHP.Core.PhpStack stack) {
        stack.CalleeName = "nuevo";
		proveedorDao self = ((proveedorDao)instance);
		ScriptContext context = stack.Context;
		object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return self.nuevo(context, DtoPHP);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	 public override object nuevo(PHP.Core.ScriptContext context, [PHP.Core.DTypeSpec(3, 33554439)]object DtoPHP) {
		DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);
		if(!(DtoPHP is objetoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP"); 
		// The same copy, check and delegate sequence as buscar, here passing the DTO to Dao.nuevo.
		return PHP.Core.PhpVariable.Copy(base.nuevo(context, DtoPHP), PHP.Core.CopyReason.ReturnedByCopy);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object modificar(object instance, PHP.Core.PhpStack stack) {
        stack.CalleeName = "modificar";
		proveedorDao self = ((proveedorDao)instance);
		ScriptContext context = stack.Context;
		object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return self.modificar(context, DtoPHP);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	 public override object modificar(PHP.Core.ScriptContext context, [PHP.Core.DTypeSpec(3, 33554439)]object DtoPHP) {
		DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);
		if(!(DtoPHP is objetoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP"); 
		// The same as buscar, delegating to Dao.modificar.
		return PHP.Core.PhpVariable.Copy(base.modificar(context, DtoPHP), PHP.Core.CopyReason.ReturnedByCopy);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object eliminar(object instance, PHP.Core.PhpStack stack) {
        stack.CalleeName = "eliminar";
		proveedorDao self = ((proveedorDao)instance);
		ScriptContext context = stack.Context;
		object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return self.eliminar(context, DtoPHP);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	 public override object eliminar(PHP.Core.ScriptContext context, [PHP.Core.DTypeSpec(3, 33554439)]object DtoPHP) {
		DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);
		if(!(DtoPHP is objetoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP"); 
		// The same as buscar, delegating to Dao.eliminar.
		return PHP.Core.PhpVariable.Copy(base.eliminar(context, DtoPHP), PHP.Core.CopyReason.ReturnedByCopy);
	}

	[System.Runtime.CompilerServices.SpecialName]
	protected static object tabla(object instance, PHP.Core.PhpStack stack) {
        stack.CalleeName = "tabla";
		proveedorDao self = ((proveedorDao)instance);
		ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return self.tabla(context);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	 protected override object tabla(PHP.Core.ScriptContext context) {
		// Overrides the base tabla hook with the fixed string "proveedores".
		return "proveedores";
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object getDtoPHP(object instance, PHP.Core.PhpStack stack) {
        stack.CalleeName = "getDtoPHP";
		proveedorDao self = ((proveedorDao)instance);
		ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return self.getDtoPHP(context);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	 public override object getDtoPHP(PHP.Core.ScriptContext context) {
		// Returns a new proveedorDtoPHP on which __construct has been called explicitly after the
		// CLR constructor.
		proveedorDtoPHP Object = new proveedorDtoPHP(context, true);
		Object.__construct(context);
		return (object)Object;
	}

	[System.Runtime.CompilerServices.SpecialName]
	protected static object obtenerMap(object instance, PHP.Core.PhpStack stack) {
        stack.CalleeName = "obtenerMap";
		proveedorDao self = ((proveedorDao)instance);
		ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return self.obtenerMap(context);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	 protected override object obtenerMap(PHP.Core.ScriptContext context) {
		// The keys are DTO property names, and each value is a Columna built from a lowercase name
		// and a type string.
		object columnas =  new PHP.Core.PhpArray();
		{
		Columna Object = new Columna(context, true);
		Object.__construct(context,  "id" , "ENTERO" );
		// For example, key "Id" maps to a Columna built from "id" and "ENTERO"; "Nombre" and
		// "Activo" follow with "CADENA" and "BOOLEANO".
		PHP.Core.Operators.SetItemExact((object)(Object), (string)("Id"), ref columnas, -840517657);
		}
		{
		Columna Object = new Columna(context, true);
		Object.__construct(context,  "nombre" , "CADENA" );
		PHP.Core.Operators.SetItemExact((object)(Object), (string)("Nombre"), ref columnas, 1591728447);
		}
		{
		Columna Object = new Columna(context, true);
		Object.__construct(context,  "activo" , "BOOLEANO" );
		PHP.Core.Operators.SetItemExact((object)(Object), (string)("Activo"), ref columnas, -1929134039);
		}
		// The map is copied into mapDtoPHPBd before base.obtenerMap is called, so the base version
		// runs with this class's map already in place.
		PHP.Core.Operators.SetObjectFieldDirect(PHP.Core.PhpVariable.Copy(columnas, PHP.Core.CopyReason.Assigned), this, this.mapDtoPHPBd, "mapDtoPHPBd", ProveedorDaoTypeDesc);
		base.obtenerMap(context);
		return null;
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void __InitializeStaticFields (PHP.Core.ScriptContext context) {
	}

	/// <summary>
	/// Default CLR constructor.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public proveedorDao(ScriptContext context, bool newInstance) : base(context, newInstance) {
		// Only the exact proveedorDao type receives this descriptor, and derived types set their
		// own.
		if (this.GetType() == typeof(proveedorDao)) this.typeDesc = ProveedorDaoTypeDesc;
		objectInitialized (context);
		__InitializeStaticFields (context); 
	}

	/// <summary>
	/// Deserialization receives no context, so ScriptContext.CurrentContext is used for the static
	/// initialization.
	/// </summary>
	protected proveedorDao (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)  { __InitializeStaticFields (PHP.Core.ScriptContext.CurrentContext); }

	/// <summary>
	/// This constructor builds the object and then runs the PHP __construct through the stack
	/// wrapper, which sets bd and the column map.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public proveedorDao(ScriptContext context, PHP.Core.Reflection.DTypeDesc caller) :
		this(context, true) { __construct(this, context.Stack); }

	/// <summary>
	/// Performs non-static initialization of objects when created either from within this assembly or externally.
	/// </summary>
	/// <param name="context">Active script context.</param>
	void objectInitialized(PHP.Core.ScriptContext context) {
	
	}

	//<generated>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	private static void __PopulateTypeDesc(PHP.Core.Reflection.PhpTypeDesc type) {
		// Every delegate here targets a static stack wrapper; tabla and obtenerMap are registered
		// as protected, and the rest as public or as the constructor.
		type.AddMethod("__construct", PHP.Core.Reflection.PhpMemberAttributes.Constructor, new PHP.Core.RoutineDelegate(proveedorDao.__construct));
		type.AddMethod("buscar", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(proveedorDao.buscar));
		type.AddMethod("nuevo", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(proveedorDao.nuevo));
		type.AddMethod("modificar", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(proveedorDao.modificar));
		type.AddMethod("eliminar", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(proveedorDao.eliminar));
		type.AddMethod("tabla", PHP.Core.Reflection.PhpMemberAttributes.Protected, new PHP.Core.RoutineDelegate(proveedorDao.tabla));
		type.AddMethod("getDtoPHP", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(proveedorDao.getDtoPHP));
		type.AddMethod("obtenerMap", PHP.Core.Reflection.PhpMemberAttributes.Protected, new PHP.Core.RoutineDelegate(proveedorDao.obtenerMap));
	}
	//</generated>
}
