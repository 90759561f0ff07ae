/*
 * Provides the data-access object for the "entradas" table on top of a PHP runtime. Each
 * PHP-visible method has a static stub taking an instance and a PhpStack; the stub reads the
 * arguments, removes the frame and calls the typed instance overload. Construction stores a bd
 * object obtained from BDFactory for "entradaDto", then obtenerMap builds the DTO-to-column map,
 * stores it in mapDtoPHPBd and hands over to base.obtenerMap. buscar rebuilds its argument as a
 * fresh entradaDtoPHP holding only non-empty key fields, runs base.buscar on it, and passes that
 * result through movimientoDao.filtra together with the original argument. nuevo, modificar and
 * eliminar check the argument type and delegate to the base class.
 */
using System;
using System.Collections.Generic;

using PHP.Core;
using PHP.Core.Reflection;


/// <summary>
/// Registered as a PHP type and marked serializable, so it can be restored through the
/// SerializationInfo constructor as well as built from PHP code.
/// </summary>
[PHP.Core.ImplementsType]
[Serializable]
public class entradaDao : Dao, IDataAccess
{
	/// <summary>
	/// Descriptor for this exact class, built once from its type handle. The constructor assigns it
	/// to typeDesc, and it is passed as the calling type whenever this class writes fields or
	/// properties through Operators.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public readonly static new PhpTypeDesc/*!*/ TypeDesc7 = (PHP.Core.Reflection.PhpTypeDesc)PhpTypeDesc.Create(typeof(entradaDao).TypeHandle);

	/// <summary>
	/// Empty, but both the runtime constructor and the deserialization constructor call it, so any
	/// static PHP fields added later are set up on either path.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(PHP.Core.ScriptContext/*!*/ context)
	{
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public entradaDao(PHP.Core.ScriptContext/*!*/ context, bool newInstance)
		: base(context, newInstance)
	{
		// The descriptor is set only when the object is exactly entradaDao, so a derived type's
		// constructor is left to set its own descriptor.
		if (GetType() == typeof(entradaDao)) this.typeDesc = TypeDesc7;

		// Instance fields are set up before static ones, after the base constructor has already
		// run.
		this.InitializeInstanceFields(context);

		__InitializeStaticFields(context);
	}

	/// <summary>
	/// Used when PHP code creates the object: it chains to the plain constructor and then runs
	/// __construct through its stack stub. That stub removes a frame, so the caller must already
	/// have pushed one on context.Stack.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public entradaDao(PHP.Core.ScriptContext/*!*/ context, PHP.Core.Reflection.DTypeDesc caller)
	: this(context, true)
	{
		__construct(this, context.Stack);
	}

	/// <summary>
	/// The deserialization path never calls InitializeInstanceFields or __construct, so bd and the
	/// column map are not rebuilt here. Static setup uses ScriptContext.CurrentContext because no
	/// context is passed in.
	/// </summary>
	protected entradaDao(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context)
	{
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}

	// Initialize fields defined in PHP code:
	private void InitializeInstanceFields(ScriptContext/*!*/context)
	{
	}

	/// <summary>
	/// Binds PHP method names to the static stubs below; each name string must match the name PHP
	/// code calls. tabla and obtenerMap are registered as protected and __construct as the
	/// constructor.
	/// </summary>
	private static void __PopulateTypeDesc(PhpTypeDesc/*!*/ phpTypeDesc)
	{
		phpTypeDesc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
		phpTypeDesc.AddMethod("buscar", PhpMemberAttributes.Public, new RoutineDelegate(buscar));
		phpTypeDesc.AddMethod("nuevo", PhpMemberAttributes.Public, new RoutineDelegate(nuevo));
		phpTypeDesc.AddMethod("modificar", PhpMemberAttributes.Public, new RoutineDelegate(modificar));
		phpTypeDesc.AddMethod("eliminar", PhpMemberAttributes.Public, new RoutineDelegate(eliminar));
		phpTypeDesc.AddMethod("tabla", PhpMemberAttributes.Protected, new RoutineDelegate(tabla));
		phpTypeDesc.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate(getDtoPHP));
		phpTypeDesc.AddMethod("obtenerMap", PhpMemberAttributes.Protected, new RoutineDelegate(obtenerMap));

	}
    
	/// <summary>
	/// Every stub below follows the same order: it records the callee name, casts the instance to
	/// entradaDao, reads any arguments and only then removes the frame.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object __construct(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "__construct";

		entradaDao/*!*/ @this = (entradaDao/*!*/)instance;
		ScriptContext/*!*/ context = stack.Context;

		// The frame is removed only after the context and arguments have been read from it, and
		// before the instance method runs.
		stack.RemoveFrame();

		return @this.__construct(context);
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public override object __construct(PHP.Core.ScriptContext/*!*/ context)
	{
		// bd is set before obtenerMap runs. The value is copied so that the field holds its own
		// PHP value, and the method returns null like a PHP constructor.
		Operators.SetObjectFieldDirect(PHP.Core.PhpVariable.Copy(BDFactory.getBD(context, "entradaDto"), PHP.Core.CopyReason.ReturnedByCopy), this, this.bd, "bd", TypeDesc7);
		this.obtenerMap(context);
		return null;

	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object buscar(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "buscar";

		entradaDao/*!*/ @this = (entradaDao/*!*/)instance;
		ScriptContext/*!*/ context = stack.Context;
		// PeekValue(1) reads the first argument of the current frame; it must happen before
		// RemoveFrame.
		object DtoPHP = (object)stack.PeekValue(1); ;

		stack.RemoveFrame();

		return @this.buscar(context,DtoPHP);
	}
    
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public override object buscar(PHP.Core.ScriptContext/*!*/ context, [PHP.Core.DTypeSpec(3, 33554439)] object DtoPHP)
    {
		// The argument is copied on entry to keep PHP pass-by-value semantics, so changes here
		// cannot reach the caller's variable.
		DtoPHP = (PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy));
		// Any value that is not an objetoDtoPHP is reported as an invalid argument type for
		// DtoPHP.
		if (!(DtoPHP is objetoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		// Search criteria go into a fresh entradaDtoPHP rather than the caller's object, so only
		// the five fields copied below can ever reach base.buscar and the caller's DTO is never
		// modified.
		entradaDtoPHP nuevoDto = new entradaDtoPHP(context, true);
		// The new DTO is constructed before any property is set on it, in the same two steps as
		// getDtoPHP.
		nuevoDto.__construct(context);
		// Held as object because SetProperty takes its target by ref.
		object atributos = nuevoDto;
		// Each field is first read through its quiet site, which tests it without a warning, and
		// is copied only if PHP's empty() rule does not treat it as empty. So null, "", "0", 0 and
		// false are all skipped. For example, Id 7 and RefProv "" leave only Id set on nuevoDto.
		if (!PHP.Core.PhpVariable.IsEmpty(EntradaDaoBindings.IdQuietReadSite.Target(EntradaDaoBindings.IdQuietReadSite, DtoPHP)))
			Operators.SetProperty(PHP.Core.PhpVariable.Copy(EntradaDaoBindings.IdReadSite.Target(EntradaDaoBindings.IdReadSite, DtoPHP), PHP.Core.CopyReason.Assigned), ref atributos, "Id", TypeDesc7, context);
		// Fecha, IdAlmacen, RefProv and IdProveedor repeat the same test-then-copy pattern. Every
		// value is copied as Assigned, so nuevoDto never shares a reference with the argument.
		if (!PHP.Core.PhpVariable.IsEmpty(EntradaDaoBindings.FechaQuietReadSite.Target(EntradaDaoBindings.FechaQuietReadSite, DtoPHP)))
			Operators.SetProperty(PHP.Core.PhpVariable.Copy(EntradaDaoBindings.FechaReadSite.Target(EntradaDaoBindings.FechaReadSite, DtoPHP), PHP.Core.CopyReason.Assigned), ref atributos, "Fecha", TypeDesc7, context);
		if (!PHP.Core.PhpVariable.IsEmpty(EntradaDaoBindings.IdAlmacenQuietReadSite.Target(EntradaDaoBindings.IdAlmacenQuietReadSite, DtoPHP)))
			Operators.SetProperty(PHP.Core.PhpVariable.Copy(EntradaDaoBindings.IdAlmacenReadSite.Target(EntradaDaoBindings.IdAlmacenReadSite, DtoPHP), PHP.Core.CopyReason.Assigned), ref atributos, "IdAlmacen", TypeDesc7, context);
		if (!PHP.Core.PhpVariable.IsEmpty(EntradaDaoBindings.RefProvQuietReadSite.Target(EntradaDaoBindings.RefProvQuietReadSite, DtoPHP)))
			Operators.SetProperty(PHP.Core.PhpVariable.Copy(EntradaDaoBindings.RefProvReadSite.Target(EntradaDaoBindings.RefProvReadSite, DtoPHP), PHP.Core.CopyReason.Assigned), ref atributos, "RefProv", TypeDesc7, context);
		if (!PHP.Core.PhpVariable.IsEmpty(EntradaDaoBindings.IdProveedorQuietReadSite.Target(EntradaDaoBindings.IdProveedorQuietReadSite, DtoPHP)))
			Operators.SetProperty(PHP.Core.PhpVariable.Copy(EntradaDaoBindings.IdProveedorReadSite.Target(EntradaDaoBindings.IdProveedorReadSite, DtoPHP), PHP.Core.CopyReason.Assigned), ref atributos, "IdProveedor", TypeDesc7, context);
		// The result is copied on return so the caller gets its own value, not a reference into
		// the base class's state.
		// The client's document base: a filter's date range and states.
		return (PHP.Core.PhpVariable.Copy(movimientoDao.filtra(context, DtoPHP, base.buscar(context,atributos)), PHP.Core.CopyReason.ReturnedByCopy));

	}

	/// <summary>
	/// nuevo's stub reads one argument, the same way buscar's does.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object nuevo(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "nuevo";

		entradaDao/*!*/ @this = (entradaDao/*!*/)instance;
		ScriptContext/*!*/ context = stack.Context;
		object DtoPHP = (object)stack.PeekValue(1); ;

		stack.RemoveFrame();

		return @this.nuevo(context,DtoPHP);
	}
    
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public override object nuevo(PHP.Core.ScriptContext/*!*/ context, [PHP.Core.DTypeSpec(3, 33554439)] object DtoPHP)
    {
		DtoPHP = (PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy));
		if (!(DtoPHP is objetoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		// No extra checks are made; the base class does the work, and its result is copied before
		// returning.
		return (PHP.Core.PhpVariable.Copy(base.nuevo(context,DtoPHP), PHP.Core.CopyReason.ReturnedByCopy));

	}

	/// <summary>
	/// modificar's stub reads one argument.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object modificar(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "modificar";

		entradaDao/*!*/ @this = (entradaDao/*!*/)instance;
		ScriptContext/*!*/ context = stack.Context;
		object DtoPHP = (object)stack.PeekValue(1); ;

		stack.RemoveFrame();

		return @this.modificar(context,DtoPHP);
	}
    
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public override object modificar(PHP.Core.ScriptContext/*!*/ context, [PHP.Core.DTypeSpec(3, 33554439)] object DtoPHP)
    {
		DtoPHP = (PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy));
		if (!(DtoPHP is objetoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		// Delegates like nuevo: the argument is copied and type-checked, and base.modificar's
		// result is returned as a copy.
		return (PHP.Core.PhpVariable.Copy(base.modificar(context,DtoPHP), PHP.Core.CopyReason.ReturnedByCopy));

	}

	/// <summary>
	/// eliminar's stub reads one argument.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object eliminar(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "eliminar";

		entradaDao/*!*/ @this = (entradaDao/*!*/)instance;
		ScriptContext/*!*/ context = stack.Context;
		object DtoPHP = (object)stack.PeekValue(1); ;

		stack.RemoveFrame();

		return @this.eliminar(context,DtoPHP);
	}
    
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public override object eliminar(PHP.Core.ScriptContext/*!*/ context, [PHP.Core.DTypeSpec(3, 33554439)] object DtoPHP)
    {
		DtoPHP = (PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy));
		if (!(DtoPHP is objetoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		// Delegates the same way as nuevo and modificar.
		return (PHP.Core.PhpVariable.Copy(base.eliminar(context,DtoPHP), PHP.Core.CopyReason.ReturnedByCopy));

	}

	/// <summary>
	/// Protected stub with no arguments, for PHP calls from this class or its subclasses.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	protected static object tabla(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "tabla";

		entradaDao/*!*/ @this = (entradaDao/*!*/)instance;
		ScriptContext/*!*/ context = stack.Context;

		stack.RemoveFrame();

		return @this.tabla(context);
	}
    
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override object tabla(PHP.Core.ScriptContext/*!*/ context)
    {
		// Returns a fixed table name.
		return ("entradas");

	}

	/// <summary>
	/// getDtoPHP's stub takes no arguments.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object getDtoPHP(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getDtoPHP";

		entradaDao/*!*/ @this = (entradaDao/*!*/)instance;
		ScriptContext/*!*/ context = stack.Context;

		stack.RemoveFrame();

		return @this.getDtoPHP(context);
	}
    
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public override object getDtoPHP(PHP.Core.ScriptContext/*!*/ context)
    {
		// Each call returns a new, separately constructed entradaDtoPHP, so callers never share a
		// DTO.
		entradaDtoPHP dto = new entradaDtoPHP(context, true);
		dto.__construct(context);
		return dto;

	}

	/// <summary>
	/// Protected stub; the constructor calls the instance overload directly instead of going
	/// through it.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	protected static object obtenerMap(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "obtenerMap";

		entradaDao/*!*/ @this = (entradaDao/*!*/)instance;
		ScriptContext/*!*/ context = stack.Context;

		stack.RemoveFrame();

		return @this.obtenerMap(context);
	}
    
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override object obtenerMap(PHP.Core.ScriptContext/*!*/ context)
    {
		// The map starts as an empty array, so it always holds exactly the eight entries added
		// below, in this order.
		object mapDtoPHPBd = (new PhpArray(0, 0));
		// Each Columna takes a column name and a type string. The array key is the DTO property
		// name, and the first five keys match the fields buscar copies.
		Columna id = new Columna(context, true);
		id.__construct(context, "id", "ENTERO");
		// The first five entries use SetItemExact with an extra integer argument and the last
		// three use SetItem. Either way, each entry lands under the given string key.
		Operators.SetItemExact(id, "Id", ref mapDtoPHPBd, -840517657);
		Columna fecha = new Columna(context, true);
		fecha.__construct(context, "fecha", "FECHA");
		Operators.SetItemExact(fecha, "Fecha", ref mapDtoPHPBd, -1608674326);
		Columna id_almacen = new Columna(context, true);
		id_almacen.__construct(context, "id_almacen", "ENTERO");
		Operators.SetItemExact(id_almacen, "IdAlmacen", ref mapDtoPHPBd, -1435320269);
		Columna ref_doc_prov = new Columna(context, true);
		ref_doc_prov.__construct(context, "ref_doc_prov", "CADENA");
		Operators.SetItemExact(ref_doc_prov, "RefProv", ref mapDtoPHPBd, 845553790);
		Columna id_proveedor = new Columna(context, true);
		id_proveedor.__construct(context, "id_proveedor", "ENTERO");
		Operators.SetItemExact(id_proveedor, "IdProveedor", ref mapDtoPHPBd, -471911504);
		// The client's document base fields that the first version lacks (state, notes, the
		// document's number among all the documents).
		Columna id_estado = new Columna(context, true);
		id_estado.__construct(context, "id_estado", "ENTERO");
		// IdEstado, Observaciones and IdDocumento enter the map but not buscar's criteria, so they
		// are never copied from the argument there.
		Operators.SetItem(id_estado, "IdEstado", ref mapDtoPHPBd);
		Columna observaciones = new Columna(context, true);
		observaciones.__construct(context, "observaciones", "CADENA");
		Operators.SetItem(observaciones, "Observaciones", ref mapDtoPHPBd);
		Columna id_documento = new Columna(context, true);
		id_documento.__construct(context, "id_documento", "ENTERO");
		Operators.SetItem(id_documento, "IdDocumento", ref mapDtoPHPBd);
		// The finished map is copied into the mapDtoPHPBd field before base.obtenerMap is called,
		// so that field already holds all eight entries when the base method runs.
		Operators.SetObjectFieldDirect(PHP.Core.PhpVariable.Copy(mapDtoPHPBd, PHP.Core.CopyReason.Assigned), this, this.mapDtoPHPBd, "mapDtoPHPBd", TypeDesc7);
		base.obtenerMap(context);
		// Returns null like any PHP method without a return value; the result is kept in the
		// field.
		return null;

	}

}
