/*
 * Exposes PHP-callable operations on the lines of a goods-in document, each of which checks its
 * argument and hands it to a dao object. Construction has a fixed order: the instance constructor
 * puts an empty reference in dao, and then __construct fills it from DaoFactory. Each PHP method
 * has two overloads. A static one takes its arguments off the PhpStack, and an instance one copies
 * and type-checks the argument, wraps it in a PhpReference and dispatches through a cached call
 * site on the dao. The static constructor builds the type descriptor that the field accesses, call
 * sites and constructors all share.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using PHP.Core;
using PHP.Core.Binders;
using PHP.Core.Reflection;

/// <summary>
/// Service for the lines of a goods-in document. EntradasBean.buscar uses it to fetch each
/// document's lines for the totals. Every operation passes a line DTO to the dao obtained from
/// DaoFactory under "entradaLineaDto".
/// </summary>
[Serializable]
[ImplementsType()]
public class EntradasLineasBean : PhpObject {
	/// <summary>
	/// Holds the dao as a PhpReference rather than the dao itself. Every forwarding method reads it
	/// through GetObjectFieldDirect with this class's descriptor, so it must be set before any of
	/// them runs.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	private PhpReference dao;
	/// <summary>
	/// Built once in the static constructor. It serves as the class context for every dao field
	/// access and every call-site binding in EntradasLineasBeanBinders.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc EntradasLineasTypeDesc;
		#region Construct and Destruct
		/// <summary>
		/// Static entry point used by the type descriptor. It records the callee name, reads the
		/// context and removes the stack frame, then runs the instance overload with no stack
		/// involvement.
		/// </summary>
		[SpecialName]
		public static object __construct(object instance, PhpStack stack) {
			stack.CalleeName = "__construct";
			EntradasLineasBean bean = (EntradasLineasBean)instance;
			ScriptContext context = stack.Context;
			stack.RemoveFrame();
			return bean.__construct(context);
		}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object __construct(ScriptContext __php_context) {
		// The factory result is copied before being stored so this bean holds its own value in
		// dao; every other method reads dao.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(DaoFactory.getDao(__php_context, "entradaLineaDto"), CopyReason.ReturnedByCopy), this, dao, "dao", EntradasLineasTypeDesc);
		return null;
	}
		#endregion

		#region getDtoPHP()

		[SpecialName]
		public static object getDtoPHP(object instance, PhpStack stack) {
			stack.CalleeName = "getDtoPHP";
			EntradasLineasBean bean = (EntradasLineasBean)instance;
			ScriptContext context = stack.Context;
			stack.RemoveFrame();
			return bean.getDtoPHP(context);
		}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object getDtoPHP(ScriptContext __php_context) {
		// Takes no argument and returns whatever the dao's getDtoPHP returns, unchanged.
		return EntradasLineasBeanBinders.GetDtoPhpCall.Target(
			EntradasLineasBeanBinders.GetDtoPhpCall,
			Operators.GetObjectFieldDirect(this, dao, "dao", EntradasLineasTypeDesc, false),
			__php_context
		);
	}
		#endregion

		#region listar($DtoPHP)

		[SpecialName]
		public static object listar(object instance, PhpStack stack) {
			stack.CalleeName = "listar";
			EntradasLineasBean bean = (EntradasLineasBean)instance;
			ScriptContext context = stack.Context;
			// The first argument is read with PeekValue(1) before RemoveFrame, because the frame
			// holding it is gone after the next line.
			object DtoPHP = stack.PeekValue(1);
			stack.RemoveFrame();
			return bean.listar(context, DtoPHP);
		}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object listar(ScriptContext __php_context, object DtoPHP) {
		// Gives the argument PHP by-value semantics before it is checked, so the later checks and
		// the dao work on this method's own value.
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		// The argument must be an entradaLineaDtoPHP; other types raise a PHP invalid-argument
		// warning, and the call then carries on with the same value.
		if (!(DtoPHP is entradaLineaDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "entradaLineaDtoPHP");
		// The dao receives the argument wrapped in a fresh PhpReference, not the bare value.
		PhpReference DtoPHP_ref = new PhpReference( DtoPHP );
		// listar and buscar use separate call sites but both end at the dao's search method.
		return EntradasLineasBeanBinders.BuscarCallA.Target(
			EntradasLineasBeanBinders.BuscarCallA,
			Operators.GetObjectFieldDirect(this, dao, "dao", EntradasLineasTypeDesc, false),
			__php_context,
			DtoPHP_ref
		);
	}
		#endregion

		#region buscar($DtoPHP)

		[SpecialName]
		public static object buscar(object instance, PhpStack stack) {
			stack.CalleeName = "buscar";
			EntradasLineasBean bean = (EntradasLineasBean)instance;
			ScriptContext context = stack.Context;
			object DtoPHP = stack.PeekValue(1);
			stack.RemoveFrame();
			return bean.buscar(context, DtoPHP);
		}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object buscar(ScriptContext __php_context, object DtoPHP) {
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		// The check matches the one in listar: a wrong type raises the warning, but the value
		// still reaches the dao's search.
		if (!(DtoPHP is entradaLineaDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "entradaLineaDtoPHP");
		PhpReference DtoPHP_ref = new PhpReference( DtoPHP );
		// BuscarCallB is bound exactly like BuscarCallA but is a separate site, so its dispatch
		// cache is independent of the one listar uses.
		return EntradasLineasBeanBinders.BuscarCallB.Target(
			EntradasLineasBeanBinders.BuscarCallB,
			Operators.GetObjectFieldDirect(this, dao, "dao", EntradasLineasTypeDesc, false),
			__php_context,
			DtoPHP_ref
		);
	}
		#endregion

		#region nuevo($DtoPHP)

		[SpecialName]
		public static object nuevo(object instance, PhpStack stack) {
			stack.CalleeName = "nuevo";
			EntradasLineasBean bean = (EntradasLineasBean)instance;
			ScriptContext context = stack.Context;
			object DtoPHP = stack.PeekValue(1);
			stack.RemoveFrame();
			return bean.nuevo(context, DtoPHP);
		}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object nuevo(ScriptContext __php_context, object DtoPHP) {
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is entradaLineaDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "entradaLineaDtoPHP");
		PhpReference DtoPHP_ref = new PhpReference( DtoPHP );
		// Forwards to the dao's nuevo, and its result goes back to the PHP caller as is.
		return EntradasLineasBeanBinders.NuevoCall.Target(
			EntradasLineasBeanBinders.NuevoCall,
			Operators.GetObjectFieldDirect(this, dao, "dao", EntradasLineasTypeDesc, false),
			__php_context,
			DtoPHP_ref
		);
	}
		#endregion

		#region modificar($DtoPHP)

		[SpecialName]
		public static object modificar(object instance, PhpStack stack) {
			stack.CalleeName = "modificar";
			EntradasLineasBean bean = (EntradasLineasBean)instance;
			ScriptContext context = stack.Context;
			object DtoPHP = stack.PeekValue(1);
			stack.RemoveFrame();
			return bean.modificar(context, DtoPHP);
		}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object modificar(ScriptContext __php_context, object DtoPHP) {
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is entradaLineaDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "entradaLineaDtoPHP");
		PhpReference DtoPHP_ref = new PhpReference( DtoPHP );
		// Same flow as nuevo, but it dispatches to the dao's modificar.
		return EntradasLineasBeanBinders.ModificarCall.Target(
			EntradasLineasBeanBinders.ModificarCall,
			Operators.GetObjectFieldDirect(this, dao, "dao", EntradasLineasTypeDesc, false),
			__php_context,
			DtoPHP_ref
		);
	}
		#endregion

		#region eliminar($DtoPHP)

		[SpecialName]
		public static object eliminar(object instance, PhpStack stack) {
			stack.CalleeName = "eliminar";
			EntradasLineasBean bean = (EntradasLineasBean)instance;
			ScriptContext context = stack.Context;
			object DtoPHP = stack.PeekValue(1);
			stack.RemoveFrame();
			return bean.eliminar(context, DtoPHP);
		}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object eliminar(ScriptContext __php_context, object DtoPHP) {
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is entradaLineaDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "entradaLineaDtoPHP");
		PhpReference DtoPHP_ref = new PhpReference( DtoPHP );
		// Same flow as nuevo, but it dispatches to the dao's eliminar.
		return EntradasLineasBeanBinders.EliminarCall.Target(
			EntradasLineasBeanBinders.EliminarCall,
			Operators.GetObjectFieldDirect(this, dao, "dao", EntradasLineasTypeDesc, false),
			__php_context,
			DtoPHP_ref
		);
	}
		#endregion

		#region __InitializeStaticFields
		/// <summary>
		/// Runs before any member of the class is touched. Because the binder fields read
		/// EntradasLineasTypeDesc, the descriptor exists before any call site is created.
		/// </summary>
		static EntradasLineasBean() {
			EntradasLineasTypeDesc = PhpTypeDesc.Create(typeof(EntradasLineasBean).TypeHandle);
		}

		/// <summary>
		/// Each constructor calls this, but it has no body because the class declares no PHP static
		/// fields.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void __InitializeStaticFields(ScriptContext __php_context) {
		}
		#endregion
	
		#region Construct and Destruct
		/// <summary>
		/// Sets up the object without running the PHP __construct, so dao is left as the empty
		/// reference from InitializeFields. Callers that need a usable bean must use the
		/// two-argument overload that takes a caller, or call __construct themselves.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public EntradasLineasBean(ScriptContext __php_context, bool __newInstanceOfDerivedType) : base(__php_context, __newInstanceOfDerivedType) {
			// Only an exact instance of this class takes this descriptor; derived types keep their
			// own.
			if (GetType() == typeof(EntradasLineasBean)) typeDesc = EntradasLineasTypeDesc;
			InitializeFields(__php_context);
			__InitializeStaticFields(__php_context);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public EntradasLineasBean(ScriptContext __php_context, DTypeDesc __caller) : this(__php_context, true) {
			// Goes through the static stub, which removes a frame from the context's stack before
			// running the instance __construct. The context stack therefore needs a frame
			// available for it.
			__construct(this, __php_context.Stack);
		}

		/// <summary>
		/// Deserialization path: it runs neither InitializeFields nor __construct, and only repeats
		/// the (empty) static initialization.
		/// </summary>
		protected EntradasLineasBean(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) {
			__InitializeStaticFields( ScriptContext.CurrentContext);
		}

		private void InitializeFields(ScriptContext __php_context) {
			// dao must be a reference object before __construct runs, because the factory result
			// is written into it there.
			this.dao = new PhpSmartReference();
		}

		/// <summary>
		/// Registers the PHP-visible methods with their static stubs and exposes dao as a private
		/// PHP property. Through that property, reflective reads and writes reach the field via
		/// GetDao and SetDao.
		/// </summary>
		private static void __PopulateTypeDesc(PhpTypeDesc desc) {
			desc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate (__construct));
			desc.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate (getDtoPHP));
			desc.AddMethod("listar", PhpMemberAttributes.Public, new RoutineDelegate (listar));
			desc.AddMethod("buscar", PhpMemberAttributes.Public, new RoutineDelegate (buscar));
			desc.AddMethod("nuevo", PhpMemberAttributes.Public, new RoutineDelegate (nuevo));
			desc.AddMethod("modificar", PhpMemberAttributes.Public, new RoutineDelegate (modificar));
			desc.AddMethod("eliminar", PhpMemberAttributes.Public, new RoutineDelegate (eliminar));
			desc.AddProperty("dao", PhpMemberAttributes.Private, new GetterDelegate (GetDao), new SetterDelegate (SetDao));
		}
		#endregion
	
		#region Properties Accessors (inherited)

		/// <summary>
		/// Returns the PhpReference object itself, not the dao stored in it.
		/// </summary>
		internal static object GetDao(object instance) {
			return ((EntradasLineasBean)instance).dao;
		}

		/// <summary>
		/// The cast requires a PhpReference; any other value throws InvalidCastException and leaves
		/// dao unchanged.
		/// </summary>
		internal static void SetDao(object instance, object value) {
			((EntradasLineasBean)instance).dao = (PhpReference)value;
		}
		#endregion
	
	}

/// <summary>
/// Call sites for EntradasLineasBean, bound with its class context. Each takes (site, dao,
/// ScriptContext[, argument]).
/// </summary>
internal static class EntradasLineasBeanBinders
{
	/// <summary>
	/// Created on first use of this class and shared by all bean instances. GetDtoPhpCall binds a
	/// call with no argument, while every other site binds a call with one argument.
	/// </summary>
	public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> GetDtoPhpCall =
		CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, EntradasLineasBean.EntradasLineasTypeDesc, typeof(object)));
	public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> BuscarCallA =
		CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, EntradasLineasBean.EntradasLineasTypeDesc, typeof(object)));
	public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> BuscarCallB =
		CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, EntradasLineasBean.EntradasLineasTypeDesc, typeof(object)));
	public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> NuevoCall =
		CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, EntradasLineasBean.EntradasLineasTypeDesc, typeof(object)));
	public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> ModificarCall =
		CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, EntradasLineasBean.EntradasLineasTypeDesc, typeof(object)));
	public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> EliminarCall =
		CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, EntradasLineasBean.EntradasLineasTypeDesc, typeof(object)));
}
