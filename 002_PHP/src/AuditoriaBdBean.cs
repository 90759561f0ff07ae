/*
 * Exposes a PHP-visible object whose public methods each pass work on to the object held in its
 * private dao field. The PHP constructor fills dao from DaoFactory.getDao with the key
 * "auditoriaBdDto". Every later method reads that field, so __construct must have run first; the
 * (context, caller) constructor makes sure of this. Each PHP method has a static overload that
 * takes its arguments off the PhpStack and calls the virtual instance overload. The instance
 * overload copies and type-checks the DTO, wraps it in a PhpReference and invokes an
 * AuditoriaBdBeanCalls call site on dao. __PopulateTypeDesc registers these entry points and the
 * dao property with the runtime type descriptor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using PHP.Core;
using PHP.Core.Reflection;

#pragma warning disable 109



// Types: AuditoriaBdBean

[System.Serializable]
[PHP.Core.ImplementsType]
public class AuditoriaBdBean : PHP.Core.PhpObject {
	/// <summary>
	/// Descriptor for this exact class. The static constructor builds it, and the instance
	/// constructor assigns it only when the runtime type is AuditoriaBdBean.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static readonly PHP.Core.Reflection.PhpTypeDesc/*!*/ ClassTypeDesc;
	/// <summary>
	/// Holds the object from DaoFactory.getDao behind a PhpReference. InitFields gives each
	/// instance a fresh PhpSmartReference, so writes in __construct have a target.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	private PHP.Core.PhpReference dao;

	/// <summary>
	/// Entry point for dynamic calls: it records the callee name, captures the context, pops the
	/// caller's frame and then runs the instance constructor.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object __construct(object @this, PHP.Core.PhpStack/*!*/ stack) { stack.CalleeName = "__construct"; PHP.Core.ScriptContext context = stack.Context; stack.RemoveFrame(); return (@this as AuditoriaBdBean).__construct(context); }
	/// <summary>
	/// Copies the factory result with ReturnedByCopy semantics so dao does not share a PHP value
	/// with the factory, then stores it through the field's reference.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual object/*!*/ __construct(PHP.Core.ScriptContext/*!*/ context) { Operators.SetObjectFieldDirect(((object)(PhpVariable.Copy(DaoFactory.getDao(context, ((string)("auditoriaBdDto"))), PHP.Core.CopyReason.ReturnedByCopy))), this, dao, "dao", ClassTypeDesc); return null; }
	/// <summary>
	/// Static dispatch form of getDtoPHP; it takes no arguments, so it only drops the frame before
	/// calling the instance method.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object getDtoPHP(object @this, PHP.Core.PhpStack/*!*/ stack) { stack.CalleeName = "getDtoPHP"; PHP.Core.ScriptContext context = stack.Context; stack.RemoveFrame(); return (@this as AuditoriaBdBean).getDtoPHP(context); }
	/// <summary>
	/// Reads dao without the quiet flag and hands it to the GetDtoPhpCall site, returning whatever
	/// that call yields.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual object/*!*/ getDtoPHP(PHP.Core.ScriptContext/*!*/ context) { return AuditoriaBdBeanCalls.GetDtoPhpCall.Target(AuditoriaBdBeanCalls.GetDtoPhpCall, Operators.GetObjectFieldDirect(this, dao, "dao", ClassTypeDesc, false), context); }
	/// <summary>
	/// The single argument is peeked at position 1 before RemoveFrame, because the frame holding it
	/// is gone once RemoveFrame has run.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object listar(object @this, PHP.Core.PhpStack/*!*/ stack) { stack.CalleeName = "listar"; PHP.Core.ScriptContext context = stack.Context; object arg0 = stack.PeekValue(1); stack.RemoveFrame(); return (@this as AuditoriaBdBean).listar(context, arg0); }
	/// <summary>
	/// The DTO is copied first so changes made by the callee do not reach the caller's value. An
	/// argument that is not an auditoriaBdDtoPHP is reported through InvalidArgumentType. The copy
	/// is then wrapped in a new PhpReference and sent through SearchFirstCall on dao.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual object/*!*/ listar(PHP.Core.ScriptContext/*!*/ context, [PHP.Core.DTypeSpec(3, 33554454)] object/*!*/ DtoPHP) { DtoPHP = ((object)(PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy))); if (!(DtoPHP is auditoriaBdDtoPHP))PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "auditoriaBdDtoPHP"); PhpReference DtoPHP_reference = new PhpReference(DtoPHP); return AuditoriaBdBeanCalls.SearchFirstCall.Target(AuditoriaBdBeanCalls.SearchFirstCall, Operators.GetObjectFieldDirect(this, dao, "dao", ClassTypeDesc, false), context, (object)DtoPHP_reference); }
	/// <summary>
	/// Same stack handling as listar: argument 1 is read before the frame is removed.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object buscar(object @this, PHP.Core.PhpStack/*!*/ stack) { stack.CalleeName = "buscar"; PHP.Core.ScriptContext context = stack.Context; object arg0 = stack.PeekValue(1); stack.RemoveFrame(); return (@this as AuditoriaBdBean).buscar(context, arg0); }
	/// <summary>
	/// Same copy, type check and wrapping as listar, but it dispatches through SearchSecondCall, so
	/// the two methods differ only in the call site they use.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual object/*!*/ buscar(PHP.Core.ScriptContext/*!*/ context, [PHP.Core.DTypeSpec(3, 33554454)] object/*!*/ DtoPHP) { DtoPHP = ((object)(PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy))); if (!(DtoPHP is auditoriaBdDtoPHP))PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "auditoriaBdDtoPHP"); PhpReference DtoPHP_reference = new PhpReference(DtoPHP); return AuditoriaBdBeanCalls.SearchSecondCall.Target(AuditoriaBdBeanCalls.SearchSecondCall, Operators.GetObjectFieldDirect(this, dao, "dao", ClassTypeDesc, false), context, (object)DtoPHP_reference); }
	/// <summary>
	/// Reads argument 1, then drops the frame and calls the instance nuevo.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object nuevo(object @this, PHP.Core.PhpStack/*!*/ stack) { stack.CalleeName = "nuevo"; PHP.Core.ScriptContext context = stack.Context; object arg0 = stack.PeekValue(1); stack.RemoveFrame(); return (@this as AuditoriaBdBean).nuevo(context, arg0); }
	/// <summary>
	/// Copies, checks and wraps the DTO like listar, then routes it to dao through CreateCall.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual object/*!*/ nuevo(PHP.Core.ScriptContext/*!*/ context, [PHP.Core.DTypeSpec(3, 33554454)] object/*!*/ DtoPHP) { DtoPHP = ((object)(PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy))); if (!(DtoPHP is auditoriaBdDtoPHP))PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "auditoriaBdDtoPHP"); PhpReference DtoPHP_reference = new PhpReference(DtoPHP); return AuditoriaBdBeanCalls.CreateCall.Target(AuditoriaBdBeanCalls.CreateCall, Operators.GetObjectFieldDirect(this, dao, "dao", ClassTypeDesc, false), context, (object)DtoPHP_reference); }
	/// <summary>
	/// Reads argument 1, then drops the frame and calls the instance modificar.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object modificar(object @this, PHP.Core.PhpStack/*!*/ stack) { stack.CalleeName = "modificar"; PHP.Core.ScriptContext context = stack.Context; object arg0 = stack.PeekValue(1); stack.RemoveFrame(); return (@this as AuditoriaBdBean).modificar(context, arg0); }
	/// <summary>
	/// Same pattern as nuevo, but it dispatches through UpdateCall.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual object/*!*/ modificar(PHP.Core.ScriptContext/*!*/ context, [PHP.Core.DTypeSpec(3, 33554454)] object/*!*/ DtoPHP) { DtoPHP = ((object)(PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy))); if (!(DtoPHP is auditoriaBdDtoPHP))PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "auditoriaBdDtoPHP"); PhpReference DtoPHP_reference = new PhpReference(DtoPHP); return AuditoriaBdBeanCalls.UpdateCall.Target(AuditoriaBdBeanCalls.UpdateCall, Operators.GetObjectFieldDirect(this, dao, "dao", ClassTypeDesc, false), context, (object)DtoPHP_reference); }
	/// <summary>
	/// Reads argument 1, then drops the frame and calls the instance eliminar.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object eliminar(object @this, PHP.Core.PhpStack/*!*/ stack) { stack.CalleeName = "eliminar"; PHP.Core.ScriptContext context = stack.Context; object arg0 = stack.PeekValue(1); stack.RemoveFrame(); return (@this as AuditoriaBdBean).eliminar(context, arg0); }
	/// <summary>
	/// Same pattern as nuevo, but it dispatches through DeleteCall.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual object/*!*/ eliminar(PHP.Core.ScriptContext/*!*/ context, [PHP.Core.DTypeSpec(3, 33554454)] object/*!*/ DtoPHP) { DtoPHP = ((object)(PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy))); if (!(DtoPHP is auditoriaBdDtoPHP))PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "auditoriaBdDtoPHP"); PhpReference DtoPHP_reference = new PhpReference(DtoPHP); return AuditoriaBdBeanCalls.DeleteCall.Target(AuditoriaBdBeanCalls.DeleteCall, Operators.GetObjectFieldDirect(this, dao, "dao", ClassTypeDesc, false), context, (object)DtoPHP_reference); }
	#region #no php

	/// <summary>
	/// The class declares no static fields, so there is nothing to set up here.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext/*!*/ context) {
	}
	/// <summary>
	/// Builds the object without running the PHP constructor. Subclasses keep their own typeDesc
	/// because of the exact-type check.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public AuditoriaBdBean(PHP.Core.ScriptContext/*!*/ context, bool newInstance)
		: base(context, newInstance) {
		if (GetType() == typeof(AuditoriaBdBean)) typeDesc = ClassTypeDesc;
		// Must run before any __construct call, since __construct writes through the dao reference
		// that InitFields creates.
		InitFields(context);
		__InitializeStaticFields(context);
	}
	private void InitFields(ScriptContext/*!*/ context) {
		dao = new PhpSmartReference();
	}
	/// <summary>
	/// Used for PHP `new`: after the plain construction it runs __construct through the static
	/// overload, using the context's stack.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public AuditoriaBdBean(PHP.Core.ScriptContext/*!*/ context, PHP.Core.Reflection.DTypeDesc/*!*/ caller)
		: this(context, true) {
		__construct(this, context.Stack);
	}
	/// <summary>
	/// The deserialization path sets up static fields but neither calls InitFields nor runs
	/// __construct.
	/// </summary>
	protected AuditoriaBdBean(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context) {
		__InitializeStaticFields(PHP.Core.ScriptContext.CurrentContext);
	}
	#endregion

	/// <summary>
	/// Creates ClassTypeDesc once per type, before any instance constructor can read it.
	/// </summary>
	static AuditoriaBdBean() {
		ClassTypeDesc = PHP.Core.Reflection.PhpTypeDesc.Create(typeof(AuditoriaBdBean).TypeHandle);
	}
	/// <summary>
	/// Registers every PHP method with its visibility. __construct is flagged as the constructor,
	/// and dao is registered as a private property reached through ReadDao and WriteDao.
	/// </summary>
	private static void __PopulateTypeDesc(PHP.Core.Reflection.PhpTypeDesc/*!*/ typeDesc) {
		typeDesc.AddMethod("__construct", PhpMemberAttributes.Public | PhpMemberAttributes.Constructor, new PHP.Core.RoutineDelegate(__construct));
		typeDesc.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(getDtoPHP));
		typeDesc.AddMethod("listar", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(listar));
		typeDesc.AddMethod("buscar", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(buscar));
		typeDesc.AddMethod("nuevo", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(nuevo));
		typeDesc.AddMethod("modificar", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(modificar));
		typeDesc.AddMethod("eliminar", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(eliminar));
		typeDesc.AddProperty("dao", PhpMemberAttributes.Private, new PHP.Core.GetterDelegate(ReadDao), new PHP.Core.SetterDelegate(WriteDao));
	}
	/// <summary>
	/// Returns the PhpReference itself, not the value it wraps.
	/// </summary>
	internal static object ReadDao(object @this) { return ((AuditoriaBdBean)@this).dao; }
	/// <summary>
	/// Casts the value to PhpReference, so a value of any other type raises InvalidCastException.
	/// </summary>
	internal static void WriteDao(object @this, object value) { ((AuditoriaBdBean)@this).dao = (PHP.Core.PhpReference)value; }
};
// end of class AuditoriaBdBean
