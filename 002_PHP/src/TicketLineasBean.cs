/*
 * Wraps a ticket-line data-access object for PHP code. Construction fetches that object from
 * DaoFactory under the key "ticketLineaDto" and stores it in the private dao field, and each
 * operation method later reads that field and forwards to it. Every PHP-visible operation has a
 * static stack wrapper, registered in __PopulateTypeDesc, which unpacks the PHP call frame and
 * calls the typed instance method. listar, buscar, nuevo, modificar and eliminar share one shape:
 * copy the argument, require a ticketLineaDtoPHP, wrap it in a PhpReference and invoke the dao
 * through a dynamic call-site binder. dao must be set by __construct before any of them runs.
 */
#pragma warning disable 109
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using PHP.Core;
using PHP.Core.Reflection;

[Serializable]
[ImplementsType()]
public class TicketLineasBean : PhpObject {
	/// <summary>
	/// Holds the DAO that the operations delegate to. It starts as an empty PhpSmartReference from
	/// InitializeFields and is replaced by __construct.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	private PhpReference dao;
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc TypeDescriptor;
		#region Construct and Destruct
		[SpecialName]
		public static new object __construct(object instance, PhpStack stack) {
			stack.CalleeName = "__construct";
			TicketLineasBean bean = (TicketLineasBean)instance;
			ScriptContext context = stack.Context;
			stack.RemoveFrame();
			return bean.__construct(context);
		}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object __construct(ScriptContext __php_context) {
		// Stores the factory's result in dao through SetObjectFieldDirect with this type's
		// descriptor, after a ReturnedByCopy copy that gives it PHP by-value semantics.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(DaoFactory.getDao(__php_context, "ticketLineaDto"), CopyReason.ReturnedByCopy), this, dao, "dao", TypeDescriptor);
		return null;
	}
		#endregion

		#region getDtoPHP()

		[SpecialName]
		public static new object getDtoPHP(object instance, PhpStack stack) {
			stack.CalleeName = "getDtoPHP";
			TicketLineasBean bean = (TicketLineasBean)instance;
			ScriptContext context = stack.Context;
			stack.RemoveFrame();
			return bean.getDtoPHP(context);
		}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object getDtoPHP(ScriptContext __php_context) {
		// Returns whatever the dao's own call yields through the GetDtoPhpCall binder; the bean
		// adds no logic of its own.
		return TicketLineasBeanBinders.GetDtoPhpCall.Target(
			TicketLineasBeanBinders.GetDtoPhpCall,
			Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false),
			__php_context
		);
	}
		#endregion

		#region listar($DtoPHP)

		[SpecialName]
		public static new object listar(object instance, PhpStack stack) {
			stack.CalleeName = "listar";
			TicketLineasBean bean = (TicketLineasBean)instance;
			ScriptContext context = stack.Context;
			// The single argument is read with PeekValue(1) while the frame still exists, then
			// RemoveFrame drops that frame before the typed call.
			object DtoPHP = stack.PeekValue(1);
			stack.RemoveFrame();
			return bean.listar(context, DtoPHP);
		}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object listar(ScriptContext __php_context, [DTypeSpec(3, 33554531)] object DtoPHP) {
		// Copy gives the parameter PHP pass-by-value semantics. The type check then reports any
		// argument that is not a ticketLineaDtoPHP as an invalid argument type.
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is ticketLineaDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "ticketLineaDtoPHP");
		// The copy is wrapped in a fresh PhpReference so the binder receives a reference argument.
		// The caller's own variable is not that reference.
		PhpReference DtoPHP_ref = new PhpReference( DtoPHP );
		return TicketLineasBeanBinders.BuscarCallA.Target(
			TicketLineasBeanBinders.BuscarCallA,
			Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false),
			__php_context,
			DtoPHP_ref
		);
	}
		#endregion

		#region buscar($DtoPHP)

		[SpecialName]
		public static new object buscar(object instance, PhpStack stack) {
			stack.CalleeName = "buscar";
			TicketLineasBean bean = (TicketLineasBean)instance;
			ScriptContext context = stack.Context;
			object DtoPHP = stack.PeekValue(1);
			stack.RemoveFrame();
			return bean.buscar(context, DtoPHP);
		}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object buscar(ScriptContext __php_context, [DTypeSpec(3, 33554531)] object DtoPHP) {
		// Same copy, type check and reference wrapping as listar; only the binder field differs.
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is ticketLineaDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "ticketLineaDtoPHP");
		PhpReference DtoPHP_ref = new PhpReference( DtoPHP );
		return TicketLineasBeanBinders.BuscarCallB.Target(
			TicketLineasBeanBinders.BuscarCallB,
			Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false),
			__php_context,
			DtoPHP_ref
		);
	}
		#endregion

		#region nuevo($DtoPHP)

		[SpecialName]
		public static new object nuevo(object instance, PhpStack stack) {
			stack.CalleeName = "nuevo";
			TicketLineasBean bean = (TicketLineasBean)instance;
			ScriptContext context = stack.Context;
			object DtoPHP = stack.PeekValue(1);
			stack.RemoveFrame();
			return bean.nuevo(context, DtoPHP);
		}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object nuevo(ScriptContext __php_context, [DTypeSpec(3, 33554531)] object DtoPHP) {
		// nuevo, modificar and eliminar repeat this pattern, each with its own binder, and return
		// the dao's result unchanged.
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is ticketLineaDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "ticketLineaDtoPHP");
		PhpReference DtoPHP_ref = new PhpReference( DtoPHP );
		return TicketLineasBeanBinders.NuevoCall.Target(
			TicketLineasBeanBinders.NuevoCall,
			Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false),
			__php_context,
			DtoPHP_ref
		);
	}
		#endregion

		#region modificar($DtoPHP)

		[SpecialName]
		public static new object modificar(object instance, PhpStack stack) {
			stack.CalleeName = "modificar";
			TicketLineasBean bean = (TicketLineasBean)instance;
			ScriptContext context = stack.Context;
			object DtoPHP = stack.PeekValue(1);
			stack.RemoveFrame();
			return bean.modificar(context, DtoPHP);
		}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object modificar(ScriptContext __php_context, [DTypeSpec(3, 33554531)] object DtoPHP) {
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is ticketLineaDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "ticketLineaDtoPHP");
		PhpReference DtoPHP_ref = new PhpReference( DtoPHP );
		return TicketLineasBeanBinders.ModificarCall.Target(
			TicketLineasBeanBinders.ModificarCall,
			Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false),
			__php_context,
			DtoPHP_ref
		);
	}
		#endregion

		#region eliminar($DtoPHP)

		[SpecialName]
		public static new object eliminar(object instance, PhpStack stack) {
			stack.CalleeName = "eliminar";
			TicketLineasBean bean = (TicketLineasBean)instance;
			ScriptContext context = stack.Context;
			object DtoPHP = stack.PeekValue(1);
			stack.RemoveFrame();
			return bean.eliminar(context, DtoPHP);
		}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object eliminar(ScriptContext __php_context, [DTypeSpec(3, 33554531)] object DtoPHP) {
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is ticketLineaDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "ticketLineaDtoPHP");
		PhpReference DtoPHP_ref = new PhpReference( DtoPHP );
		return TicketLineasBeanBinders.EliminarCall.Target(
			TicketLineasBeanBinders.EliminarCall,
			Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false),
			__php_context,
			DtoPHP_ref
		);
	}
		#endregion

		#region __InitializeStaticFields
		static TicketLineasBean() {
			// The descriptor is built once per type in the static constructor, before any instance
			// can point at it.
			TypeDescriptor = PhpTypeDesc.Create(typeof(TicketLineasBean).TypeHandle);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public new static void __InitializeStaticFields(ScriptContext __php_context) {
		}
		#endregion
	
		#region Construct and Destruct
		[EditorBrowsable(EditorBrowsableState.Never)]
		public TicketLineasBean(ScriptContext __php_context, bool __newInstanceOfDerivedType) : base(__php_context, __newInstanceOfDerivedType) {
			// The type check leaves typeDesc alone for subclasses, so this class never overwrites
			// a subclass's descriptor.
			if (GetType() == typeof(TicketLineasBean)) typeDesc = TypeDescriptor;
			InitializeFields(__php_context);
			__InitializeStaticFields(__php_context);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public TicketLineasBean(ScriptContext __php_context, DTypeDesc __caller) : this(__php_context, true) {
			__construct(this, __php_context.Stack);
		}

		protected TicketLineasBean(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) {
			// Deserialization calls neither InitializeFields nor __construct, so dao is not
			// fetched from the factory here.
			__InitializeStaticFields( ScriptContext.CurrentContext);
		}

		private void InitializeFields(ScriptContext __php_context) {
			this.dao = new PhpSmartReference();
		}

		/// <summary>
		/// Exposes the constructor, the six public methods and the private dao property to the PHP
		/// type system. A method left out here would not be registered under its PHP name.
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

		internal static object GetDao(object instance) {
			return ((TicketLineasBean)instance).dao;
		}

		/// <summary>
		/// The cast requires a PhpReference; any other value throws InvalidCastException.
		/// </summary>
		internal static void SetDao(object instance, object value) {
			((TicketLineasBean)instance).dao = (PhpReference)value;
		}
		#endregion
	
	}
