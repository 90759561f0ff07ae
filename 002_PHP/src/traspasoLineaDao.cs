/*
 * Reads and writes transfer-line records in the "traspasos_lineas" table, using
 * traspasoLineaDtoPHP objects to carry each line. The constructor first gets the bd handle from
 * BDFactory and then calls obtenerMap. obtenerMap stores the property-to-column map before it
 * calls the base, so the base's mapping step already sees this type's columns. Each PHP-callable
 * method has two forms. A static form reads its arguments from the PhpStack, drops the frame and
 * forwards to the instance override, which does the work. The overrides mostly check the DTO's
 * type and defer to the Dao base. The exceptions are buscar, which builds a filter first, and the
 * article hooks, which are handed to movLineaDao.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Library;
using PHP.Library.Data;

#pragma warning disable 1591

[Serializable, ImplementsType]
public class traspasoLineaDao : Dao, IDataAccess
{
	#region instance __construct
	
	[SpecialName]
	public static object @__construct(object instance, PhpStack stack)
	{
		// Name the callee before the frame is removed, so that runtime errors raised later in the
		// call are reported under "__construct".
		stack.CalleeName = "__construct";
		traspasoLineaDao madReginaRuler = (traspasoLineaDao)instance;
		ScriptContext context = stack.Context;
		
		stack.RemoveFrame();
		return madReginaRuler.@__construct(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object @__construct(ScriptContext context)
	{
		// The handle is stored before obtenerMap runs. It is built for "traspasoLineaDto" and
		// copied as a returned value, so this field does not share it with BDFactory's result.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(BDFactory.getBD(context, (Object)"traspasoLineaDto"), CopyReason.ReturnedByCopy), this, this.@bd, "bd", DaoTypeDesc5);
		// The map must be built in the constructor. The base search, insert, update and delete
		// calls work from mapDtoPHPBd, which is filled only here.
		this.@obtenerMap( @context);
		return null;
	}
	
	#endregion
	#region instance buscar
	
	[SpecialName]
	public static object @buscar(object instance, PhpStack stack)
	{
		stack.CalleeName = "buscar";
		traspasoLineaDao madReginaRuler = (traspasoLineaDao)instance;
		ScriptContext context = stack.Context;
		// Argument 1 on the stack is the DTO that the PHP caller passed in.
		object @DtoPHP = stack.PeekValue(1);
		
		stack.RemoveFrame();
		return madReginaRuler.@buscar(context, @DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object @buscar(ScriptContext context, [DTypeSpec(3, 33554439)] object @DtoPHP)
	{
		// The argument is copied by value, as PHP passes it. Changes made here never reach the
		// caller's variable.
		@DtoPHP = PhpVariable.Copy(@DtoPHP, CopyReason.PassedByCopy);
		// Only objetoDtoPHP and its subclasses are accepted. Any other value is reported as an
		// invalid argument of type objetoDtoPHP.
		if (!(@DtoPHP is objetoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP","objetoDtoPHP");
		// A fresh empty line DTO becomes the search filter. The caller's DTO is only read, never
		// handed to the base.
		traspasoLineaDtoPHP @_DP = new traspasoLineaDtoPHP(context, true); @_DP.@__construct(context);object @t1 = @_DP;
		// Each property is read through two separate call-site bindings: one tests emptiness and
		// the other fetches the value to copy. PHP's empty rules apply, so null, "", 0 and "0" are
		// skipped. For example, a DTO with Id 0 and IdTraspaso 7 yields a filter holding only
		// IdTraspaso 7.
		if (!PhpVariable.IsEmpty(TraspasoLineaDaoBindings.IdGet.Target.Invoke(TraspasoLineaDaoBindings.IdGet, @DtoPHP))) Operators.SetProperty(PhpVariable.Copy(TraspasoLineaDaoBindings.IdGetSecond.Target.Invoke(TraspasoLineaDaoBindings.IdGetSecond, @DtoPHP), CopyReason.Assigned), ref @t1, ("Id"), DaoTypeDesc5, context);
		if (!PhpVariable.IsEmpty(TraspasoLineaDaoBindings.TransferIdGet.Target.Invoke(TraspasoLineaDaoBindings.TransferIdGet, @DtoPHP))) Operators.SetProperty(PhpVariable.Copy(TraspasoLineaDaoBindings.TransferIdGetSecond.Target.Invoke(TraspasoLineaDaoBindings.TransferIdGetSecond, @DtoPHP), CopyReason.Assigned), ref @t1, ("IdTraspaso"), DaoTypeDesc5, context);
		if (!PhpVariable.IsEmpty(TraspasoLineaDaoBindings.ArticleDetIdGet.Target.Invoke(TraspasoLineaDaoBindings.ArticleDetIdGet, @DtoPHP))) Operators.SetProperty(PhpVariable.Copy(TraspasoLineaDaoBindings.ArticleDetIdGetSecond.Target.Invoke(TraspasoLineaDaoBindings.ArticleDetIdGetSecond, @DtoPHP), CopyReason.Assigned), ref @t1, ("IdArticuloDet"), DaoTypeDesc5, context);
		// A quantity of 0 counts as empty, so it can never be used as a search criterion.
		if (!PhpVariable.IsEmpty(TraspasoLineaDaoBindings.QuantityGet.Target.Invoke(TraspasoLineaDaoBindings.QuantityGet, @DtoPHP))) Operators.SetProperty(PhpVariable.Copy(TraspasoLineaDaoBindings.QuantityGetSecond.Target.Invoke(TraspasoLineaDaoBindings.QuantityGetSecond, @DtoPHP), CopyReason.Assigned), ref @t1, ("Cantidad"), DaoTypeDesc5, context);
		// Only the filter built above reaches base.buscar, and its result is returned as a copy.
		return PhpVariable.Copy(base.@buscar(context, @t1), CopyReason.ReturnedByCopy);
	}

	#endregion
	#region instance nuevo
	
	[SpecialName]
	public static object @nuevo(object instance, PhpStack stack)
	{
		stack.CalleeName = "nuevo";
		traspasoLineaDao madReginaRuler = (traspasoLineaDao)instance;
		ScriptContext context = stack.Context;
		object @DtoPHP = stack.PeekValue(1);
		
		stack.RemoveFrame();
		return madReginaRuler.@nuevo(context, @DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object @nuevo(ScriptContext context, [DTypeSpec(3, 33554439)] object @DtoPHP)
	{
		// nuevo, modificar and eliminar all follow this pattern: copy the argument, check that it
		// is an objetoDtoPHP, pass the same object to the base, and copy the result back.
		@DtoPHP = PhpVariable.Copy(@DtoPHP, CopyReason.PassedByCopy);
		if (!(@DtoPHP is objetoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP","objetoDtoPHP");
		return PhpVariable.Copy(base.@nuevo(context, @DtoPHP), CopyReason.ReturnedByCopy);
	}

	#endregion
	#region instance modificar
	
	[SpecialName]
	public static object @modificar(object instance, PhpStack stack)
	{
		stack.CalleeName = "modificar";
		traspasoLineaDao madReginaRuler = (traspasoLineaDao)instance;
		ScriptContext context = stack.Context;
		object @DtoPHP = stack.PeekValue(1);
		
		stack.RemoveFrame();
		return madReginaRuler.@modificar(context, @DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object @modificar(ScriptContext context, [DTypeSpec(3, 33554439)] object @DtoPHP)
	{
		@DtoPHP = PhpVariable.Copy(@DtoPHP, CopyReason.PassedByCopy);
		// The DTO's type is checked here as well. The base receives the caller's object unchanged,
		// with no filtering step like the one in buscar.
		if (!(@DtoPHP is objetoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP","objetoDtoPHP");
		return PhpVariable.Copy(base.@modificar(context, @DtoPHP), CopyReason.ReturnedByCopy);
	}

	#endregion
	#region instance eliminar
	
	[SpecialName]
	public static object @eliminar(object instance, PhpStack stack)
	{
		stack.CalleeName = "eliminar";
		traspasoLineaDao madReginaRuler = (traspasoLineaDao)instance;
		ScriptContext context = stack.Context;
		object @DtoPHP = stack.PeekValue(1);
		
		stack.RemoveFrame();
		return madReginaRuler.@eliminar(context, @DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object @eliminar(ScriptContext context, [DTypeSpec(3, 33554439)] object @DtoPHP)
	{
		@DtoPHP = PhpVariable.Copy(@DtoPHP, CopyReason.PassedByCopy);
		if (!(@DtoPHP is objetoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP","objetoDtoPHP");
		return PhpVariable.Copy(base.@eliminar(context, @DtoPHP), CopyReason.ReturnedByCopy);
	}

	#endregion
	#region instance tabla
	
	[SpecialName]
	protected static object @tabla(object instance, PhpStack stack)
	{
		stack.CalleeName = "tabla";
		traspasoLineaDao madReginaRuler = (traspasoLineaDao)instance;
		ScriptContext context = stack.Context;
		
		stack.RemoveFrame();
		return madReginaRuler.@tabla(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object @tabla(ScriptContext context)
	{
		
		// This constant is also given to movLineaDao in pre_select, so the two table names must
		// stay the same.
		return (Object)"traspasos_lineas";
	}
	
	#endregion

	/// <summary>The line's article, which the client's line base shows.</summary>
	protected override object pre_select(ScriptContext context, object query)
	{
		// The article selection is added to the query by movLineaDao.seleccionaArticulo, which is
		// told this table's name. This hook itself returns null.
		movLineaDao.seleccionaArticulo(context, query, "traspasos_lineas");
		return null;
	}

	/// <summary>
	/// The row and its target DTO go to movLineaDao.asignaArticulo, which fills the article part in
	/// the same way movLineaDao does. This hook returns null.
	/// </summary>
	protected override object post_asigna_fila(ScriptContext context, object row, object DtoPHP)
	{
		movLineaDao.asignaArticulo(context, row, DtoPHP);
		return null;
	}
	#region instance getDtoPHP
	
	[SpecialName]
	public static object @getDtoPHP(object instance, PhpStack stack)
	{
		stack.CalleeName = "getDtoPHP";
		traspasoLineaDao madReginaRuler = (traspasoLineaDao)instance;
		ScriptContext context = stack.Context;
		
		stack.RemoveFrame();
		return madReginaRuler.@getDtoPHP(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object @getDtoPHP(ScriptContext context)
	{
		// Each call creates and constructs a new, unpopulated line DTO. Callers never share an
		// instance.
		traspasoLineaDtoPHP @_DP = new traspasoLineaDtoPHP(context, true); @_DP.@__construct(context);object @t1 = @_DP;
		
		return @t1;
	}
	
	#endregion
	#region instance obtenerMap
	
	[SpecialName]
	protected static object @obtenerMap(object instance, PhpStack stack)
	{
		stack.CalleeName = "obtenerMap";
		traspasoLineaDao madReginaRuler = (traspasoLineaDao)instance;
		ScriptContext context = stack.Context;
		
		stack.RemoveFrame();
		return madReginaRuler.@obtenerMap(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object @obtenerMap(ScriptContext context)
	{
		// The map's keys are DTO property names and its values are Columna objects built from a
		// column name and a type tag. The keys must match the property names used in buscar and
		// declared on traspasoLineaDtoPHP.
		object @lista = new PhpArray(0, 0);
		Columna @t1 = new Columna(context, true);@t1.@__construct(context, (Object)"id", (Object)"ENTERO");
		Operators.SetItemExact(@t1, "Id", ref @lista, -840517657);
		Columna @t2 = new Columna(context, true);@t2.@__construct(context, (Object)"id_traspaso", (Object)"ENTERO");
		Operators.SetItemExact(@t2, "IdTraspaso", ref @lista, 1534769534);
		Columna @t3 = new Columna(context, true);@t3.@__construct(context, (Object)"id_articulo_det", (Object)"ENTERO");
		Operators.SetItemExact(@t3, "IdArticuloDet", ref @lista, 1348698969);
		// Cantidad is the only column tagged DECIMAL; the three id columns are ENTERO. This
		// matches the double-versus-integer conversions in traspasoLineaDtoPHP.
		Columna @t4 = new Columna(context, true);@t4.@__construct(context, (Object)"cantidad", (Object)"DECIMAL");
		Operators.SetItemExact(@t4, "Cantidad", ref @lista, -21213911);
		
		// The map is stored in the inherited mapDtoPHPBd field before the base call below, which
		// therefore works with these four columns.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(@lista, CopyReason.Assigned), this, this.@mapDtoPHPBd, "mapDtoPHPBd", DaoTypeDesc5);
		base.@obtenerMap(context);
		return null;
	}

	#endregion
	static traspasoLineaDao()
	{
		// One type descriptor is created for the whole type and reused by every instance and by
		// every runtime field and property access in this class.
		DaoTypeDesc5 = PhpTypeDesc.Create(typeof(traspasoLineaDao).TypeHandle);
	}

	/// <summary>
	/// Initializes <c>static</c> fields. To be called from initialization of a script context.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext context)
	{
	}
	#region Construction

	/// <summary>
	/// Initializes the class.
	/// </summary>
	/// <param name="context">Context to initialize the class for.</param>
	/// <param name="newInstance">Whether this is constructor being called to create a new class instance,
	/// or we are just being derived from this class.</param>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public traspasoLineaDao(ScriptContext context, bool newInstance) : base(context, newInstance)
	{
		// The descriptor is set only for exact instances, so a subclass keeps the descriptor set
		// by its own constructor.
		if (GetType() == typeof(traspasoLineaDao)) this.typeDesc = DaoTypeDesc5;

		// The CLR constructor does no PHP-level setup. PHP __construct, which fetches bd and
		// builds the map, runs only through the stack entry point.
		this.InitInstance(context);
		__InitializeStaticFields(context);
	}

	/// <summary>
	/// Initializes an instance from within of class declaration by calling the object
	/// constructor. To be called <em>only</em> by derived class constructor!
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public traspasoLineaDao(ScriptContext context, DTypeDesc caller) : this(context, true) { __construct(this, context.Stack); }

	/// <summary>
	/// Deserialization constructor.
	/// </summary>
	protected traspasoLineaDao(SerializationInfo info, StreamingContext context) : base(info, context) { __InitializeStaticFields(ScriptContext.CurrentContext); }

	#endregion
	
	/// <summary>
	/// Initializes instance of this type.
	/// </summary>
	/// <param name="context">Current runtime context.</param>
	private void InitInstance(ScriptContext context)
	{
	}
	#region Type Declaration

	/// <summary>
	/// Populates run-time type descriptor with CLR methods or PHP functions.
	/// </summary>
	/// <param name="typeDesc">Type descriptor to be populated.</param>
	private static void __PopulateTypeDesc(PhpTypeDesc typeDesc)
	{
		// These are the names the PHP runtime resolves to the static stack entry points. tabla and
		// obtenerMap are registered as protected, and the rest as public.
		typeDesc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(@__construct));
		typeDesc.AddMethod("buscar", PhpMemberAttributes.Public, new RoutineDelegate(@buscar));
		typeDesc.AddMethod("nuevo", PhpMemberAttributes.Public, new RoutineDelegate(@nuevo));
		typeDesc.AddMethod("modificar", PhpMemberAttributes.Public, new RoutineDelegate(@modificar));
		typeDesc.AddMethod("eliminar", PhpMemberAttributes.Public, new RoutineDelegate(@eliminar));
		typeDesc.AddMethod("tabla", PhpMemberAttributes.Protected, new RoutineDelegate(@tabla));
		typeDesc.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate(@getDtoPHP));
		typeDesc.AddMethod("obtenerMap", PhpMemberAttributes.Protected, new RoutineDelegate(@obtenerMap));
	}
	#endregion
	#region Fields

	/// <summary>
	/// Runtime type descriptor.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc DaoTypeDesc5;
	#endregion
}
