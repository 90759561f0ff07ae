/*
 * Wraps a ticket-state data-access object in a class callable from PHP. Construction asks
 * DaoFactory for the object registered under "ticketEstadoDto" and keeps it in the private dao
 * field. Each public method forwards one DTO, or nothing in getDtoPHP's case, to that object
 * through a dynamic call site held in TicketEstadosBeanBinders. Every PHP method has two forms: a
 * static entry that unpacks a PhpStack frame, and an instance overload that does the work. The
 * type descriptor registers the static entries, so a PHP-side call runs the stack entry first and
 * the instance overload second.
 */
using System;
using System.Collections.Generic;
using PHP.Core;
using PHP.Library;





  

/// <summary>
/// Holds no state besides the dao reference, so every result these methods return comes from calls
/// made on that object.
/// </summary>
[PHP.Core.ImplementsTypeAttribute()]
[global::System.SerializableAttribute()]
public class TicketEstadosBean: PHP.Core.PhpObject {
#pragma warning disable 1591

// property/field: private
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
private PHP.Core.PhpReference dao;

/// <summary>
/// Set once in the static constructor and passed as the calling type to every read and write of
/// dao.
/// </summary>
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public static readonly PHP.Core.Reflection.PhpTypeDesc TypeDescriptor;




/// <summary>
/// Stack entry for the constructor; it reads no arguments, because the PHP constructor takes none,
/// and removes the frame before delegating.
/// </summary>
[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
public static object __construct(object instance, PHP.Core.PhpStack stack) {
stack.CalleeName = "__construct";
TicketEstadosBean @this = (TicketEstadosBean)instance;
var ctx = stack.Context;
stack.RemoveFrame();
return @this.__construct(ctx);
}

[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public virtual object __construct(ScriptContext/*!*/ @__ctx)
			{
				// The factory result is copied as if passed by value and written into dao, which
				// replaces the empty smart reference that InitializeFields placed there.
				Operators.SetObjectFieldDirect(PhpVariable.Copy(DaoFactory.getDao(@__ctx, "ticketEstadoDto"), PHP.Core.CopyReason.PassedByCopy), this, dao, (string)"dao", TypeDescriptor);

				return null;
}




[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
public static object getDtoPHP(object instance, PHP.Core.PhpStack stack) {
stack.CalleeName = "getDtoPHP";
TicketEstadosBean @this = (TicketEstadosBean)instance;
var ctx = stack.Context;
stack.RemoveFrame();
return @this.getDtoPHP(ctx);
}

[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public virtual object getDtoPHP(ScriptContext/*!*/ @__ctx)
			{
				// Returns whatever the GetDtoPhpCall call site yields when invoked on the current
				// dao value, with no processing of its own.
				return TicketEstadosBeanBinders.GetDtoPhpCall.Target.Invoke(TicketEstadosBeanBinders.GetDtoPhpCall, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), @__ctx);
}




[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
public static object listar(object instance, PHP.Core.PhpStack stack) {
stack.CalleeName = "listar";
TicketEstadosBean @this = (TicketEstadosBean)instance;
var ctx = stack.Context;
// The first argument has to be read while this call's frame is still on the stack, which means
// before RemoveFrame on the next line.
object DtoPHP = stack.PeekValue(1);
stack.RemoveFrame();
return @this.listar(ctx, DtoPHP);
}

[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public virtual object listar(ScriptContext/*!*/ @__ctx, [PHP.Core.DTypeSpec(3, 33554528)]object DtoPHP)
			{
				 // Copying on entry gives the method its own value, as a PHP assignment would,
				 // before the type test runs.
				 DtoPHP= PhpVariable.Copy( DtoPHP, PHP.Core.CopyReason.Assigned);
									
								// Any argument that is not a ticketEstadoDtoPHP, null included, is
								// reported through PhpException.InvalidArgumentType.
								if (!(DtoPHP is ticketEstadoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "ticketEstadoDtoPHP");

																// The DTO reaches the dao inside a new PhpReference
																// rather than as a bare value.
																PhpReference newDtoPHP = new PhpReference(DtoPHP);
								// listar dispatches through BuscarCallA, a call site separate from
								// buscar's; both pass the dao, the context and the wrapped DTO.
								return TicketEstadosBeanBinders.BuscarCallA.Target.Invoke(TicketEstadosBeanBinders.BuscarCallA, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), @__ctx, newDtoPHP);
}




[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
public static object buscar(object instance, PHP.Core.PhpStack stack) {
stack.CalleeName = "buscar";
TicketEstadosBean @this = (TicketEstadosBean)instance;
var ctx = stack.Context;
object DtoPHP = stack.PeekValue(1);
stack.RemoveFrame();
return @this.buscar(ctx, DtoPHP);
}

[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public virtual object buscar(ScriptContext/*!*/ @__ctx, [PHP.Core.DTypeSpec(3, 33554528)]object DtoPHP)
			{
				 DtoPHP= PhpVariable.Copy( DtoPHP, PHP.Core.CopyReason.Assigned);
									
								if (!(DtoPHP is ticketEstadoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "ticketEstadoDtoPHP");

																PhpReference newDtoPHP = new PhpReference(DtoPHP);
								// Same copy, type test and wrapping as listar, but dispatched
								// through BuscarCallB.
								return TicketEstadosBeanBinders.BuscarCallB.Target.Invoke(TicketEstadosBeanBinders.BuscarCallB, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), @__ctx, newDtoPHP);
}




[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
public static object nuevo(object instance, PHP.Core.PhpStack stack) {
stack.CalleeName = "nuevo";
TicketEstadosBean @this = (TicketEstadosBean)instance;
var ctx = stack.Context;
object DtoPHP = stack.PeekValue(1);
stack.RemoveFrame();
return @this.nuevo(ctx, DtoPHP);
}

[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public virtual object nuevo(ScriptContext/*!*/ @__ctx, [PHP.Core.DTypeSpec(3, 33554528)]object DtoPHP)
			{
				 DtoPHP= PhpVariable.Copy( DtoPHP, PHP.Core.CopyReason.Assigned);
									
								if (!(DtoPHP is ticketEstadoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "ticketEstadoDtoPHP");

																PhpReference newDtoPHP = new PhpReference(DtoPHP);
								// nuevo repeats listar's steps; only the call site, NuevoCall,
								// differs.
								return TicketEstadosBeanBinders.NuevoCall.Target.Invoke(TicketEstadosBeanBinders.NuevoCall, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), @__ctx, newDtoPHP);
}




[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
public static object modificar(object instance, PHP.Core.PhpStack stack) {
stack.CalleeName = "modificar";
TicketEstadosBean @this = (TicketEstadosBean)instance;
var ctx = stack.Context;
object DtoPHP = stack.PeekValue(1);
stack.RemoveFrame();
return @this.modificar(ctx, DtoPHP);
}

[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public virtual object modificar(ScriptContext/*!*/ @__ctx, [PHP.Core.DTypeSpec(3, 33554528)]object DtoPHP)
			{
				 DtoPHP= PhpVariable.Copy( DtoPHP, PHP.Core.CopyReason.Assigned);
									
								if (!(DtoPHP is ticketEstadoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "ticketEstadoDtoPHP");

																PhpReference newDtoPHP = new PhpReference(DtoPHP);
								// Same steps again, through ModificarCall.
								return TicketEstadosBeanBinders.ModificarCall.Target.Invoke(TicketEstadosBeanBinders.ModificarCall, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), @__ctx, newDtoPHP);
}




[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
public static object eliminar(object instance, PHP.Core.PhpStack stack) {
stack.CalleeName = "eliminar";
TicketEstadosBean @this = (TicketEstadosBean)instance;
var ctx = stack.Context;
object DtoPHP = stack.PeekValue(1);
stack.RemoveFrame();
return @this.eliminar(ctx, DtoPHP);
}

[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public virtual object eliminar(ScriptContext/*!*/ @__ctx, [PHP.Core.DTypeSpec(3, 33554528)]object DtoPHP)
			{
				 DtoPHP= PhpVariable.Copy( DtoPHP, PHP.Core.CopyReason.Assigned);
									
								if (!(DtoPHP is ticketEstadoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "ticketEstadoDtoPHP");

																PhpReference newDtoPHP = new PhpReference(DtoPHP);
								// Same steps again, through EliminarCall.
								return TicketEstadosBeanBinders.EliminarCall.Target.Invoke(TicketEstadosBeanBinders.EliminarCall, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), @__ctx, newDtoPHP);
}




/// <summary>
/// Runs once per type, before any instance exists, so TypeDescriptor is already set when a
/// constructor compares against it.
/// </summary>
static TicketEstadosBean()
			{
				TypeDescriptor = PHP.Core.Reflection.PhpTypeDesc.Create(typeof(TicketEstadosBean).TypeHandle);
}

[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public static void __InitializeStaticFields(ScriptContext context)
			{
}

[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public TicketEstadosBean(ScriptContext context, bool newInstance) : base(context, newInstance)
			{
				// Only an instance whose exact type is TicketEstadosBean takes this descriptor;
				// for a subclass instance, this line leaves typeDesc alone.
				if (GetType() == typeof(TicketEstadosBean)) typeDesc = TypeDescriptor;
				// dao must already hold a fresh PhpSmartReference before __construct writes the
				// factory result into it.
				InitializeFields(context);
				__InitializeStaticFields(context);
}

[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public TicketEstadosBean(ScriptContext context, PHP.Core.Reflection.DTypeDesc caller) : this(context, true)
			{
				// Runs the PHP constructor through its stack entry on the context's stack, so an
				// object built with this overload leaves with dao filled from the factory.
				__construct(this, context.Stack);
}

/// <summary>
/// Restoring from serialized data skips both InitializeFields and __construct; only the
/// static-field hook runs, with the current context.
/// </summary>
protected TicketEstadosBean(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
			{
				__InitializeStaticFields(ScriptContext.CurrentContext);
}

private void InitializeFields(ScriptContext context)
			{
				dao = new PhpSmartReference();
}

/// <summary>
/// Registers seven PHP methods under the names used above, plus dao as a private property backed by
/// GetDao and SetDao.
/// </summary>
private static void __PopulateTypeDesc(PHP.Core.Reflection.PhpTypeDesc desc)
			{
				desc.AddMethod("__construct", PHP.Core.Reflection.PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
				desc.AddMethod("getDtoPHP", PHP.Core.Reflection.PhpMemberAttributes.Public, new RoutineDelegate(getDtoPHP));
				desc.AddMethod("listar", PHP.Core.Reflection.PhpMemberAttributes.Public, new RoutineDelegate(listar));
				desc.AddMethod("buscar", PHP.Core.Reflection.PhpMemberAttributes.Public, new RoutineDelegate(buscar));
				desc.AddMethod("nuevo", PHP.Core.Reflection.PhpMemberAttributes.Public, new RoutineDelegate(nuevo));
				desc.AddMethod("modificar", PHP.Core.Reflection.PhpMemberAttributes.Public, new RoutineDelegate(modificar));
				desc.AddMethod("eliminar", PHP.Core.Reflection.PhpMemberAttributes.Public, new RoutineDelegate(eliminar));
				desc.AddProperty("dao", PHP.Core.Reflection.PhpMemberAttributes.Private, new GetterDelegate(GetDao), new SetterDelegate(SetDao));
}

internal static object GetDao(object instance)
			{
				return ((TicketEstadosBean)instance).dao;
}

/// <summary>
/// The hard cast means that setting dao to anything other than a PhpReference throws
/// InvalidCastException.
/// </summary>
internal static void SetDao(object instance, object value)
			{
				((TicketEstadosBean)instance).dao = (PhpReference)value;
}




#pragma warning restore 1591
}
