/*
 * Defines a PHP-callable class that, when constructed, gets an object from DaoFactory.getDao with
 * the key "terminalDto" and stores it in the private dao field. Every other public method forwards
 * one call to that object. Each PHP method has two entry points. The static overload reads its
 * arguments from the PhpStack, removes the frame and calls the instance overload. The instance
 * overload checks and copies the argument, then calls the dao through a TerminalesBeanCallSites
 * call site. InitFields must create the dao reference before __construct writes into it.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Collections.Generic;
using PHP.Core;
using PHP.Core.Reflection;

#pragma warning disable 109

#region TerminalesBean

/// <summary>
/// __PopulateTypeDesc registers the PHP-visible members of this class by name, so PHP code reaches
/// them through the runtime rather than through the C# signatures.
/// </summary>
[Serializable, ImplementsType]
public class TerminalesBean : PHP.Core.PhpObject
{
	#region Runtime Instance Fields

	/// <summary>
	/// Held as a PhpReference so that GetDao, SetDao and the Operators field helpers all work on
	/// the same slot. InitFields creates it empty and __construct fills it.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)] 
	private PhpReference dao;

	/// <summary>
	/// Built once in the static constructor and passed with every direct field access on dao.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc TerminalTypeDesc;
	#endregion

	#region Construction

	/// <summary>
	/// Stack-based entry point for dynamic dispatch. It reads no arguments from the stack.
	/// </summary>
	[SpecialName]
	public static object __construct(object instance, PHP.Core.PhpStack stack) 
	{
		stack.CalleeName = "__construct";
		TerminalesBean _this = (TerminalesBean)instance;
		var __ctx = stack.Context;
		// The frame is removed before the instance call, after anything needed from it has been
		// read.
		stack.RemoveFrame();
		return _this.__construct(__ctx);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object __construct(PHP.Core.ScriptContext context)
	{
		// The factory's result is copied as a returned value and written straight into the dao
		// field, bypassing property lookup. It returns null because the PHP constructor gives no
		// value.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(DaoFactory.getDao(context, "terminalDto"), CopyReason.ReturnedByCopy), this, dao, "dao", TerminalTypeDesc);
		return null;
	}
	#endregion

	#region Instance Methods

	[SpecialName]
	public static object getDtoPHP(object instance, PHP.Core.PhpStack stack) 
	{
		stack.CalleeName = "getDtoPHP";
		TerminalesBean _this = (TerminalesBean)instance;
		var __ctx = stack.Context;
		stack.RemoveFrame();
		return _this.getDtoPHP(__ctx);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object getDtoPHP(PHP.Core.ScriptContext context)
	{
		// Reads the current value of dao and invokes the GetDto call site on it. Whatever that
		// call yields is returned unchanged.
		return TerminalesBeanCallSites.GetDto.Target.Invoke(TerminalesBeanCallSites.GetDto, Operators.GetObjectFieldDirect(this, dao, "dao", TerminalTypeDesc, false), context);
	}

	[SpecialName]
	public static object listar(object instance, PHP.Core.PhpStack stack) 
	{
		stack.CalleeName = "listar";
		TerminalesBean _this = (TerminalesBean)instance;
		var __ctx = stack.Context;
		// PeekValue(1) is the first argument. It has to be read before RemoveFrame discards the
		// frame.
		var DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return _this.listar(__ctx, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object listar(PHP.Core.ScriptContext context, [DTypeSpec(3, 33554522)]object DtoPHP)
	{
		// Copied for PHP pass-by-value semantics before anything else uses it.
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		// Any value that is not a terminalDtoPHP, null included, is reported through
		// PhpException.InvalidArgumentType.
		if (!(DtoPHP is terminalDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "terminalDtoPHP");
		// The call site takes its DTO argument as a PhpReference, so the local copy is wrapped
		// rather than the caller's variable.
		PhpReference DtoPHP_ref = new PhpReference(DtoPHP); 
		// listar forwards to the SearchPrimary call site on dao. buscar is identical except that
		// it uses SearchSecondary.
		return TerminalesBeanCallSites.SearchPrimary.Target.Invoke(TerminalesBeanCallSites.SearchPrimary, Operators.GetObjectFieldDirect(this, dao, "dao", TerminalTypeDesc, false), context, DtoPHP_ref);
	}

	[SpecialName]
	public static object buscar(object instance, PHP.Core.PhpStack stack) 
	{
		stack.CalleeName = "buscar";
		TerminalesBean _this = (TerminalesBean)instance;
		var __ctx = stack.Context;
		var DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return _this.buscar(__ctx, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object buscar(PHP.Core.ScriptContext context, [DTypeSpec(3, 33554522)]object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is terminalDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "terminalDtoPHP");
		PhpReference DtoPHP_ref = new PhpReference(DtoPHP); 
		// The same checks as listar, but routed to SearchSecondary.
		return TerminalesBeanCallSites.SearchSecondary.Target.Invoke(TerminalesBeanCallSites.SearchSecondary, Operators.GetObjectFieldDirect(this, dao, "dao", TerminalTypeDesc, false), context, DtoPHP_ref);
	}

	[SpecialName]
	public static object nuevo(object instance, PHP.Core.PhpStack stack) 
	{
		stack.CalleeName = "nuevo";
		TerminalesBean _this = (TerminalesBean)instance;
		var __ctx = stack.Context;
		var DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return _this.nuevo(__ctx, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object nuevo(PHP.Core.ScriptContext context, [DTypeSpec(3, 33554522)]object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is terminalDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "terminalDtoPHP");
		PhpReference DtoPHP_ref = new PhpReference(DtoPHP); 
		// nuevo forwards the checked DTO to the Create call site on dao.
		return TerminalesBeanCallSites.Create.Target.Invoke(TerminalesBeanCallSites.Create, Operators.GetObjectFieldDirect(this, dao, "dao", TerminalTypeDesc, false), context, DtoPHP_ref);
	}

	[SpecialName]
	public static object modificar(object instance, PHP.Core.PhpStack stack) 
	{
		stack.CalleeName = "modificar";
		TerminalesBean _this = (TerminalesBean)instance;
		var __ctx = stack.Context;
		var DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return _this.modificar(__ctx, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object modificar(PHP.Core.ScriptContext context, [DTypeSpec(3, 33554522)]object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is terminalDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "terminalDtoPHP");
		PhpReference DtoPHP_ref = new PhpReference(DtoPHP); 
		// modificar forwards the checked DTO to the Update call site on dao.
		return TerminalesBeanCallSites.Update.Target.Invoke(TerminalesBeanCallSites.Update, Operators.GetObjectFieldDirect(this, dao, "dao", TerminalTypeDesc, false), context, DtoPHP_ref);
	}

	[SpecialName]
	public static object eliminar(object instance, PHP.Core.PhpStack stack) 
	{
		stack.CalleeName = "eliminar";
		TerminalesBean _this = (TerminalesBean)instance;
		var __ctx = stack.Context;
		var DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return _this.eliminar(__ctx, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object eliminar(PHP.Core.ScriptContext context, [DTypeSpec(3, 33554522)]object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is terminalDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "terminalDtoPHP");
		PhpReference DtoPHP_ref = new PhpReference(DtoPHP); 
		// eliminar forwards the checked DTO to the Delete call site on dao.
		return TerminalesBeanCallSites.Delete.Target.Invoke(TerminalesBeanCallSites.Delete, Operators.GetObjectFieldDirect(this, dao, "dao", TerminalTypeDesc, false), context, DtoPHP_ref);
	}
	#endregion

	#region Class Members: Initialization

	static TerminalesBean()
	{
		// The descriptor is created from the type handle, so it is built a single time for the
		// class, before any instance exists.
		TerminalTypeDesc = PhpTypeDesc.Create(typeof(TerminalesBean).TypeHandle);
	}

	/// <summary>
	/// Called before any static member is accessed to initialize static fields.
	/// </summary>
	/// <param name="context">Current script context.</param>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext context) { }
	#endregion

	#region Construction

	/// <summary>
	/// Constructs the object.
	/// </summary>
	/// <param name="newInstance"><B>True</B> performs new instance initialization,
	/// <B>false</B> skips initialization (used when unserializing the object).</param>
	/// <param name="context">Current script context.</param>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public TerminalesBean(ScriptContext context, bool newInstance) : base(context, newInstance)
	{
		// Only an exact TerminalesBean takes this descriptor. For a subclass, the check leaves
		// typeDesc to that subclass's own constructor.
		if (GetType() == typeof(TerminalesBean)) typeDesc = TerminalTypeDesc;
		// Runs before any PHP __construct, so the dao slot exists when the constructor writes into
		// it.
		InitFields(context);

		__InitializeStaticFields(context);
	}

	/// <summary>
	/// This is the path PHP new takes. It runs full initialization, then the PHP constructor
	/// through its stack entry point.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public TerminalesBean(ScriptContext context, DTypeDesc caller) : this(context, true) 
	{
		/*Constructor calls custom method call pattern*/ __construct(this, context.Stack);
	}

	/// <summary>
	/// Deserialization path. InitFields is skipped, so dao is not replaced with a fresh empty
	/// reference here.
	/// </summary>
	protected TerminalesBean(SerializationInfo info, StreamingContext streamingContext) : base(info, streamingContext)
	{
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}

	private void InitFields(ScriptContext context)
	{
		dao = new PhpSmartReference();
	}

	/// <summary>
	/// Maps each PHP method name to its static stack overload and exposes dao as a private property
	/// through GetDao and SetDao.
	/// </summary>
	private static void __PopulateTypeDesc(PhpTypeDesc desc)
	{
		desc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
		desc.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate(getDtoPHP));
		desc.AddMethod("listar", PhpMemberAttributes.Public, new RoutineDelegate(listar));
		desc.AddMethod("buscar", PhpMemberAttributes.Public, new RoutineDelegate(buscar));
		desc.AddMethod("nuevo", PhpMemberAttributes.Public, new RoutineDelegate(nuevo));
		desc.AddMethod("modificar", PhpMemberAttributes.Public, new RoutineDelegate(modificar));
		desc.AddMethod("eliminar", PhpMemberAttributes.Public, new RoutineDelegate(eliminar));
		desc.AddProperty("dao", PhpMemberAttributes.Private, new GetterDelegate(GetDao), new SetterDelegate(SetDao));
	}

	internal static object GetDao(object instance)
	{
		// Returns the PhpReference itself, not the value it holds.
		return ((TerminalesBean)instance).dao;
	}

	/// <summary>
	/// The cast means a value that is not a PhpReference throws InvalidCastException.
	/// </summary>
	internal static void SetDao(object instance, object value)
	{
		((TerminalesBean)instance).dao = (PhpReference)value;
	}

	#endregion
}
#endregion
