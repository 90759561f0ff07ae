/*
 * OpcionesBean holds one data-access object, obtained from DaoFactory.getDao with the key
 * "opcionDto" when PHP __construct runs, and forwards each PHP operation to it. Every PHP call
 * comes in through a static stub that reads its arguments off the PhpStack, removes the frame and
 * calls the virtual instance method of the same name. listar, buscar, nuevo, modificar and
 * eliminar copy their argument, check that it is an opcionDtoPHP, wrap it in a PhpReference and
 * invoke a dynamic call site on the dao field, returning the call site's result as is.
 * __PopulateTypeDesc registers these routines and the private dao property so the runtime can find
 * them by name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Library;
using PHP.Library.SPL;
using PHP.Library.Xml;

#pragma warning disable 1591, 618, 649

/// <summary>
/// Generated code of PHP class <c>OpcionesBean</c>.
/// </summary>
[SerializableAttribute()]
[ImplementsType()]
public class OpcionesBean : PhpObject
{
	// Instance fields:
	[EditorBrowsable(EditorBrowsableState.Never)]
	private PhpReference/*!*/ @dao;

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc/*!*/ TypeDesc;

	// Instance methods:
	[SpecialName]
	public static new object __construct(object @this, PhpStack/*!*/ stack)
	{
		// Records the routine name on the stack before the frame is removed; this routine takes no
		// arguments, so nothing has to be peeked first.
		stack.CalleeName="__construct";
		var t = (OpcionesBean)@this;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return t.__construct(context);
	}

	
/// <summary>
/// Runs when the PHP object is built through the caller-aware constructor; returns null because a
/// PHP constructor yields no value.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object/*!*/ __construct(ScriptContext/*!*/ context)
	{

{
// Fetches the "opcionDto" dao from the factory, copies it with return-by-copy semantics and stores
// it in the dao field's PhpReference, replacing the empty smart reference set by InitFields.
Operators.SetObjectFieldDirect((PhpVariable.Copy(DaoFactory.getDao(context,"opcionDto"),CopyReason.ReturnedByCopy)),this,dao,"dao",TypeDesc);
return null;
}

}


	[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
	public static object getDtoPHP(object @this, PhpStack/*!*/ stack)
	{
		stack.CalleeName="getDtoPHP";
		var t = (OpcionesBean)@this;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return t.getDtoPHP(context);
	}

	
[EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object/*!*/ getDtoPHP(ScriptContext/*!*/ context)
	{

{
// Reads the dao field's value and invokes GetDtoCallSite on it with the context, so the result is
// whatever the dao's method returns.
return (((Func<CallSite,object,ScriptContext,object>)OpcionesCallSites.GetDtoCallSite.Target).Invoke(OpcionesCallSites.GetDtoCallSite,((Operators.GetObjectFieldDirect((DObject)this,@dao,"dao",TypeDesc,false))),context));
}

}


	[SpecialName]
	public static object listar(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName="listar";
		OpcionesBean @this = (OpcionesBean)instance;
		ScriptContext context = stack.Context;
		// PeekValue(1) reads the first PHP argument; it must come before RemoveFrame, which
		// discards the frame the argument sits in.
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return @this.listar(context, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object/*!*/ listar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554507)] object/*!!*/ DtoPHP)
	{
		// Applies PHP pass-by-value semantics to the incoming argument before it is checked.
		DtoPHP=PhpVariable.Copy(DtoPHP,CopyReason.PassedByCopy);
		// Any value that is not an opcionDtoPHP, null included, is reported as an invalid argument
		// type under the parameter name "DtoPHP".
		if(!(DtoPHP is opcionDtoPHP))PhpException.InvalidArgumentType("DtoPHP","opcionDtoPHP");
		// The call site receives the DTO inside a new PhpReference rather than as the bare value.
		PhpReference dtoRef = new PhpReference(DtoPHP);

{
// listar dispatches through BuscarCallSite, with the dao as target and the context and wrapped DTO
// as arguments.
return (((Func<CallSite,object,ScriptContext,object,object>)OpcionesCallSites.BuscarCallSite.Target).Invoke(OpcionesCallSites.BuscarCallSite,((Operators.GetObjectFieldDirect((DObject)this,@dao,"dao",TypeDesc,false))),context,dtoRef));
}

}


	[SpecialName]
	public static object buscar(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName="buscar";
		OpcionesBean @this = (OpcionesBean)instance;
		ScriptContext context = stack.Context;
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return @this.buscar(context, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object/*!*/ buscar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554507)] object/*!!*/ DtoPHP)
	{
		DtoPHP=PhpVariable.Copy(DtoPHP,CopyReason.PassedByCopy);
		if(!(DtoPHP is opcionDtoPHP))PhpException.InvalidArgumentType("DtoPHP","opcionDtoPHP");
		PhpReference dtoRef = new PhpReference(DtoPHP);

{
// buscar dispatches through BuscarAltCallSite; apart from the call site it follows the same steps
// as listar.
return (((Func<CallSite,object,ScriptContext,object,object>)OpcionesCallSites.BuscarAltCallSite.Target).Invoke(OpcionesCallSites.BuscarAltCallSite,((Operators.GetObjectFieldDirect((DObject)this,@dao,"dao",TypeDesc,false))),context,dtoRef));
}

}


	[SpecialName]
	public static object nuevo(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName="nuevo";
		OpcionesBean @this = (OpcionesBean)instance;
		ScriptContext context = stack.Context;
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return @this.nuevo(context, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object/*!*/ nuevo(ScriptContext/*!*/ context, [DTypeSpec(3, 33554507)] object/*!!*/ DtoPHP)
	{
		DtoPHP=PhpVariable.Copy(DtoPHP,CopyReason.PassedByCopy);
		if(!(DtoPHP is opcionDtoPHP))PhpException.InvalidArgumentType("DtoPHP","opcionDtoPHP");
		PhpReference dtoRef = new PhpReference(DtoPHP);

{
// nuevo dispatches through NuevoCallSite on the dao.
return (((Func<CallSite,object,ScriptContext,object,object>)OpcionesCallSites.NuevoCallSite.Target).Invoke(OpcionesCallSites.NuevoCallSite,((Operators.GetObjectFieldDirect((DObject)this,@dao,"dao",TypeDesc,false))),context,dtoRef));
}

}


	[SpecialName]
	public static object modificar(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName="modificar";
		OpcionesBean @this = (OpcionesBean)instance;
		ScriptContext context = stack.Context;
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return @this.modificar(context, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object/*!*/ modificar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554507)] object/*!!*/ DtoPHP)
	{
		DtoPHP=PhpVariable.Copy(DtoPHP,CopyReason.PassedByCopy);
		if(!(DtoPHP is opcionDtoPHP))PhpException.InvalidArgumentType("DtoPHP","opcionDtoPHP");
		PhpReference dtoRef = new PhpReference(DtoPHP);

{
// modificar dispatches through ModificarCallSite on the dao.
return (((Func<CallSite,object,ScriptContext,object,object>)OpcionesCallSites.ModificarCallSite.Target).Invoke(OpcionesCallSites.ModificarCallSite,((Operators.GetObjectFieldDirect((DObject)this,@dao,"dao",TypeDesc,false))),context,dtoRef));
}

}


	[SpecialName]
	public static object eliminar(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName="eliminar";
		OpcionesBean @this = (OpcionesBean)instance;
		ScriptContext context = stack.Context;
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return @this.eliminar(context, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object/*!*/ eliminar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554507)] object/*!!*/ DtoPHP)
	{
		DtoPHP=PhpVariable.Copy(DtoPHP,CopyReason.PassedByCopy);
		if(!(DtoPHP is opcionDtoPHP))PhpException.InvalidArgumentType("DtoPHP","opcionDtoPHP");
		PhpReference dtoRef = new PhpReference(DtoPHP);

{
// eliminar dispatches through EliminarCallSite on the dao.
return (((Func<CallSite,object,ScriptContext,object,object>)OpcionesCallSites.EliminarCallSite.Target).Invoke(OpcionesCallSites.EliminarCallSite,((Operators.GetObjectFieldDirect((DObject)this,@dao,"dao",TypeDesc,false))),context,dtoRef));
}

}


	// Type initialization:
	static OpcionesBean/*!*/()
	{
		// The descriptor is built once per type, before any instance constructor reads it.
		OpcionesBean.TypeDesc = PhpTypeDesc.Create(typeof(OpcionesBean).TypeHandle);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext/*!*/ context){}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public OpcionesBean(ScriptContext/*!*/ context, bool newInstance) : base(context, newInstance)
	{
		// Only an exact OpcionesBean gets this descriptor; a subclass instance keeps the one its
		// own type supplies.
		if (this.GetType() == typeof(OpcionesBean)) this.typeDesc = OpcionesBean.TypeDesc;
		// Field references are allocated before any PHP code can read or write dao.
		InitFields(context);
		OpcionesBean.__InitializeStaticFields(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public OpcionesBean(ScriptContext/*!*/ context, DTypeDesc/*!*/ caller) : this(context, true)
	{
		// This constructor also runs PHP __construct, so dao is filled; the bool constructor alone
		// leaves dao as an empty smart reference.
		__construct(this, context.Stack);
	}

	protected OpcionesBean(SerializationInfo/*!*/ info, StreamingContext context) : base(info, context)
	{
		// Deserialization skips InitFields and __construct and only runs static initialization
		// against the current context.
		OpcionesBean.__InitializeStaticFields(ScriptContext.CurrentContext);
	}

	private void InitFields(ScriptContext context)
	{
		// dao starts as an empty smart reference so field reads and writes always have a reference
		// to act on.
		this.dao = new global::PHP.Core.PhpSmartReference();
	}

	static new void __PopulateTypeDesc(PhpTypeDesc typeDesc)
	{
		// Each PHP-visible routine is registered by name with its static stub; __construct is
		// flagged as the constructor.
		typeDesc.AddMethod(@"__construct",PhpMemberAttributes.Constructor,new RoutineDelegate( __construct));
		typeDesc.AddMethod(@"getDtoPHP",PhpMemberAttributes.Public,new RoutineDelegate( getDtoPHP));
		typeDesc.AddMethod(@"listar",PhpMemberAttributes.Public,new RoutineDelegate( listar));
		typeDesc.AddMethod(@"buscar",PhpMemberAttributes.Public,new RoutineDelegate( buscar));
		typeDesc.AddMethod(@"nuevo",PhpMemberAttributes.Public,new RoutineDelegate( nuevo));
		typeDesc.AddMethod(@"modificar",PhpMemberAttributes.Public,new RoutineDelegate( modificar));
		typeDesc.AddMethod(@"eliminar",PhpMemberAttributes.Public,new RoutineDelegate( eliminar));
		// dao is registered as a private property reached through ReadDao and WriteDao.
		typeDesc.AddProperty("dao",PhpMemberAttributes.Private,new GetterDelegate(ReadDao), new SetterDelegate(WriteDao));
	}

	/// <summary>
	/// Returns the PhpReference itself, not the value inside it.
	/// </summary>
	internal static object ReadDao(object instance)
	{
	return ((OpcionesBean)instance).dao;
	}
	/// <summary>
	/// The value is cast to PhpReference, so anything else fails with an InvalidCastException.
	/// </summary>
	internal static void WriteDao(object instance, object value)
	{
	((OpcionesBean)instance).dao = (PhpReference)value;
	}
}
