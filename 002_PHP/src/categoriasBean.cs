/*
 * Forwards category operations from PHP code to a dao object, which __construct obtains from
 * DaoFactory.getDao with the key "categoriaDto". listar, buscar, nuevo, modificar and eliminar
 * each copy their argument, report it through PhpException.InvalidArgumentType unless it is a
 * categoriaDtoPHP, and wrap it in a new PhpReference. Each then hands it with the dao to its own
 * CategoriasBeanBindings call and returns that result unchanged. getDtoPHP does the same without
 * an argument. Each method has a static twin that takes arguments from the PhpStack, removes the
 * frame and calls it.
 */
using System;
using System.ComponentModel;
using PHP.Core;
using PHP.Core.Reflection;

[Serializable]
[ImplementsType()]
public class CategoriasBean : PhpObject
{
	#region PHP Class Members
	/// <summary>
	/// The bean's only instance state. Every operation reads it at call time, so replacing it
	/// through SetDaoProperty redirects all later calls.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	private PHP.Core.PhpReference dao;

	#endregion

	#region Constructors

	static CategoriasBean()
	{
		ClassTypeDesc = PhpTypeDesc.Create(typeof(CategoriasBean).TypeHandle);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext context)
	{
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public CategoriasBean(ScriptContext/*!*/ context, bool newInstance) 
		: base(context, newInstance)
	{

		// Only an exact CategoriasBean takes ClassTypeDesc. A subclass keeps the typeDesc set by
		// its own construction.
		if (GetType() == typeof(CategoriasBean)) typeDesc = ClassTypeDesc;
		InitFields(context);
		__InitializeStaticFields(context);

	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public CategoriasBean(ScriptContext context, DTypeDesc caller) 
		: this(context, true)
	{
		// Only this constructor runs __construct, so only it sets dao. An instance made with the
		// (context, newInstance) constructor alone keeps the fresh cell from InitFields until
		// __construct is called.
		__construct(this, context.Stack); // implicit call

	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	protected CategoriasBean(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context)
	{
		// Neither InitFields nor __construct runs here, so dao holds whatever base(info, context)
		// leaves in it.
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}


	private void InitFields(ScriptContext/*!*/ context)
	{
		// A fresh cell per instance, so two beans never share the dao cell itself.
		this.dao = new PHP.Core.PhpSmartReference();
	}

	#endregion
	#region Type Declaration

	private static void __PopulateTypeDesc(PhpTypeDesc/*!*/ type)	
	{
		type.AddMethod("__construct", PhpMemberAttributes.Public | PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));		
		type.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate(getDtoPHP));		
		type.AddMethod("listar", PhpMemberAttributes.Public, new RoutineDelegate(listar));		
		type.AddMethod("buscar", PhpMemberAttributes.Public, new RoutineDelegate(buscar));		
		type.AddMethod("nuevo", PhpMemberAttributes.Public, new RoutineDelegate(nuevo));		
		type.AddMethod("modificar", PhpMemberAttributes.Public, new RoutineDelegate(modificar));		
		type.AddMethod("eliminar", PhpMemberAttributes.Public, new RoutineDelegate(eliminar));		
		// dao is registered as Private, matching its C# declaration, while the seven methods are
		// Public.
		type.AddProperty("dao", PhpMemberAttributes.Private, new GetterDelegate(GetDaoProperty), new SetterDelegate(SetDaoProperty));
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc ClassTypeDesc;


	#endregion
		
	#region Properties

	internal static object GetDaoProperty(object instance)
	{
		return ((CategoriasBean)instance).dao;
	}

	/// <summary>
	/// Assigns a new cell instead of updating the old one. A value that is not a PhpReference
	/// throws InvalidCastException.
	/// </summary>
	internal static void SetDaoProperty(object instance, object value)
	{
		((CategoriasBean)instance).dao = (PhpReference)value;
	}

	#endregion	

	#region Methods

		#region __construct
		[EditorBrowsable(EditorBrowsableState.Never)] 
		public virtual object __construct(ScriptContext/*!*/ context)
		{
						// Overwrites dao each time it runs, so calling __construct again replaces
						// the dao with a new getDao result. That result passes through a
						// ReturnedByCopy copy before it is stored.
						Operators.SetObjectFieldDirect(PhpVariable.Copy(DaoFactory.getDao(context, "categoriaDto"), CopyReason.ReturnedByCopy), this, dao, "dao", ClassTypeDesc);
			return null;

		}


	[EditorBrowsable(EditorBrowsableState.Never)]
	public static object __construct(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "__construct";
		var @this = (CategoriasBean)instance;
		var context = stack.Context;
		stack.RemoveFrame();

		return @this.__construct(context);
	}
		#endregion
		#region getDtoPHP
		[EditorBrowsable(EditorBrowsableState.Never)] 
		public virtual object getDtoPHP(ScriptContext/*!*/ context)
		{
		
			// Takes no argument and returns whatever GetDtoCall yields for the current dao,
			// unchanged.
			return CategoriasBeanBindings.GetDtoCall.Target(CategoriasBeanBindings.GetDtoCall, Operators.GetObjectFieldDirect(this, dao, "dao", ClassTypeDesc, false), context);

		}


	[EditorBrowsable(EditorBrowsableState.Never)]
	public static object getDtoPHP(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getDtoPHP";
		var @this = (CategoriasBean)instance;
		var context = stack.Context;
		stack.RemoveFrame();

		return @this.getDtoPHP(context);
	}
		#endregion
		#region listar
		[EditorBrowsable(EditorBrowsableState.Never)] 
		public virtual object listar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554471)]object DtoPHP)
		{
			DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
			// The check names both the parameter and the expected class in the report. The same
			// check opens buscar, nuevo, modificar and eliminar.
			if (!(DtoPHP is categoriaDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "categoriaDtoPHP");
			
				// The target receives the argument inside this wrapper. Anything it assigns to
				// that reference lands in this local wrapper and never reaches the PHP caller's
				// variable.
				var _DtoPHP = new PhpReference(DtoPHP);
		
			// Dispatches through CategoriasBeanBindings.BuscarCall, a different binding from the
			// BuscarSecondCall that buscar uses.
			return CategoriasBeanBindings.BuscarCall.Target(CategoriasBeanBindings.BuscarCall, Operators.GetObjectFieldDirect(this, dao, "dao", ClassTypeDesc, false), context, _DtoPHP);

		}


	[EditorBrowsable(EditorBrowsableState.Never)]
	public static object listar(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "listar";
		var @this = (CategoriasBean)instance;
		var context = stack.Context;
			// PeekValue(1) takes the first PHP argument before RemoveFrame drops the frame it sits
			// in. The other wrappers read their argument the same way.
			var DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();

		return @this.listar(context,DtoPHP);
	}
		#endregion
		#region buscar
		[EditorBrowsable(EditorBrowsableState.Never)] 
		public virtual object buscar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554471)]object DtoPHP)
		{
			DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
			if (!(DtoPHP is categoriaDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "categoriaDtoPHP");
			
				var _DtoPHP = new PhpReference(DtoPHP);
		
			// Repeats listar's steps but dispatches through BuscarSecondCall. The dao used is the
			// one stored at the moment of the call.
			return CategoriasBeanBindings.BuscarSecondCall.Target(CategoriasBeanBindings.BuscarSecondCall, Operators.GetObjectFieldDirect(this, dao, "dao", ClassTypeDesc, false), context, _DtoPHP);

		}


	[EditorBrowsable(EditorBrowsableState.Never)]
	public static object buscar(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "buscar";
		var @this = (CategoriasBean)instance;
		var context = stack.Context;
			var DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();

		return @this.buscar(context,DtoPHP);
	}
		#endregion
		#region nuevo
		[EditorBrowsable(EditorBrowsableState.Never)] 
		public virtual object nuevo(ScriptContext/*!*/ context, [DTypeSpec(3, 33554471)]object DtoPHP)
		{
			DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
			if (!(DtoPHP is categoriaDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "categoriaDtoPHP");
			
				var _DtoPHP = new PhpReference(DtoPHP);
		
			// Same steps as listar, dispatching through NuevoCall. The caller gets NuevoCall's
			// result as it is.
			return CategoriasBeanBindings.NuevoCall.Target(CategoriasBeanBindings.NuevoCall, Operators.GetObjectFieldDirect(this, dao, "dao", ClassTypeDesc, false), context, _DtoPHP);

		}


	[EditorBrowsable(EditorBrowsableState.Never)]
	public static object nuevo(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "nuevo";
		var @this = (CategoriasBean)instance;
		var context = stack.Context;
			var DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();

		return @this.nuevo(context,DtoPHP);
	}
		#endregion
		#region modificar
		[EditorBrowsable(EditorBrowsableState.Never)] 
		public virtual object modificar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554471)]object DtoPHP)
		{
			DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
			if (!(DtoPHP is categoriaDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "categoriaDtoPHP");
			
				var _DtoPHP = new PhpReference(DtoPHP);
		
			// Same steps as listar, dispatching through ModificarCall. Only the binding differs
			// from nuevo.
			return CategoriasBeanBindings.ModificarCall.Target(CategoriasBeanBindings.ModificarCall, Operators.GetObjectFieldDirect(this, dao, "dao", ClassTypeDesc, false), context, _DtoPHP);

		}


	[EditorBrowsable(EditorBrowsableState.Never)]
	public static object modificar(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "modificar";
		var @this = (CategoriasBean)instance;
		var context = stack.Context;
			var DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();

		return @this.modificar(context,DtoPHP);
	}
		#endregion
		#region eliminar
		[EditorBrowsable(EditorBrowsableState.Never)] 
		public virtual object eliminar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554471)]object DtoPHP)
		{
			DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
			if (!(DtoPHP is categoriaDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "categoriaDtoPHP");
			
				var _DtoPHP = new PhpReference(DtoPHP);
		
			// Same steps as listar, dispatching through EliminarCall. Like the others, it returns
			// that binding's result without inspecting it.
			return CategoriasBeanBindings.EliminarCall.Target(CategoriasBeanBindings.EliminarCall, Operators.GetObjectFieldDirect(this, dao, "dao", ClassTypeDesc, false), context, _DtoPHP);

		}


	[EditorBrowsable(EditorBrowsableState.Never)]
	public static object eliminar(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "eliminar";
		var @this = (CategoriasBean)instance;
		var context = stack.Context;
			var DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();

		return @this.eliminar(context,DtoPHP);
	}
		#endregion
	#endregion
}
