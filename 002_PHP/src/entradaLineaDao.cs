/*
 * Reads and writes rows of the entradas_lineas table through a Dao base class, and exposes itself
 * to the PHP runtime as a PHP class. Construction stores a database handle obtained for
 * "entradaLineaDto" in the bd field, then builds the map from DTO property names to table columns
 * in mapDtoPHPBd. buscar copies the non-empty properties of the caller's DTO into a fresh
 * entradaLineaDtoPHP and hands it to the base search. pre_select joins the tax table and selects
 * article data, and post_asigna_fila copies those extra values into each result DTO. Every
 * instance method has a static twin that reads its arguments off a PhpStack, removes the frame and
 * calls the instance overload, and __PopulateTypeDesc registers those twins by PHP name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PHP.Library;
using PHP.Library.SPL;
using PHP.Library.Data;
using PHP.Library.Globalization;
using PHP.Library.Math;
using PHP.Library.Resources;
using PHP.Library.Xml;

/// <summary>
/// Serializable PHP class; its public surface is the ten methods registered in __PopulateTypeDesc.
/// </summary>
[System.Serializable]
[PHP.Core.ImplementsType]
public class entradaLineaDao : Dao, IDataAccess
{
	/// <summary>
	/// Runtime type descriptor shared by all instances; it is also passed to the field and property
	/// writes below as the calling class context.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public new static readonly PHP.Core.Reflection.PhpTypeDesc/*!*/ TypeDescriptor = PHP.Core.Reflection.PhpTypeDesc.Create(typeof(entradaLineaDao)/*!*/.TypeHandle);

	/// <summary>
	/// Has no static fields to set up, but both the runtime constructor and the deserialization
	/// constructor call it.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(PHP.Core.ScriptContext/*!*/ context)
	{
	} 

	/// <summary>
	/// Runtime constructor that does not run the PHP-level __construct, so bd and mapDtoPHPBd stay
	/// unset until __construct is called.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public entradaLineaDao(PHP.Core.ScriptContext/*!*/ context, bool newInstance): 
		 base(context, newInstance)

	{
		// Only an exact entradaLineaDao takes this descriptor, so a subclass keeps the descriptor
		// its own constructor assigns.
		if (this.GetType() == typeof(entradaLineaDao)) this.typeDesc = TypeDescriptor;
		__Init(context);
		__InitializeStaticFields(context);
	}

	/// <summary>
	/// Constructor used when PHP code creates the object with new; it chains to the runtime
	/// constructor, then runs the PHP __construct.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public entradaLineaDao(PHP.Core.ScriptContext/*!*/ context, PHP.Core.Reflection.DTypeDesc caller): 
		this(context, true)
	{
		// The stack passed here holds this call's arguments, and the static __construct removes
		// that frame before delegating.
		__construct(this, context.Stack);
	}

	/// <summary>
	/// Deserialization path: state comes from the base class, and only the static-field hook runs
	/// again, against the current script context rather than the original one.
	/// </summary>
	protected entradaLineaDao(System.Runtime.Serialization.SerializationInfo/*!*/ info, System.Runtime.Serialization.StreamingContext context): 
		base(info, context)
	{
		__InitializeStaticFields(PHP.Core.ScriptContext.CurrentContext);
	} 

	/// <summary>
	/// No instance fields need defaults.
	/// </summary>
	private void __Init(PHP.Core.ScriptContext/*!*/ context)
	{
	}

		/// <summary>
		/// Binds each PHP-visible method name to its static stack-reading twin and its visibility,
		/// so these names are what PHP callers and subclasses resolve.
		/// </summary>
		private static void __PopulateTypeDesc(PHP.Core.Reflection.PhpTypeDesc/*!*/ type)
	{
		type.AddMethod("__construct", PHP.Core.Reflection.PhpMemberAttributes.Public | PHP.Core.Reflection.PhpMemberAttributes.Constructor, new PHP.Core.RoutineDelegate(__construct));
		type.AddMethod("buscar", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(buscar));
		type.AddMethod("pre_select", PHP.Core.Reflection.PhpMemberAttributes.Protected, 
			new PHP.Core.RoutineDelegate(pre_select));
		type.AddMethod("post_asigna_fila", PHP.Core.Reflection.PhpMemberAttributes.Protected, new PHP.Core.RoutineDelegate(post_asigna_fila));
		type.AddMethod("nuevo", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(nuevo));
		type.AddMethod("modificar", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(modificar));
		type.AddMethod("eliminar", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(eliminar));
		type.AddMethod("tabla", PHP.Core.Reflection.PhpMemberAttributes.Protected, new PHP.Core.RoutineDelegate(tabla));
		type.AddMethod("getDtoPHP", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(getDtoPHP));
		type.AddMethod("obtenerMap", PHP.Core.Reflection.PhpMemberAttributes.Protected, new PHP.Core.RoutineDelegate(obtenerMap));
	} 

	// static __construct function
	[System.Runtime.CompilerServices.SpecialName]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static object __construct(object instance, PHP.Core.PhpStack stack)
	{
		// The callee name is set before the frame is removed, so errors raised inside the call are
		// reported under "__construct".
		stack.CalleeName = "__construct";
		entradaLineaDao @this = (entradaLineaDao)instance;
		PHP.Core.ScriptContext @__ctx = stack.Context;
		// Arguments must be read before RemoveFrame; this method takes none, so it only drops the
		// frame.
		stack.RemoveFrame();
		return @this.@__construct(@__ctx);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override object __construct(PHP.Core.ScriptContext @__ctx)
	{
		// Stores a copy of the handle that BDFactory.getBD returns for "entradaLineaDto" in the
		// inherited bd field.
		PHP.Core.Operators.SetObjectFieldDirect(PHP.Core.PhpVariable.Copy(BDFactory.getBD(@__ctx, "entradaLineaDto"), PHP.Core.CopyReason.ReturnedByCopy), this, bd, "bd", TypeDescriptor);
		// The column map is built after bd is set, so base.obtenerMap, reached from obtenerMap,
		// runs with the handle already in place.
		this.obtenerMap(@__ctx);
		return null;
	}

	// static buscar function
	[System.Runtime.CompilerServices.SpecialName]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static object buscar(object instance, PHP.Core.PhpStack stack)
	{
		stack.CalleeName = "buscar";
		entradaLineaDao @this = (entradaLineaDao)instance;
		PHP.Core.ScriptContext @__ctx = stack.Context;
		// Stack argument index 1 is the first PHP argument, the DTO used as a search filter.
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return @this.@buscar(@__ctx, DtoPHP);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object @buscar(PHP.Core.ScriptContext @__ctx, [PHP.Core.DTypeSpec(3, 33554439)] object @DtoPHP)
	{
		// Working on a copy keeps the caller's DTO from being changed by this method.
		@DtoPHP = PHP.Core.PhpVariable.Copy(@DtoPHP, PHP.Core.CopyReason.PassedByCopy);
		// A non-objetoDtoPHP argument is reported through InvalidArgumentType.
		if (!(@DtoPHP is objetoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		// A fresh, constructed DTO serves as the filter, so only properties copied below reach the
		// base search.
		entradaLineaDtoPHP nuevoDto = new entradaLineaDtoPHP(@__ctx, true);
		nuevoDto.@__construct(@__ctx);
		object valoresParaSql = nuevoDto;
		// The quiet read tests for emptiness without raising notices, and only then is the value
		// read again and copied. A value PHP treats as empty, such as null, 0, "0" or "", is
		// skipped, so Id = 0 does not constrain the search.
		if (!PHP.Core.PhpVariable.IsEmpty(EntradaLineaDaoBindings.IdQuietReadSite.Target.Invoke(EntradaLineaDaoBindings.IdQuietReadSite, @DtoPHP))) PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(EntradaLineaDaoBindings.IdReadSite.Target.Invoke(EntradaLineaDaoBindings.IdReadSite, @DtoPHP), PHP.Core.CopyReason.Assigned), ref valoresParaSql, "Id", TypeDescriptor, @__ctx);
		if (!PHP.Core.PhpVariable.IsEmpty(EntradaLineaDaoBindings.IdEntradaQuietReadSite.Target.Invoke(EntradaLineaDaoBindings.IdEntradaQuietReadSite, @DtoPHP))) PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(EntradaLineaDaoBindings.IdEntradaReadSite.Target.Invoke(EntradaLineaDaoBindings.IdEntradaReadSite, @DtoPHP), PHP.Core.CopyReason.Assigned), ref valoresParaSql, "IdEntrada", TypeDescriptor, @__ctx);
		if (!PHP.Core.PhpVariable.IsEmpty(EntradaLineaDaoBindings.IdArticuloDetQuietReadSite.Target.Invoke(EntradaLineaDaoBindings.IdArticuloDetQuietReadSite, @DtoPHP))) PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(EntradaLineaDaoBindings.IdArticuloDetReadSite.Target.Invoke(EntradaLineaDaoBindings.IdArticuloDetReadSite, @DtoPHP), PHP.Core.CopyReason.Assigned), ref valoresParaSql, "IdArticuloDet", TypeDescriptor, @__ctx);
		// The same test-then-copy rule applies to all seven mapped properties, from Id to
		// IdImpuesto, and each one uses the same property name on the filter DTO.
		if (!PHP.Core.PhpVariable.IsEmpty(EntradaLineaDaoBindings.CantidadQuietReadSite.Target.Invoke(EntradaLineaDaoBindings.CantidadQuietReadSite, @DtoPHP))) PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(EntradaLineaDaoBindings.CantidadReadSite.Target.Invoke(EntradaLineaDaoBindings.CantidadReadSite, @DtoPHP), PHP.Core.CopyReason.Assigned), ref valoresParaSql, "Cantidad", TypeDescriptor, @__ctx);
		if (!PHP.Core.PhpVariable.IsEmpty(EntradaLineaDaoBindings.PrecioCosteQuietReadSite.Target.Invoke(EntradaLineaDaoBindings.PrecioCosteQuietReadSite, @DtoPHP))) PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(EntradaLineaDaoBindings.PrecioCosteReadSite.Target.Invoke(EntradaLineaDaoBindings.PrecioCosteReadSite, @DtoPHP), PHP.Core.CopyReason.Assigned), ref valoresParaSql, "PrecioCoste", TypeDescriptor, @__ctx);
		if (!PHP.Core.PhpVariable.IsEmpty(EntradaLineaDaoBindings.PorDesQuietReadSite.Target.Invoke(EntradaLineaDaoBindings.PorDesQuietReadSite, @DtoPHP))) PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(EntradaLineaDaoBindings.PorDesReadSite.Target.Invoke(EntradaLineaDaoBindings.PorDesReadSite, @DtoPHP), PHP.Core.CopyReason.Assigned), ref valoresParaSql, "PorDes", TypeDescriptor, @__ctx);
		if (!PHP.Core.PhpVariable.IsEmpty(EntradaLineaDaoBindings.IdImpuestoQuietReadSite.Target.Invoke(EntradaLineaDaoBindings.IdImpuestoQuietReadSite, @DtoPHP))) PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(EntradaLineaDaoBindings.IdImpuestoReadSite.Target.Invoke(EntradaLineaDaoBindings.IdImpuestoReadSite, @DtoPHP), PHP.Core.CopyReason.Assigned), ref valoresParaSql, "IdImpuesto", TypeDescriptor, @__ctx);
		// The base search receives the filtered DTO, and its result is returned as a copy.
		return PHP.Core.PhpVariable.Copy(base.@buscar(@__ctx, valoresParaSql), PHP.Core.CopyReason.ReturnedByCopy);
	}

	// static pre_select function
	[System.Runtime.CompilerServices.SpecialName]
	protected static object pre_select(object instance, PHP.Core.PhpStack stack)
	{
		stack.CalleeName = "pre_select";
		entradaLineaDao @this = (entradaLineaDao)instance;
		PHP.Core.ScriptContext @__ctx = stack.Context;
		// The only argument is the Query being built for the select.
		object query = stack.PeekValue(1);
		stack.RemoveFrame();
		return @this.@pre_select(@__ctx, query);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	protected override object pre_select(PHP.Core.ScriptContext @__ctx, [PHP.Core.DTypeSpec(3, 33554514)] object @query)
	{
		@query = PHP.Core.PhpVariable.Copy(@query, PHP.Core.CopyReason.PassedByCopy);
		if (!(@query is Query)) PHP.Core.PhpException.InvalidArgumentType("query", "Query");
		// Adds the tax percentage as column por_imp, which post_asigna_fila later reads from each
		// row.
		EntradaLineaDaoBindings.SelectCallSite.Target.Invoke(EntradaLineaDaoBindings.SelectCallSite, @query, @__ctx, "impuestos.por_imp por_imp");
		// Because this is an inner join on entradas_lineas.id_impuesto, a line whose tax id has no
		// match in impuestos is left out of the results.
		EntradaLineaDaoBindings.InnerJoinCallSite.Target.Invoke(EntradaLineaDaoBindings.InnerJoinCallSite, @query, @__ctx, "impuestos", null, "impuestos.id=entradas_lineas.id_impuesto");
		// The line's article, which the client's line base shows.
		movLineaDao.seleccionaArticulo(@__ctx, @query, "entradas_lineas");
		return null;
	}

	// static post_asigna_fila function
	[System.Runtime.CompilerServices.SpecialName]
	protected static object post_asigna_fila(object instance, PHP.Core.PhpStack stack)
	{
		stack.CalleeName = "post_asigna_fila";
		entradaLineaDao @this = (entradaLineaDao)instance;
		PHP.Core.ScriptContext @__ctx = stack.Context;
		// Index 1 is the fetched row and index 2 the DTO being filled, the reverse of how the
		// static reads them into locals.
		object row = stack.PeekValue(1);
		object @DtoPHP = stack.PeekValue(2);
		stack.RemoveFrame();
		return @this.@post_asigna_fila(@__ctx, row, @DtoPHP);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	protected override object post_asigna_fila(PHP.Core.ScriptContext @__ctx, object @row, object @DtoPHP)
	{
		@row = PHP.Core.PhpVariable.Copy(@row, PHP.Core.CopyReason.PassedByCopy);
		@DtoPHP = PHP.Core.PhpVariable.Copy(@DtoPHP, PHP.Core.CopyReason.PassedByCopy);
		// Reads por_imp from the row that pre_select widened and converts it to a double stored as
		// PorImp. For example, a row value of "21.00" becomes 21.0. PorImp is not in the column
		// map, so it is only ever filled here and never written back.
		PHP.Core.Operators.SetProperty(PHP.Core.Convert.ObjectToDouble(PHP.Core.Operators.GetItemExact(@row, "por_imp", default(PHP.Core.Operators.GetItemKinds), 1475368043)), ref @DtoPHP, "PorImp", TypeDescriptor, @__ctx);
		// Copies the article columns that seleccionaArticulo added in pre_select into the DTO.
		movLineaDao.asignaArticulo(@__ctx, @row, @DtoPHP);
		return null;
	}

	// static nuevo function
	[System.Runtime.CompilerServices.SpecialName]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static object nuevo(object instance, PHP.Core.PhpStack stack)
	{
		stack.CalleeName = "nuevo";
		entradaLineaDao @this = (entradaLineaDao)instance;
		PHP.Core.ScriptContext @__ctx = stack.Context;
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return @this.@nuevo(@__ctx, DtoPHP);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object @nuevo(PHP.Core.ScriptContext @__ctx, [PHP.Core.DTypeSpec(3, 33554439)] object @DtoPHP)
	{
		@DtoPHP = PHP.Core.PhpVariable.Copy(@DtoPHP, PHP.Core.CopyReason.PassedByCopy);
		if (!(@DtoPHP is objetoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		// Unlike buscar, the whole DTO goes to the base insert unchanged after the type check.
		return PHP.Core.PhpVariable.Copy(base.@nuevo(@__ctx, @DtoPHP), PHP.Core.CopyReason.ReturnedByCopy);
	}

	// static modificar function
	[System.Runtime.CompilerServices.SpecialName]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static object modificar(object instance, PHP.Core.PhpStack stack)
	{
		stack.CalleeName = "modificar";
		entradaLineaDao @this = (entradaLineaDao)instance;
		PHP.Core.ScriptContext @__ctx = stack.Context;
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return @this.@modificar(@__ctx, DtoPHP);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object @modificar(PHP.Core.ScriptContext @__ctx, [PHP.Core.DTypeSpec(3, 33554439)] object @DtoPHP)
	{
		@DtoPHP = PHP.Core.PhpVariable.Copy(@DtoPHP, PHP.Core.CopyReason.PassedByCopy);
		if (!(@DtoPHP is objetoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		// The update also passes the whole DTO to the base implementation.
		return PHP.Core.PhpVariable.Copy(base.@modificar(@__ctx, @DtoPHP), PHP.Core.CopyReason.ReturnedByCopy);
	}

	// static eliminar function
	[System.Runtime.CompilerServices.SpecialName]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static object eliminar(object instance, PHP.Core.PhpStack stack)
	{
		stack.CalleeName = "eliminar";
		entradaLineaDao @this = (entradaLineaDao)instance;
		PHP.Core.ScriptContext @__ctx = stack.Context;
		// The static twin reads the argument as objeto, and the instance overload receives it as
		// DtoPHP.
		object @objeto = stack.PeekValue(1);
		stack.RemoveFrame();
		return @this.@eliminar(@__ctx, @objeto);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object @eliminar(PHP.Core.ScriptContext @__ctx, [PHP.Core.DTypeSpec(3, 33554439)] object @DtoPHP)
	{
		@DtoPHP = PHP.Core.PhpVariable.Copy(@DtoPHP, PHP.Core.CopyReason.PassedByCopy);
		if (!(@DtoPHP is objetoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		// The delete passes the whole DTO to the base implementation.
		return PHP.Core.PhpVariable.Copy(base.@eliminar(@__ctx, @DtoPHP), PHP.Core.CopyReason.ReturnedByCopy);
	}

	// static tabla function
	[System.Runtime.CompilerServices.SpecialName]
	protected static object tabla(object instance, PHP.Core.PhpStack stack)
	{
		stack.CalleeName = "tabla";
		entradaLineaDao @this = (entradaLineaDao)instance;
		PHP.Core.ScriptContext @__ctx = stack.Context;
		stack.RemoveFrame();
		return @this.@tabla(@__ctx);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	protected override object @tabla(PHP.Core.ScriptContext @__ctx)
	{
		// This name must match the entradas_lineas prefix in pre_select's join condition and the
		// table passed to seleccionaArticulo.
		return "entradas_lineas";
	}

	// static getDtoPHP function
	[System.Runtime.CompilerServices.SpecialName]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static object getDtoPHP(object instance, PHP.Core.PhpStack stack)
	{
		stack.CalleeName = "getDtoPHP";
		entradaLineaDao @this = (entradaLineaDao)instance;
		PHP.Core.ScriptContext @__ctx = stack.Context;
		stack.RemoveFrame();
		return @this.@getDtoPHP(@__ctx);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object @getDtoPHP(PHP.Core.ScriptContext @__ctx)
	{
		// Returns a new, constructed DTO of the same type buscar uses for filters, so callers get
		// a blank object that fits this table.
		entradaLineaDtoPHP dto = new entradaLineaDtoPHP(@__ctx, true);
		dto.@__construct(@__ctx);
		return dto;
	}

	// static obtenerMap function
	[System.Runtime.CompilerServices.SpecialName]
	protected static object obtenerMap(object instance, PHP.Core.PhpStack stack)
	{
		stack.CalleeName = "obtenerMap";
		entradaLineaDao @this = (entradaLineaDao)instance;
		PHP.Core.ScriptContext @__ctx = stack.Context;
		stack.RemoveFrame();
		return @this.@obtenerMap(@__ctx);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	protected override object @obtenerMap(PHP.Core.ScriptContext @__ctx)
	{
		// Keys are DTO property names and values are Columna objects pairing a column name with
		// its type. For example, "Cantidad" maps to Columna("cantidad", "DECIMAL").
		object map = new PHP.Core.PhpArray(0, 0);
		Columna columnaId = new Columna(@__ctx, true);
		// ENTERO columns here are Id, IdEntrada, IdArticuloDet and IdImpuesto; Cantidad,
		// PrecioCoste and PorDes are DECIMAL.
		columnaId.@__construct(@__ctx, "id", "ENTERO");
		PHP.Core.Operators.SetItemExact(columnaId, "Id", ref map, -840517657);
		Columna columnaIdEntrada = new Columna(@__ctx, true);
		columnaIdEntrada.@__construct(@__ctx, "id_entrada", "ENTERO");
		PHP.Core.Operators.SetItemExact(columnaIdEntrada, "IdEntrada", ref map, 45599353);
		Columna columnaIdArticuloDet = new Columna(@__ctx, true);
		columnaIdArticuloDet.@__construct(@__ctx, "id_articulo_det", "ENTERO");
		PHP.Core.Operators.SetItemExact(columnaIdArticuloDet, "IdArticuloDet", ref map, 1348698969);
		Columna columnaCantidad = new Columna(@__ctx, true);
		columnaCantidad.@__construct(@__ctx, "cantidad", "DECIMAL");
		PHP.Core.Operators.SetItemExact(columnaCantidad, "Cantidad", ref map, -21213911);
		Columna columnaPrecioCoste = new Columna(@__ctx, true);
		columnaPrecioCoste.@__construct(@__ctx, "precio_coste", "DECIMAL");
		PHP.Core.Operators.SetItemExact(columnaPrecioCoste, "PrecioCoste", ref map, -1820880990);
		Columna columnaPorDes = new Columna(@__ctx, true);
		columnaPorDes.@__construct(@__ctx, "por_des", "DECIMAL");
		PHP.Core.Operators.SetItemExact(columnaPorDes, "PorDes", ref map, -1217013583);
		Columna columnaIdImpuesto = new Columna(@__ctx, true);
		columnaIdImpuesto.@__construct(@__ctx, "id_impuesto", "ENTERO");
		PHP.Core.Operators.SetItemExact(columnaIdImpuesto, "IdImpuesto", ref map, -804494278);
		// The map is stored before base.obtenerMap runs, so the base implementation already sees
		// this table's columns when it is called.
		PHP.Core.Operators.SetObjectFieldDirect(PHP.Core.PhpVariable.Copy(map, PHP.Core.CopyReason.Assigned), this, mapDtoPHPBd, "mapDtoPHPBd", TypeDescriptor);
		base.@obtenerMap(@__ctx);
		return null;
	}
}
