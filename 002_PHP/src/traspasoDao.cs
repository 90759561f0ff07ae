/*
 * Provides data access for transfer records by specializing Dao. Construction takes a database
 * object from BDFactory with the key "traspasoDto" and builds a map from DTO property names to
 * Columna objects, which is stored in mapDtoPHPBd before base.obtenerMap is called. buscar turns
 * the caller's DTO into a new traspasoDtoPHP filter holding only its non-empty values, runs the
 * base search, and passes the results through movimientoDao.filtra. nuevo, modificar and eliminar
 * check the argument type and delegate to Dao. tabla names the table "traspasos", and getDtoPHP
 * creates fresh transfer DTOs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Library;
using PHP.Library.Data;
[Serializable]
[PHP.Core.ImplementsType()]
#pragma warning disable 109
public class traspasoDao : Dao, IDataAccess
{
	#region class DATA

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly new PhpTypeDesc/*!*/ TypeDescriptor = PhpTypeDesc.Create(typeof(traspasoDao).TypeHandle);

	#endregion
	#region class INITIALIZATION

	/// <summary>The class constructor (called e.g. on script load or library init.).</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public new static void __InitializeStaticFields(ScriptContext context) { }

	private void Initialize(ScriptContext context)
	{
	}
	
	#endregion

	#region Construction
	
	/// <summary>Constructs the object and initializes fields.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public traspasoDao(ScriptContext/*!*/ context, bool newInstance) : base(context, newInstance)
	{
		// Only the exact type gets this descriptor, so a subclass keeps its own.
		if (this.GetType() == typeof(traspasoDao)) this.typeDesc = traspasoDao.TypeDescriptor;
		Initialize(context);
		__InitializeStaticFields(context);
	}

	/// <summary>Constructor for deserialized instances.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected traspasoDao(System.Runtime.Serialization.SerializationInfo/*!*/ info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context) { __InitializeStaticFields(ScriptContext.CurrentContext); }

	/// <summary>Constructs the object and initializes it.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public traspasoDao(ScriptContext/*!*/ context, DTypeDesc caller)
		: this(context, true)
	{
		// Running __construct here fills bd and mapDtoPHPBd as soon as the object is created
		// through this path.
		__construct(this, context.Stack);
	}

	#endregion

	#region class PopulateTypeDesc
	
	[EditorBrowsable(EditorBrowsableState.Never)]
	private new static void __PopulateTypeDesc(PhpTypeDesc/*!*/ typeDesc)
	{
		// tabla and obtenerMap are registered as protected, so PHP code outside the class
		// hierarchy cannot call them.
		typeDesc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
		typeDesc.AddMethod("buscar", PhpMemberAttributes.Public, new RoutineDelegate(buscar));
		typeDesc.AddMethod("nuevo", PhpMemberAttributes.Public, new RoutineDelegate(nuevo));
		typeDesc.AddMethod("modificar", PhpMemberAttributes.Public, new RoutineDelegate(modificar));
		typeDesc.AddMethod("eliminar", PhpMemberAttributes.Public, new RoutineDelegate(eliminar));
		typeDesc.AddMethod("tabla", PhpMemberAttributes.Protected, new RoutineDelegate(tabla));
		typeDesc.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate(getDtoPHP));
		typeDesc.AddMethod("obtenerMap", PhpMemberAttributes.Protected, new RoutineDelegate(obtenerMap));
	}

	#endregion

	#region __construct

	[System.Runtime.CompilerServices.SpecialName]
	public new static object/*!*/ __construct(object/*!*/ instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "__construct";

		traspasoDao @this = (traspasoDao)instance;
		ScriptContext @static = stack.Context;
		stack.RemoveFrame();
		return @this.__construct(@static);
	}

	/// <summary>Obtains the database object for transfers and builds the column map.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object/*!*/__construct(ScriptContext/*!*/ context)
	{
		// bd is set before obtenerMap runs, which makes the database object available during map
		// building and the base map step.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(BDFactory.getBD(context, "traspasoDto"), CopyReason.ReturnedByCopy), this, this.bd, "bd", TypeDescriptor);
		// Builds and stores the column map at construction time; a later call to obtenerMap
		// rebuilds it from scratch.
		this.obtenerMap(context);
		return null;
	}

	#endregion

	#region buscar

	[System.Runtime.CompilerServices.SpecialName]
	public new static object/*!*/ buscar(object/*!*/ instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "buscar";

		traspasoDao @this = (traspasoDao)instance;
		ScriptContext @static = stack.Context;
		// The argument is read before RemoveFrame discards the frame.
		object arg1 = stack.PeekValue(1);
		stack.RemoveFrame();
		return @this.buscar(@static, arg1);
	}

	/// <summary>Searches with a transfer filter holding only the non-empty values of <paramref name="DtoPHP"/>.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object/*!*/buscar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		// Works on a pass-by-copy duplicate of the caller's argument.
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		// Accepts any objetoDtoPHP, not only a traspasoDtoPHP; an invalid type is reported, but
		// execution is not ended here.
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
{
      // A freshly constructed transfer DTO acts as the search filter, so fields the caller left
      // empty do not restrict the search.
      traspasoDtoPHP nuevo = new traspasoDtoPHP(context, true);
      nuevo.__construct(context);
      object filtro = nuevo;
      // Each property is read twice, through two separate call-site objects: once for the PHP
      // emptiness test and once for the copied value. For example, Id 5 sets filtro->Id to 5,
      // while Id 0, "" or null leaves it unassigned.
      if (!PhpVariable.IsEmpty(TraspasoDaoBindings.IdGet.Target.Invoke(TraspasoDaoBindings.IdGet, DtoPHP))) Operators.SetProperty(PhpVariable.Copy(TraspasoDaoBindings.IdGetSecond.Target.Invoke(TraspasoDaoBindings.IdGetSecond, DtoPHP), CopyReason.Assigned), ref filtro, "Id", TypeDescriptor, context);
      // The filter property names set here match keys of the map built in obtenerMap: Id,
      // IdAlmacen, IdAlmacenDestino and Fecha.
      if (!PhpVariable.IsEmpty(TraspasoDaoBindings.WarehouseIdGet.Target.Invoke(TraspasoDaoBindings.WarehouseIdGet, DtoPHP))) Operators.SetProperty(PhpVariable.Copy(TraspasoDaoBindings.WarehouseIdGetSecond.Target.Invoke(TraspasoDaoBindings.WarehouseIdGetSecond, DtoPHP), CopyReason.Assigned), ref filtro, "IdAlmacen", TypeDescriptor, context);
      if (!PhpVariable.IsEmpty(TraspasoDaoBindings.DestinationWarehouseIdGet.Target.Invoke(TraspasoDaoBindings.DestinationWarehouseIdGet, DtoPHP))) Operators.SetProperty(PhpVariable.Copy(TraspasoDaoBindings.DestinationWarehouseIdGetSecond.Target.Invoke(TraspasoDaoBindings.DestinationWarehouseIdGetSecond, DtoPHP), CopyReason.Assigned), ref filtro, "IdAlmacenDestino", TypeDescriptor, context);
      // Only these four properties reach the filter; the caller's original DTO, not the filter, is
      // what movimientoDao.filtra receives with the base search results.
      if (!PhpVariable.IsEmpty(TraspasoDaoBindings.DateGet.Target.Invoke(TraspasoDaoBindings.DateGet, DtoPHP))) Operators.SetProperty(PhpVariable.Copy(TraspasoDaoBindings.DateGetSecond.Target.Invoke(TraspasoDaoBindings.DateGetSecond, DtoPHP), CopyReason.Assigned), ref filtro, "Fecha", TypeDescriptor, context);
      // The client's document base: a filter's date range and states.
      return PhpVariable.Copy(movimientoDao.filtra(context, DtoPHP, base.buscar(context, filtro)), CopyReason.ReturnedByCopy);
    }
	}

	#endregion

	#region nuevo

	[System.Runtime.CompilerServices.SpecialName]
	public new static object/*!*/ nuevo(object/*!*/ instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "nuevo";

		traspasoDao @this = (traspasoDao)instance;
		ScriptContext @static = stack.Context;
		object arg1 = stack.PeekValue(1);
		stack.RemoveFrame();
		return @this.nuevo(@static, arg1);
	}

	/// <summary>Calls the base Dao.nuevo method.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object/*!*/nuevo(ScriptContext/*!*/ context, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		// No transfer-specific handling: the type check is followed by the inherited insert, and
		// its result is copied on return.
		return PhpVariable.Copy(base.nuevo(context, DtoPHP), CopyReason.ReturnedByCopy);
	}

	#endregion

	#region modificar

	[System.Runtime.CompilerServices.SpecialName]
	public new static object/*!*/ modificar(object/*!*/ instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "modificar";

		traspasoDao @this = (traspasoDao)instance;
		ScriptContext @static = stack.Context;
		object arg1 = stack.PeekValue(1);
		stack.RemoveFrame();
		return @this.modificar(@static, arg1);
	}
	/// <summary>Calls the base Dao.modificar method.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object/*!*/modificar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		// Same pattern as nuevo, using the inherited update.
		return PhpVariable.Copy(base.modificar(context, DtoPHP), CopyReason.ReturnedByCopy);
	}

	#endregion

	#region eliminar

	[System.Runtime.CompilerServices.SpecialName]
	public new static object/*!*/ eliminar(object/*!*/ instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "eliminar";

		traspasoDao @this = (traspasoDao)instance;
		ScriptContext @static = stack.Context;
		object arg1 = stack.PeekValue(1);
		stack.RemoveFrame();
		return @this.eliminar(@static, arg1);
	}

	/// <summary>Calls the base Dao.eliminar method.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object/*!*/eliminar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		// Same pattern as nuevo, using the inherited delete.
		return PhpVariable.Copy(base.eliminar(context, DtoPHP), CopyReason.ReturnedByCopy);
	}

	#endregion

	#region tabla

	[System.Runtime.CompilerServices.SpecialName]
	protected new static object/*!*/ tabla(object/*!*/ instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "tabla";

		traspasoDao @this = (traspasoDao)instance;
		ScriptContext @static = stack.Context;
		stack.RemoveFrame();
		return @this.tabla(@static);
	}

	/// <summary>Returns the name of the transfers table.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object/*!*/tabla(ScriptContext/*!*/ context)
	{
		// Always the same table name; this override supplies Dao with the table for transfers.
		return "traspasos";
	}

	#endregion

	#region getDtoPHP

	[System.Runtime.CompilerServices.SpecialName]
	public new static object/*!*/ getDtoPHP(object/*!*/ instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getDtoPHP";

		traspasoDao @this = (traspasoDao)instance;
		ScriptContext @static = stack.Context;
		stack.RemoveFrame();
		return @this.getDtoPHP(@static);
	}

	/// <summary>Creates a new transfer data object.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object/*!*/getDtoPHP(ScriptContext/*!*/ context)
	{
		// The (context, true) constructor does not run the PHP constructor, so __construct is
		// called explicitly before the DTO is returned.
		traspasoDtoPHP 
		tmp = new traspasoDtoPHP(context, true);
		tmp.__construct(context);
		return tmp;
	}

	#endregion

	#region obtenerMap

	[System.Runtime.CompilerServices.SpecialName]
	protected new static object/*!*/ obtenerMap(object/*!*/ instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "obtenerMap";

		traspasoDao @this = (traspasoDao)instance;
		ScriptContext @static = stack.Context;
		stack.RemoveFrame();
		return @this.obtenerMap(@static);
	}

	/// <summary>Maps the transfer properties to their table columns, then calls the base Dao.obtenerMap method.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object/*!*/obtenerMap(ScriptContext/*!*/ context)
	{
		// Starts from an empty PHP array; each entry maps a DTO property name to a Columna holding
		// the column name and its TiposDatos type.
		object mapa = new PhpArray(0, 0);
		Columna id = new Columna(context, true);
		id.__construct(context, "id", TiposDatos.ENTERO);
		// For example, the key "Id" maps to Columna("id", "ENTERO"). SetItemExact takes an extra
		// precomputed integer along with the key.
		Operators.SetItemExact(id, "Id", ref mapa, -840517657);
		Columna id_almacen = new Columna(context, true);
		id_almacen.__construct(context, "id_almacen", TiposDatos.ENTERO);
		Operators.SetItemExact(id_almacen, "IdAlmacen", ref mapa, -1435320269);
		Columna id_almacen_destino = new Columna(context, true);
		id_almacen_destino.__construct(context, "id_almacen_destino", TiposDatos.ENTERO);
		Operators.SetItemExact(id_almacen_destino, "IdAlmacenDestino", ref mapa, -322460388);
		Columna fecha = new Columna(context, true);
		fecha.__construct(context, "fecha", TiposDatos.FECHA);
		// Fecha is the only column typed FECHA; the other three entries so far are ENTERO.
		Operators.SetItemExact(fecha, "Fecha", ref mapa, -1608674326);
		// The client's document base fields that the first version lacks (state, notes, the
		// document's number among all the documents).
		Columna id_estado = new Columna(context, true);
		// The literal "ENTERO" equals TiposDatos.ENTERO, so this entry is typed the same way as
		// the constant-based ones above.
		id_estado.__construct(context, "id_estado", "ENTERO");
		// Plain SetItem takes just the key. All seven keys are distinct, so no entry overwrites
		// another.
		Operators.SetItem(id_estado, "IdEstado", ref mapa);
		Columna observaciones = new Columna(context, true);
		// "CADENA" equals TiposDatos.CADENA, making Observaciones the only text column in the map.
		observaciones.__construct(context, "observaciones", "CADENA");
		Operators.SetItem(observaciones, "Observaciones", ref mapa);
		Columna id_documento = new Columna(context, true);
		id_documento.__construct(context, "id_documento", "ENTERO");
		Operators.SetItem(id_documento, "IdDocumento", ref mapa);
		// The finished seven-entry map replaces any previous mapDtoPHPBd before base.obtenerMap
		// runs, so the base step always sees the map for this class.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(mapa, CopyReason.Assigned), this, this.mapDtoPHPBd, "mapDtoPHPBd", TypeDescriptor);
		base.obtenerMap(context);
		return null;
	}

	#endregion


}
