/*
 * Exposes ticket payment operations to PHP code by forwarding each call to a data access object
 * held in the dao field. The PHP-visible constructor fetches that object from DaoFactory with the
 * key "ticketPagoDto" and stores it in dao. Each operation has two parts: a static stub that reads
 * its argument from the PhpStack and removes the frame, and an instance method that checks and
 * wraps the argument. The instance method then invokes a call-site object from
 * TicketsPagosBeanBindings on the current dao value. __PopulateTypeDesc registers the stubs and
 * the dao property under their PHP names.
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
public class TicketsPagosBean : PhpObject
{
	#region class DATA

	/// <summary>
	/// Holds the data access object behind a PhpReference. Every forwarding method reads it, so it
	/// must be filled by __construct before any of them runs.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	private PhpReference dao;

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly new PhpTypeDesc/*!*/ TypeDescriptor = PhpTypeDesc.Create(typeof(TicketsPagosBean).TypeHandle);

	#endregion
	#region class INITIALIZATION

	/// <summary>The class constructor (called e.g. on script load or library init.).</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public new static void __InitializeStaticFields(ScriptContext context) { }

	/// <summary>
	/// Gives dao an empty reference so that SetObjectFieldDirect in __construct has a target to
	/// write into.
	/// </summary>
	private void Initialize(ScriptContext context)
	{
		this.dao = new PhpSmartReference();
	}
	
	#endregion

	#region Construction
	
	/// <summary>Constructs the object and initializes fields.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public TicketsPagosBean(ScriptContext/*!*/ context, bool newInstance) : base(context, newInstance)
	{
		// The descriptor is set only when the runtime type is exactly TicketsPagosBean, so a
		// subclass keeps the descriptor set by its own constructor.
		if (this.GetType() == typeof(TicketsPagosBean)) this.typeDesc = TicketsPagosBean.TypeDescriptor;
		// Fields are initialized before static fields; both run on every instance construction
		// path except deserialization, which skips Initialize.
		Initialize(context);
		__InitializeStaticFields(context);
	}

	/// <summary>Constructor for deserialized instances.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected TicketsPagosBean(System.Runtime.Serialization.SerializationInfo/*!*/ info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context) { __InitializeStaticFields(ScriptContext.CurrentContext); }

	/// <summary>Constructs the object and initializes it.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public TicketsPagosBean(ScriptContext/*!*/ context, DTypeDesc caller)
		: this(context, true)
	{
		// Runs the PHP constructor with arguments taken from the current stack frame, so an object
		// built through this path already has dao filled.
		__construct(this, context.Stack);
	}

	#endregion

	#region class PopulateTypeDesc
	
	/// <summary>
	/// Maps each PHP method name to its static stub; the PHP names must match the CalleeName
	/// strings the stubs set.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	private new static void __PopulateTypeDesc(PhpTypeDesc/*!*/ typeDesc)
	{
		typeDesc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
		typeDesc.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate(getDtoPHP));
		typeDesc.AddMethod("listar", PhpMemberAttributes.Public, new RoutineDelegate(listar));
		typeDesc.AddMethod("buscar", PhpMemberAttributes.Public, new RoutineDelegate(buscar));
		typeDesc.AddMethod("nuevo", PhpMemberAttributes.Public, new RoutineDelegate(nuevo));
		typeDesc.AddMethod("modificar", PhpMemberAttributes.Public, new RoutineDelegate(modificar));
		typeDesc.AddMethod("eliminar", PhpMemberAttributes.Public, new RoutineDelegate(eliminar));
		// Registers dao as a private PHP property, so PHP reads and writes go through GetDao and
		// SetDao rather than the field directly.
		typeDesc.AddProperty("dao", PhpMemberAttributes.Private, new GetterDelegate(GetDao), new SetterDelegate(SetDao));
	}

	#endregion
	#region Fields and properties
	
	#region dao

	internal static object GetDao(object/*!*/ instance)
	{
		return ((TicketsPagosBean)instance).dao;
	}

	/// <summary>
	/// The cast throws InvalidCastException when the value is not a PhpReference, so PHP code
	/// cannot store a plain value in dao.
	/// </summary>
	internal static void SetDao(object/*!*/ instance, object/*!*/ value)
	{
		((TicketsPagosBean)instance).dao = (PhpReference)value;
	}

	#endregion

	#endregion

	#region __construct

	/// <summary>
	/// Static stub used by the PHP runtime: records the callee name, casts the instance and passes
	/// control to the instance overload.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object/*!*/ __construct(object/*!*/ instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "__construct";

		TicketsPagosBean @this = (TicketsPagosBean)instance;
		ScriptContext @static = stack.Context;
		// Drops the call frame before the instance method runs; this constructor takes no
		// arguments, so nothing has to be read first.
		stack.RemoveFrame();
		return @this.__construct(@static);
	}

	/// <summary>Obtains the data access object for ticket payments.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object/*!*/__construct(ScriptContext/*!*/ context)
	{
		// Copies the DAO returned by DaoFactory.getDao for "ticketPagoDto" and writes it into dao.
		// The result is always null, as PHP constructors return nothing.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(DaoFactory.getDao(context, "ticketPagoDto"), CopyReason.ReturnedByCopy), this, dao, "dao", TypeDescriptor);
		return null;
	}

	#endregion

	#region getDtoPHP

	[System.Runtime.CompilerServices.SpecialName]
	public static object/*!*/ getDtoPHP(object/*!*/ instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getDtoPHP";

		TicketsPagosBean @this = (TicketsPagosBean)instance;
		ScriptContext @static = stack.Context;
		stack.RemoveFrame();
		return @this.getDtoPHP(@static);
	}

	/// <summary>Forwards <c>getDtoPHP</c> to the data access object.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object/*!*/getDtoPHP(ScriptContext/*!*/ context)
	{
		// Reads dao without a reference and hands it, with the context, to the GetDtoCall site;
		// the result of that call is returned unchanged.
		return TicketsPagosBeanBindings.GetDtoCall.Target.Invoke(TicketsPagosBeanBindings.GetDtoCall, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), context);
	}

	#endregion

	#region listar

	[System.Runtime.CompilerServices.SpecialName]
	public static object/*!*/ listar(object/*!*/ instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "listar";

		TicketsPagosBean @this = (TicketsPagosBean)instance;
		ScriptContext @static = stack.Context;
		// Reads the first argument while the frame still exists; it must happen before RemoveFrame
		// below.
		object arg1 = stack.PeekValue(1);
		stack.RemoveFrame();
		return @this.listar(@static, arg1);
	}

	/// <summary>Forwards <c>listar</c> to the data access object.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object/*!*/listar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554534)] object DtoPHP)
	{
		// Makes a pass-by-copy duplicate of the argument, following PHP value semantics.
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		// Reports an invalid argument type when DtoPHP is not a ticketPagoDtoPHP. Execution still
		// reaches the next lines unless that report stops it.
		if (!(DtoPHP is ticketPagoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "ticketPagoDtoPHP");
		// The DAO method receives the argument wrapped in this reference instead of as a plain
		// value.
		PhpReference DtoPHP_ = new PhpReference(DtoPHP);
		// listar goes through the SearchCall site, with dao as the target and the wrapped DTO as
		// its only argument.
		return TicketsPagosBeanBindings.SearchCall.Target.Invoke(TicketsPagosBeanBindings.SearchCall, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), context, (object)DtoPHP_);
	} 
	#endregion

	#region buscar

	[System.Runtime.CompilerServices.SpecialName]
	public static object/*!*/ buscar(object/*!*/ instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "buscar";

		TicketsPagosBean @this = (TicketsPagosBean)instance;
		ScriptContext @static = stack.Context;
		object arg1 = stack.PeekValue(1);
		stack.RemoveFrame();
		return @this.buscar(@static, arg1);
	}

	/// <summary>Forwards <c>buscar</c> to the data access object.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object/*!*/buscar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554534)] object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is ticketPagoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "ticketPagoDtoPHP");
		PhpReference DtoPHP_ = new PhpReference(DtoPHP);
		// Same steps as listar, but through a separate call-site object, SearchCallSecond.
		return TicketsPagosBeanBindings.SearchCallSecond.Target.Invoke(TicketsPagosBeanBindings.SearchCallSecond, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), context, (object)DtoPHP_);
	}

	#endregion

	#region nuevo

	[System.Runtime.CompilerServices.SpecialName]
	public static object/*!*/ nuevo(object/*!*/ instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "nuevo";

		TicketsPagosBean @this = (TicketsPagosBean)instance;
		ScriptContext @static = stack.Context;
		object arg1 = stack.PeekValue(1);
		stack.RemoveFrame();
		return @this.nuevo(@static, arg1);
	}

	/// <summary>Forwards <c>nuevo</c> to the data access object.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object/*!*/nuevo(ScriptContext/*!*/ context, [DTypeSpec(3, 33554534)] object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is ticketPagoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "ticketPagoDtoPHP");
		PhpReference DtoPHP_ = new PhpReference(DtoPHP);
		// Validates and wraps the DTO like the other operations, then dispatches through
		// InsertCall.
		return TicketsPagosBeanBindings.InsertCall.Target.Invoke(TicketsPagosBeanBindings.InsertCall, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), context, (object)DtoPHP_);
	}

	#endregion

	#region modificar

	[System.Runtime.CompilerServices.SpecialName]
	public static object/*!*/ modificar(object/*!*/ instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "modificar";

		TicketsPagosBean @this = (TicketsPagosBean)instance;
		ScriptContext @static = stack.Context;
		object arg1 = stack.PeekValue(1);
		stack.RemoveFrame();
		return @this.modificar(@static, arg1);
	}
	/// <summary>Forwards <c>modificar</c> to the data access object.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object/*!*/modificar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554534)] object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is ticketPagoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "ticketPagoDtoPHP");
		PhpReference DtoPHP_ = new PhpReference(DtoPHP);
		// Dispatches through UpdateCall after the same copy, type check and wrapping.
		return TicketsPagosBeanBindings.UpdateCall.Target.Invoke(TicketsPagosBeanBindings.UpdateCall, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), context, (object)DtoPHP_);
	}

	#endregion

	#region eliminar

	[System.Runtime.CompilerServices.SpecialName]
	public static object/*!*/ eliminar(object/*!*/ instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "eliminar";

		TicketsPagosBean @this = (TicketsPagosBean)instance;
		ScriptContext @static = stack.Context;
		object arg1 = stack.PeekValue(1);
		stack.RemoveFrame();
		return @this.eliminar(@static, arg1);
	}

	/// <summary>Forwards <c>eliminar</c> to the data access object.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object/*!*/eliminar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554534)] object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is ticketPagoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "ticketPagoDtoPHP");
		PhpReference DtoPHP_ = new PhpReference(DtoPHP);
		// Dispatches through DeleteCall after the same copy, type check and wrapping.
		return TicketsPagosBeanBindings.DeleteCall.Target.Invoke(TicketsPagosBeanBindings.DeleteCall, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), context, (object)DtoPHP_);
	}

	#endregion


}
