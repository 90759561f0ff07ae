/*
 * Data-access object for client records: it ties the "clientes" table and a map of DTO properties
 * to database columns to the create, read, update and delete operations it inherits from Dao. Each
 * PHP-visible method comes as a pair. A static stub reads its arguments from the PhpStack, removes
 * the frame and calls the instance overload, which does the work. Construction first stores the
 * connection object from BDFactory.getBD in bd and then builds the column map, whose last step
 * calls the base obtenerMap. __PopulateTypeDesc registers the stubs under their PHP names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Reflection;

#pragma warning disable 1591

/// <summary>
/// PHP class <c>clienteDao</c>.
/// </summary>
[Serializable]
[ImplementsType]
public class clienteDao : Dao, IDataAccess {
	// static fields
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc/*!*/ TypeDesc6 = PhpTypeDesc.Create(typeof(clienteDao).TypeHandle);
	
	/// <summary>
	/// Invokes constructor PHP function <c>clienteDao.__construct()</c>.
	/// </summary>
	[SpecialName]
	public static object __construct(object instance, PhpStack stack) {
		stack.CalleeName = "__construct";
		
		clienteDao/*!*/ context = (clienteDao)instance;
		ScriptContext/*!*/ script = stack.Context;
		// The frame is removed only after the instance and context are taken from it, and before
		// the instance method runs.
		stack.RemoveFrame();
		return context.__construct(script);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object __construct(ScriptContext/*!*/ self_) {
		// The connection object is fetched with the key "clienteDto", passed through
		// PhpVariable.Copy and stored in the inherited bd field.
		Operators.SetObjectFieldDirect(
			PhpVariable.Copy(BDFactory.getBD(self_, "clienteDto"), CopyReason.ReturnedByCopy), this, this.bd, "bd", TypeDesc6);
		// The map is built only after bd has been assigned, so bd already holds its value whenever
		// obtenerMap runs during construction.
		this.obtenerMap(self_);
		return null;
	}

	/// <summary>
	/// Invokes PHP function <c>clienteDao.buscar()</c>.
	/// </summary>
	[SpecialName]
	public static object buscar(object instance, PhpStack stack) {
		stack.CalleeName = "buscar";
		
		clienteDao/*!*/ context = (clienteDao)instance;
		ScriptContext/*!*/ script = stack.Context;
		/* Parameters */
		object/*!*/DtoPHP = stack.PeekValue(1);
		// PeekValue(1) reads the first PHP argument, and it must be read before RemoveFrame
		// discards the frame.
		stack.RemoveFrame();
		return context.buscar(script, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object buscar(ScriptContext/*!*/ self_, [DTypeSpec(3, 33554439)]object DtoPHP) {
		/* Parameters */
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		// The check accepts any objetoDtoPHP, including the clienteDtoPHP returned by getDtoPHP.
		// Any other value is reported as an invalid argument of that type.
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		return PhpVariable.Copy(base.buscar(self_, DtoPHP), CopyReason.ReturnedByCopy);
	}

	/// <summary>
	/// Invokes PHP function <c>clienteDao.nuevo()</c>.
	/// </summary>
	[SpecialName]
	public static object nuevo(object instance, PhpStack stack) {
		stack.CalleeName = "nuevo";
		
		clienteDao/*!*/ context = (clienteDao)instance;
		ScriptContext/*!*/ script = stack.Context;
		/* Parameters */
		object/*!*/DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return context.nuevo(script, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object nuevo(ScriptContext/*!*/ self_, [DTypeSpec(3, 33554439)]object DtoPHP) {
		/* Parameters */
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		// nuevo, modificar and eliminar apply the same copy-and-check to the argument as buscar
		// before handing it to Dao.
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		return PhpVariable.Copy(base.nuevo(self_, DtoPHP), CopyReason.ReturnedByCopy);
	}

	/// <summary>
	/// Invokes PHP function <c>clienteDao.modificar()</c>.
	/// </summary>
	[SpecialName]
	public static object modificar(object instance, PhpStack stack) {
		stack.CalleeName = "modificar";
		
		clienteDao/*!*/ context = (clienteDao)instance;
		ScriptContext/*!*/ script = stack.Context;
		/* Parameters */
		object/*!*/DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return context.modificar(script, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object modificar(ScriptContext/*!*/ self_, [DTypeSpec(3, 33554439)]object DtoPHP) {
		/* Parameters */
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		return PhpVariable.Copy(base.modificar(self_, DtoPHP), CopyReason.ReturnedByCopy);
	}

	/// <summary>
	/// Invokes PHP function <c>clienteDao.eliminar()</c>.
	/// </summary>
	[SpecialName]
	public static object eliminar(object instance, PhpStack stack) {
		stack.CalleeName = "eliminar";
		
		clienteDao/*!*/ context = (clienteDao)instance;
		ScriptContext/*!*/ script = stack.Context;
		/* Parameters */
		object/*!*/DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return context.eliminar(script, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object eliminar(ScriptContext/*!*/ self_, [DTypeSpec(3, 33554439)]object DtoPHP) {
		/* Parameters */
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		// The result of the Dao call is copied as a return value before it goes back to the
		// caller.
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		return PhpVariable.Copy(base.eliminar(self_, DtoPHP), CopyReason.ReturnedByCopy);
	}

	/// <summary>
	/// Invokes PHP function <c>clienteDao.tabla()</c>.
	/// </summary>
	[SpecialName]
	protected static object tabla(object instance, PhpStack stack) {
		// tabla and obtenerMap have stubs like the public methods, but both the stubs and the
		// registrations are protected.
		stack.CalleeName = "tabla";
		
		clienteDao/*!*/ context = (clienteDao)instance;
		ScriptContext/*!*/ script = stack.Context;
		stack.RemoveFrame();
		return context.tabla(script);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object tabla(ScriptContext/*!*/ self_) {
		// Fixed table name that this DAO hands to the inherited Dao logic.
		return("clientes");
	}

	/// <summary>
	/// Invokes PHP function <c>clienteDao.getDtoPHP()</c>.
	/// </summary>
	[SpecialName]
	public static object getDtoPHP(object instance, PhpStack stack) {
		stack.CalleeName = "getDtoPHP";
		
		clienteDao/*!*/ context = (clienteDao)instance;
		ScriptContext/*!*/ script = stack.Context;
		stack.RemoveFrame();
		return context.getDtoPHP(script);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getDtoPHP(ScriptContext/*!*/ self_) {
		// The (context, true) constructor only sets up the fields. The PHP constructor therefore
		// has to be called explicitly, and the caller gets a fresh, empty clienteDtoPHP.
		clienteDtoPHP dto = new clienteDtoPHP(self_, true);
		dto.__construct(self_);
		return dto;
	}

	/// <summary>
	/// Invokes PHP function <c>clienteDao.obtenerMap()</c>.
	/// </summary>
	[SpecialName]
	protected static object obtenerMap(object instance, PhpStack stack) {
		stack.CalleeName = "obtenerMap";
		
		clienteDao/*!*/ context = (clienteDao)instance;
		ScriptContext/*!*/ script = stack.Context;
		stack.RemoveFrame();
		return context.obtenerMap(script);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object obtenerMap(ScriptContext/*!*/ self_) {
		// The keys are clienteDtoPHP property names and the values are Columna objects holding the
		// database column name and a type tag. For example, key "IdTratamiento" maps to column
		// "id_tratamiento" with "ENTERO", and "FechaNac" maps to "fecha_nac" with "FECHA".
		object map = new PhpArray(0, 0);
		Columna columnaId = new Columna(self_, true);
		columnaId.__construct(self_, "id", "ENTERO");
		Operators.SetItemExact(columnaId, "Id", ref map, -840517657);
		Columna columnaNombre = new Columna(self_, true);
		columnaNombre.__construct(self_, "nombre", "CADENA");
		Operators.SetItemExact(columnaNombre, "Nombre", ref map, 1591728447);
		Columna columnaApellido1 = new Columna(self_, true);
		columnaApellido1.__construct(self_, "apellido1", "CADENA");
		Operators.SetItemExact(columnaApellido1, "Apellido1", ref map, 1722139483);
		Columna columnaApellido2 = new Columna(self_, true);
		columnaApellido2.__construct(self_, "apellido2", "CADENA");
		Operators.SetItemExact(columnaApellido2, "Apellido2", ref map, 1722139480);
		Columna columnaEmail = new Columna(self_, true);
		columnaEmail.__construct(self_, "email", "CADENA");
		Operators.SetItemExact(columnaEmail, "Email", ref map, -797856878);
		Columna columnaIdTratamiento = new Columna(self_, true);
		columnaIdTratamiento.__construct(self_, "id_tratamiento", "ENTERO");
		Operators.SetItemExact(columnaIdTratamiento, "IdTratamiento", ref map, 407082917);
		Columna columnaFechaNac = new Columna(self_, true);
		columnaFechaNac.__construct(self_, "fecha_nac", "FECHA");
		Operators.SetItemExact(columnaFechaNac, "FechaNac", ref map, 1271882877);
		// The finished array of seven entries is stored in mapDtoPHPBd before base.obtenerMap is
		// called.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(map, CopyReason.Assigned), this, this.mapDtoPHPBd, "mapDtoPHPBd", TypeDesc6);
		base.obtenerMap(self_);
		return null;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext context) {
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public clienteDao(ScriptContext context, bool newInstance) : base(context, newInstance) {
		// typeDesc is only set when the object is exactly clienteDao, so a subclass keeps the
		// descriptor its own constructor assigns.
		if (GetType() == typeof(clienteDao)) typeDesc = TypeDesc6;
		__InitializeStaticFields(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public clienteDao(ScriptContext context, DTypeDesc caller) : this(context, true) {
		// This constructor also runs the PHP __construct through its stub, so bd and the map are
		// set before the object is returned.
		__construct(this, context.Stack);
	}

	/// <summary>
	/// The deserialization path calls neither __construct nor obtenerMap. It only runs the empty
	/// static initializer.
	/// </summary>
	protected clienteDao(SerializationInfo info, StreamingContext streamingContext) : base(info, streamingContext) {
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}

	private static void __PopulateTypeDesc(PhpTypeDesc desc) {
		// Each PHP name is bound to its static stub. tabla and obtenerMap are registered as
		// protected and all the others as public.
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
