/// <summary>
/// Serves as the PHP-visible data access class for the stock_available table and hands most of the
/// work to the Dao base class. Construction stores a value from BDFactory.getBD in the inherited
/// field bd, then builds mapDtoPHPBd, which maps stockArtDtoPHP property names to Columna
/// descriptors, before base.obtenerMap runs. Each PHP method has a static stack-based entry point,
/// registered in __PopulateTypeDesc, that unpacks the PhpStack and calls the typed instance
/// override. buscar builds a filter holding only the non-empty properties of its argument.
/// modificar matches the row to update on id_product and id_product_attribute.
/// </summary>
[System.Serializable]
[PHP.Core.ImplementsTypeAttribute]
public class stockArtDao : Dao, IDataAccess {
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static readonly PHP.Core.Reflection.PhpTypeDesc TypeDescriptor;

	/// <summary>
	/// The static overloads all follow one pattern: record CalleeName, cast the instance, read any
	/// argument from the current frame, then remove the frame before calling the typed override.
	/// PeekValue reads from that frame, so it must come before RemoveFrame.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object __construct(object instance, PHP.Core.PhpStack stack) {
		stack.CalleeName = "__construct";
		stockArtDao self = (stockArtDao)instance;
		PHP.Core.ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return self.__construct(context);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object __construct(PHP.Core.ScriptContext context) {
		// bd is set before obtenerMap runs, so anything reached from base.obtenerMap already sees
		// the field filled. The returned value is copied with ReturnedByCopy semantics before it
		// is stored.
		PHP.Core.Operators.SetObjectFieldDirect(PHP.Core.PhpVariable.Copy(BDFactory.getBD(context, "stockArtDto"), 
			PHP.Core.CopyReason.ReturnedByCopy), this, bd, "bd", TypeDescriptor);
		this.obtenerMap(context);
		return null;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object buscar(object instance, PHP.Core.PhpStack stack) {
		stack.CalleeName = "buscar";
		stockArtDao self = (stockArtDao)instance;
		PHP.Core.ScriptContext context = stack.Context;
		// Index 1 is the first PHP argument of the call.
		object dto = stack.PeekValue(1);
		stack.RemoveFrame();
		return self.buscar(context, dto);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object buscar(PHP.Core.ScriptContext context, [PHP.Core.DTypeSpecAttribute(3, 33554439)]object DtoPHP) {
		// The incoming value is copied by value first, as PHP by-value passing requires, so the
		// steps below cannot change the caller's variable.
		DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);
		// InvalidArgumentType reports the error through the PHP runtime, and the following code is
		// written as if execution may go on.
		if (!(DtoPHP is objetoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");

		// The filter starts as a freshly constructed, empty stockArtDtoPHP rather than the
		// argument itself. Only properties set below take part in the search.
		stockArtDtoPHP dto = new stockArtDtoPHP(context, true);
		dto.__construct(context);

		object filtro = dto;
		// Each property is tested with a quiet read, so a missing property gives no notice, and
		// PHP empty() rules apply. A value of 0, "0", "", false or null is left out of the filter.
		// For example, Cantidad = 0 with IdProducto = 5 yields a filter holding only IdProducto =
		// 5.
		if (!PHP.Core.PhpVariable.IsEmpty(StockArtDaoCallSites.IdQuietRead.Target.Invoke(StockArtDaoCallSites.IdQuietRead, DtoPHP))) 
			PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(StockArtDaoCallSites.IdRead.Target.Invoke(StockArtDaoCallSites.IdRead, DtoPHP), 
				PHP.Core.CopyReason.Assigned), ref filtro, "Id", TypeDescriptor, context);
		if (!PHP.Core.PhpVariable.IsEmpty(StockArtDaoCallSites.IdProductoQuietRead.Target.Invoke(StockArtDaoCallSites.IdProductoQuietRead, DtoPHP))) 
			PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(StockArtDaoCallSites.IdProductoRead.Target.Invoke(StockArtDaoCallSites.IdProductoRead, DtoPHP), 
				PHP.Core.CopyReason.Assigned), ref filtro, "IdProducto", TypeDescriptor, context);
		if (!PHP.Core.PhpVariable.IsEmpty(StockArtDaoCallSites.IdCombinacionQuietRead.Target.Invoke(StockArtDaoCallSites.IdCombinacionQuietRead, DtoPHP))) 
			PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(StockArtDaoCallSites.IdCombinacionRead.Target.Invoke(StockArtDaoCallSites.IdCombinacionRead, DtoPHP), 
				PHP.Core.CopyReason.Assigned), ref filtro, "IdCombinacion", TypeDescriptor, context);
		if (!PHP.Core.PhpVariable.IsEmpty(StockArtDaoCallSites.IdTiendaQuietRead.Target.Invoke(StockArtDaoCallSites.IdTiendaQuietRead, DtoPHP))) 
			PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(StockArtDaoCallSites.IdTiendaRead.Target.Invoke(StockArtDaoCallSites.IdTiendaRead, DtoPHP), 
				PHP.Core.CopyReason.Assigned), ref filtro, "IdTienda", TypeDescriptor, context);
		if (!PHP.Core.PhpVariable.IsEmpty(StockArtDaoCallSites.IdTiendaGrupoQuietRead.Target.Invoke(StockArtDaoCallSites.IdTiendaGrupoQuietRead, DtoPHP))) 
			PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(StockArtDaoCallSites.IdTiendaGrupoRead.Target.Invoke(StockArtDaoCallSites.IdTiendaGrupoRead, DtoPHP), 
				PHP.Core.CopyReason.Assigned), ref filtro, "IdTiendaGrupo", TypeDescriptor, context);
		if (!PHP.Core.PhpVariable.IsEmpty(StockArtDaoCallSites.CantidadQuietRead.Target.Invoke(StockArtDaoCallSites.CantidadQuietRead, DtoPHP))) 
			PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(StockArtDaoCallSites.CantidadRead.Target.Invoke(StockArtDaoCallSites.CantidadRead, DtoPHP), 
				PHP.Core.CopyReason.Assigned), ref filtro, "Cantidad", TypeDescriptor, context);
		if (!PHP.Core.PhpVariable.IsEmpty(StockArtDaoCallSites.StockAlmQuietRead.Target.Invoke(StockArtDaoCallSites.StockAlmQuietRead, DtoPHP))) 
			PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(StockArtDaoCallSites.StockAlmRead.Target.Invoke(StockArtDaoCallSites.StockAlmRead, DtoPHP), 
				PHP.Core.CopyReason.Assigned), ref filtro, "StockAlm", TypeDescriptor, context);
		// All eight property names here match the keys that obtenerMap puts in mapDtoPHPBd.
		if (!PHP.Core.PhpVariable.IsEmpty(StockArtDaoCallSites.FueraStockQuietRead.Target.Invoke(StockArtDaoCallSites.FueraStockQuietRead, DtoPHP))) 
			PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(StockArtDaoCallSites.FueraStockRead.Target.Invoke(StockArtDaoCallSites.FueraStockRead, DtoPHP), 
				PHP.Core.CopyReason.Assigned), ref filtro, "FueraStock", TypeDescriptor, context);

		// base.buscar gets the assembled filter, not the caller's DTO.
		return PHP.Core.PhpVariable.Copy(base.buscar(context, filtro), PHP.Core.CopyReason.ReturnedByCopy);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object nuevo(object instance, PHP.Core.PhpStack stack) {
		stack.CalleeName = "nuevo";
		stockArtDao self = (stockArtDao)instance;
		PHP.Core.ScriptContext context = stack.Context;
		object dto = stack.PeekValue(1);
		stack.RemoveFrame();
		return self.nuevo(context, dto);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object nuevo(PHP.Core.ScriptContext context, [PHP.Core.DTypeSpecAttribute(3, 33554439)]object DtoPHP) {
		// The argument is copied by value and type-checked, then passed unchanged to base.nuevo;
		// eliminar below follows the same pattern.
		DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");

		return PHP.Core.PhpVariable.Copy(base.nuevo(context, DtoPHP), PHP.Core.CopyReason.ReturnedByCopy);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object modificar(object instance, PHP.Core.PhpStack stack) {
		stack.CalleeName = "modificar";
		stockArtDao self = (stockArtDao)instance;
		PHP.Core.ScriptContext context = stack.Context;
		object dto = stack.PeekValue(1);
		stack.RemoveFrame();
		return self.modificar(context, dto);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object modificar(PHP.Core.ScriptContext context, [PHP.Core.DTypeSpecAttribute(3, 33554439)]object DtoPHP) {
		// sentencia is a PhpReference so that the call through ModificarCallSite receives it by
		// reference.
		PHP.Core.PhpReference sentencia = new PHP.Core.PhpReference();
		DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");

		// modificar_pre builds the statement from the DTO. This override then adds the conditions
		// that pick the row.
		sentencia.value = PHP.Core.PhpVariable.Copy(base.modificar_pre(context, DtoPHP), PHP.Core.CopyReason.ReturnedByCopy);

		// The first condition matches column id_product, typed ENTERO, to the DTO's IdProducto
		// value.
		Valor valorProducto = new Valor(context, true);
		Columna columnaProducto = new Columna(context, true);
		columnaProducto.__construct(context, "id_product", "ENTERO");
		valorProducto.__construct(context, columnaProducto, 
			StockArtDaoCallSites.IdProductoReadAlt.Target.Invoke(StockArtDaoCallSites.IdProductoReadAlt, DtoPHP));
		StockArtDaoCallSites.WhereCallSite.Target.Invoke(StockArtDaoCallSites.WhereCallSite, sentencia.value, context, 
			new PHP.Core.PhpReference(valorProducto));

		// The second condition matches id_product_attribute to IdCombinacion. Together the two
		// conditions pick the row by product and combination, and the Id property takes no part in
		// them.
		Valor valorCombinacion = new Valor(context, true);
		Columna columnaCombinacion = new Columna(context, true);
		columnaCombinacion.__construct(context, "id_product_attribute", "ENTERO");
		valorCombinacion.__construct(context, columnaCombinacion, 
			StockArtDaoCallSites.IdCombinacionReadAlt.Target.Invoke(StockArtDaoCallSites.IdCombinacionReadAlt, DtoPHP));
		StockArtDaoCallSites.WhereAltCallSite.Target.Invoke(StockArtDaoCallSites.WhereAltCallSite, sentencia.value, context, 
			new PHP.Core.PhpReference(valorCombinacion));

		// The statement runs through the object stored in bd, which was read without a notice. Its
		// result goes to modificar_post, whose return value becomes this method's result.
		object resultado = StockArtDaoCallSites.ModificarCallSite.Target.Invoke(StockArtDaoCallSites.ModificarCallSite, 
			PHP.Core.Operators.GetObjectFieldDirect(this, bd, "bd", TypeDescriptor, false), context, sentencia);
		return PHP.Core.PhpVariable.Copy(base.modificar_post(context, resultado), PHP.Core.CopyReason.ReturnedByCopy);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object eliminar(object instance, PHP.Core.PhpStack stack) {
		stack.CalleeName = "eliminar";
		stockArtDao self = (stockArtDao)instance;
		PHP.Core.ScriptContext context = stack.Context;
		object dto = stack.PeekValue(1);
		stack.RemoveFrame();
		return self.eliminar(context, dto);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object eliminar(PHP.Core.ScriptContext context, [PHP.Core.DTypeSpecAttribute(3, 33554439)]object DtoPHP) {
		DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");

		return PHP.Core.PhpVariable.Copy(base.eliminar(context, DtoPHP), PHP.Core.CopyReason.ReturnedByCopy);
	}

	[System.Runtime.CompilerServices.SpecialName]
	protected static object tabla(object instance, PHP.Core.PhpStack stack) {
		stack.CalleeName = "tabla";
		stockArtDao self = (stockArtDao)instance;
		PHP.Core.ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return self.tabla(context);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	protected override object tabla(PHP.Core.ScriptContext context) {
		return "stock_available";
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object getDtoPHP(object instance, PHP.Core.PhpStack stack) {
		stack.CalleeName = "getDtoPHP";
		stockArtDao self = (stockArtDao)instance;
		PHP.Core.ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return self.getDtoPHP(context);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object getDtoPHP(PHP.Core.ScriptContext context) {
		stockArtDtoPHP dto = new stockArtDtoPHP(context, true);
		dto.__construct(context);
		return dto;
	}

	[System.Runtime.CompilerServices.SpecialName]
	protected static object obtenerMap(object instance, PHP.Core.PhpStack stack) {
		stack.CalleeName = "obtenerMap";
		stockArtDao self = (stockArtDao)instance;
		PHP.Core.ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return self.obtenerMap(context);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	protected override object obtenerMap(PHP.Core.ScriptContext context) {
		// Keys are stockArtDtoPHP property names and values are Columna objects pairing a table
		// column with the type ENTERO. All eight columns use that type.
		object mapa = new PHP.Core.PhpArray(0, 0);
		Columna colId = new Columna(context, true);
		colId.__construct(context, "id_stock_available", "ENTERO");
		PHP.Core.Operators.SetItemExact(colId, "Id", ref mapa, -840517657);
		Columna colProducto = new Columna(context, true);
		colProducto.__construct(context, "id_product", "ENTERO");
		PHP.Core.Operators.SetItemExact(colProducto, "IdProducto", ref mapa, -1000545820);
		Columna colCombinacion = new Columna(context, true);
		colCombinacion.__construct(context, "id_product_attribute", "ENTERO");
		PHP.Core.Operators.SetItemExact(colCombinacion, "IdCombinacion", ref mapa, -236353187);
		Columna colTienda = new Columna(context, true);
		colTienda.__construct(context, "id_shop", "ENTERO");
		PHP.Core.Operators.SetItemExact(colTienda, "IdTienda", ref mapa, 2053290114);
		Columna colTiendaGrupo = new Columna(context, true);
		colTiendaGrupo.__construct(context, "id_shop_group", "ENTERO");
		PHP.Core.Operators.SetItemExact(colTiendaGrupo, "IdTiendaGrupo", ref mapa, -986388534);
		Columna colCantidad = new Columna(context, true);
		colCantidad.__construct(context, "quantity", "ENTERO");
		PHP.Core.Operators.SetItemExact(colCantidad, "Cantidad", ref mapa, -21213911);
		Columna colStockAlm = new Columna(context, true);
		colStockAlm.__construct(context, "depends_on_stock", "ENTERO");
		PHP.Core.Operators.SetItemExact(colStockAlm, "StockAlm", ref mapa, -605998373);
		Columna colFueraStock = new Columna(context, true);
		colFueraStock.__construct(context, "out_of_stock", "ENTERO");
		PHP.Core.Operators.SetItemExact(colFueraStock, "FueraStock", ref mapa, 167305283);
		// The finished array is copied into mapDtoPHPBd before base.obtenerMap is called, so the
		// base step runs only after the full map is in place.
		PHP.Core.Operators.SetObjectFieldDirect(PHP.Core.PhpVariable.Copy(mapa, PHP.Core.CopyReason.Assigned), 
			this, mapDtoPHPBd, "mapDtoPHPBd", TypeDescriptor);
		base.obtenerMap(context);
		return null;
	}

	static stockArtDao() {
		// TypeDescriptor is created once per type, before any instance constructor runs, and those
		// constructors read it.
		TypeDescriptor = PHP.Core.Reflection.PhpTypeDesc.Create(typeof(stockArtDao).TypeHandle);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(PHP.Core.ScriptContext context) {
	}

	#region .ctors

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public stockArtDao(PHP.Core.ScriptContext context, bool newInstance) : base(context, newInstance) {
		// The descriptor is assigned only when the exact type is stockArtDao, so a subclass keeps
		// the descriptor set for its own type.
		if (this.GetType() == typeof(stockArtDao)) this.typeDesc = TypeDescriptor;
		this.InitializeInstanceFields(context);
		__InitializeStaticFields(context);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public stockArtDao(PHP.Core.ScriptContext context, PHP.Core.Reflection.DTypeDesc caller) : this(context, true) {
		__construct(this, context.Stack);
	}

	protected stockArtDao(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext
		context) : base(info, context) {
		// Restoring from serialized data does not call __construct or obtenerMap.
		__InitializeStaticFields(PHP.Core.ScriptContext.CurrentContext);
	}

	private void InitializeInstanceFields(PHP.Core.ScriptContext context) {
	}

	#endregion

	private static void __PopulateTypeDesc(PHP.Core.Reflection.PhpTypeDesc desc) {
		// Registers the eight stack-based entry points with the PHP type descriptor. tabla and
		// obtenerMap are registered as protected, so PHP code outside the class hierarchy cannot
		// call them.
		desc.AddMethod("__construct", PHP.Core.Reflection.PhpMemberAttributes.Constructor, new PHP.Core.RoutineDelegate(__construct));
		desc.AddMethod("buscar", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(buscar));
		desc.AddMethod("nuevo", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(nuevo));
		desc.AddMethod("modificar", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(modificar));
		desc.AddMethod("eliminar", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(eliminar));
		desc.AddMethod("tabla", PHP.Core.Reflection.PhpMemberAttributes.Protected, new PHP.Core.RoutineDelegate(tabla));
		desc.AddMethod("getDtoPHP", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(getDtoPHP));
		desc.AddMethod("obtenerMap", PHP.Core.Reflection.PhpMemberAttributes.Protected, new PHP.Core.RoutineDelegate(obtenerMap));
	}
}
