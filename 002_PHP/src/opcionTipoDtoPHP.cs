/*
 * opcionTipoDtoPHP is a PHP object with three public fields, Id, Codigo and Descripcion, each kept
 * in its own PhpReference. loadXmlVS fills all three by reading them from its argument through
 * dynamic call sites, and toXmlVS writes the same three values as properties onto the object it is
 * given and returns it. getId and setId read and replace Id alone, while getNodoLista and
 * getNodoObjeto return fixed names. As in the other PHP types here, static stubs read arguments
 * off the PhpStack and forward to virtual instance methods, and __PopulateTypeDesc registers the
 * methods and the three properties.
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
/// Generated code of PHP class <c>opcionTipoDtoPHP</c>.
/// </summary>
[SerializableAttribute()]
[ImplementsType()]
public class opcionTipoDtoPHP : PhpObject
{
	// Instance fields:
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference/*!*/ @Id;

	/// <summary>
	/// Holds the Codigo value; filled by loadXmlVS and read by toXmlVS.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference/*!*/ @Codigo;

	/// <summary>
	/// Holds the Descripcion value; filled by loadXmlVS and read by toXmlVS.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference/*!*/ @Descripcion;

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc/*!*/ TypeDesc;

	// Instance methods:
	[SpecialName]
	public static new object __construct(object @this, PhpStack/*!*/ stack)
	{
		stack.CalleeName="__construct";
		var t = (opcionTipoDtoPHP)@this;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return t.__construct(context);
	}

	
/// <summary>
/// Does nothing and returns null; the three fields were already set up by InitFields.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object/*!*/ __construct(ScriptContext/*!*/ context)
	{

return null;

}


	[SpecialName]
	public static object getId(object @this, PhpStack/*!*/ stack)
	{
		stack.CalleeName="getId";
		var t = (opcionTipoDtoPHP)@this;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return t.getId(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object/*!*/ getId(ScriptContext/*!*/ context)
	{

{
// Returns the value held in the Id reference, not the reference.
return (Operators.GetObjectFieldDirect((DObject)this,@Id,"Id",TypeDesc,false));
}

}


	[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
	public static object setId(object @this, PhpStack/*!*/ stack)
	{
		stack.CalleeName="setId";
		var t = (opcionTipoDtoPHP)@this;
		ScriptContext context = stack.Context;
		// The single argument is peeked before RemoveFrame discards the frame.
		object id = stack.PeekValue(1);
		stack.RemoveFrame();
		return t.setId(context, id);
	}

	
[EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object/*!*/ setId(ScriptContext/*!*/ context, object/*!*/id)
	{
		// The argument gets pass-by-value semantics on entry and assignment semantics again when
		// stored.
		id=PhpVariable.Copy(id,CopyReason.PassedByCopy);

{
Operators.SetObjectFieldDirect((PhpVariable.Copy(id,CopyReason.Assigned)),this,@Id,"Id",TypeDesc);
return null;
}

}


	[SpecialName]
	public static object getNodoLista(object @this, PhpStack/*!*/ stack)
	{
		stack.CalleeName="getNodoLista";
		var t = (opcionTipoDtoPHP)@this;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return t.getNodoLista(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object/*!*/ getNodoLista(ScriptContext/*!*/ context)
	{

// A fixed name for the list node; the instance's fields play no part.
return "ArrayOfOpcionTipoDtoPHP";

}


	[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
	public static object getNodoObjeto(object @this, PhpStack/*!*/ stack)
	{
		stack.CalleeName="getNodoObjeto";
		var t = (opcionTipoDtoPHP)@this;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return t.getNodoObjeto(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object/*!*/ getNodoObjeto(ScriptContext/*!*/ context)
	{

// A fixed name for a single node, which matches the PHP class name.
return "opcionTipoDtoPHP";

}


	[SpecialName]
	public static object loadXmlVS(object @this, PhpStack/*!*/ stack)
	{
		stack.CalleeName="loadXmlVS";
		var t = (opcionTipoDtoPHP)@this;
		ScriptContext context = stack.Context;
		object xml = stack.PeekValue(1);
		stack.RemoveFrame();
		return t.loadXmlVS(context, xml);
	}

	
[EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object/*!*/ loadXmlVS(ScriptContext/*!*/ context, object/*!*/xml)
	{
		xml=PhpVariable.Copy(xml,CopyReason.PassedByCopy);

{
// Descripcion, Id and Codigo are each read from xml through its own call site and stored with
// assignment semantics, in that order.
Operators.SetObjectFieldDirect((PhpVariable.Copy(((Func<CallSite,object,object>)OpcionTipoDtoCallSites.DescripcionRead.Target).Invoke(OpcionTipoDtoCallSites.DescripcionRead,xml),CopyReason.Assigned)),this,@Descripcion,"Descripcion",TypeDesc);
Operators.SetObjectFieldDirect((PhpVariable.Copy(((Func<CallSite,object,object>)OpcionTipoDtoCallSites.IdRead.Target).Invoke(OpcionTipoDtoCallSites.IdRead,xml),CopyReason.Assigned)),this,@Id,"Id",TypeDesc);
Operators.SetObjectFieldDirect((PhpVariable.Copy(((Func<CallSite,object,object>)OpcionTipoDtoCallSites.CodigoRead.Target).Invoke(OpcionTipoDtoCallSites.CodigoRead,xml),CopyReason.Assigned)),this,@Codigo,"Codigo",TypeDesc);
return null;
}

}


	[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
	public static object toXmlVS(object @this, PhpStack/*!*/ stack)
	{
		stack.CalleeName="toXmlVS";
		var t = (opcionTipoDtoPHP)@this;
		ScriptContext context = stack.Context;
		object xmlVS = stack.PeekValue(1);
		stack.RemoveFrame();
		return t.toXmlVS(context, xmlVS);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object/*!*/ toXmlVS(ScriptContext/*!*/ context, object/*!*/xmlVS)
	{
		// xmlVS is a local copy, passed by ref to each SetProperty below.
		xmlVS=PhpVariable.Copy(xmlVS,CopyReason.PassedByCopy);

{
// Because xmlVS goes in by ref, the operator can replace the local value, and the method returns
// that local rather than the caller's variable.
Operators.SetProperty((PhpVariable.Copy((Operators.GetObjectFieldDirect((DObject)this,@Descripcion,"Descripcion",TypeDesc,false)),CopyReason.Assigned)),ref xmlVS,"Descripcion",TypeDesc,context);
Operators.SetProperty((PhpVariable.Copy((Operators.GetObjectFieldDirect((DObject)this,@Id,"Id",TypeDesc,false)),CopyReason.Assigned)),ref xmlVS,"Id",TypeDesc,context);
Operators.SetProperty((PhpVariable.Copy((Operators.GetObjectFieldDirect((DObject)this,@Codigo,"Codigo",TypeDesc,false)),CopyReason.Assigned)),ref xmlVS,"Codigo",TypeDesc,context);
// Returns the object after all three properties are written.
return xmlVS;
}

}

	// Type initialization:
	static opcionTipoDtoPHP/*!*/()
	{
		// Built once per type, before any instance constructor reads it.
		opcionTipoDtoPHP.TypeDesc = PhpTypeDesc.Create(typeof(opcionTipoDtoPHP).TypeHandle);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext/*!*/ context){}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public opcionTipoDtoPHP(ScriptContext/*!*/ context, bool newInstance) : base(context, newInstance)
	{
		// Only an exact opcionTipoDtoPHP gets this descriptor; subclasses keep their own.
		if (this.GetType() == typeof(opcionTipoDtoPHP)) this.typeDesc = opcionTipoDtoPHP.TypeDesc;
		InitFields(context);
		opcionTipoDtoPHP.__InitializeStaticFields(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public opcionTipoDtoPHP(ScriptContext/*!*/ context, DTypeDesc/*!*/ caller) : this(context, true)
	{
		// Runs PHP __construct after InitFields, through the stack stub.
		__construct(this, context.Stack);
	}

	protected opcionTipoDtoPHP(SerializationInfo/*!*/ info, StreamingContext context) : base(info, context)
	{
		// Deserialization skips InitFields and __construct and only runs static initialization
		// against the current context.
		opcionTipoDtoPHP.__InitializeStaticFields(ScriptContext.CurrentContext);
	}

	private void InitFields(ScriptContext context)
	{
		// Each field starts as an empty smart reference so getId and toXmlVS have a reference to
		// read before any value is set.
		this.Id = new global::PHP.Core.PhpSmartReference();
		this.Codigo = new global::PHP.Core.PhpSmartReference();
		this.Descripcion = new global::PHP.Core.PhpSmartReference();
	}

	static new void __PopulateTypeDesc(PhpTypeDesc typeDesc)
	{
		typeDesc.AddMethod(@"__construct",PhpMemberAttributes.Constructor,new RoutineDelegate( __construct));
		typeDesc.AddMethod(@"getId",PhpMemberAttributes.Public,new RoutineDelegate( getId));
		typeDesc.AddMethod(@"setId",PhpMemberAttributes.Public,new RoutineDelegate( setId));
		typeDesc.AddMethod(@"getNodoLista",PhpMemberAttributes.Public,new RoutineDelegate( getNodoLista));
		typeDesc.AddMethod(@"getNodoObjeto",PhpMemberAttributes.Public,new RoutineDelegate( getNodoObjeto));
		typeDesc.AddMethod(@"loadXmlVS",PhpMemberAttributes.Public,new RoutineDelegate( loadXmlVS));
		typeDesc.AddMethod(@"toXmlVS",PhpMemberAttributes.Public,new RoutineDelegate( toXmlVS));
		// The three fields are registered as public properties, each with a getter and setter that
		// work on the PhpReference directly.
		typeDesc.AddProperty("Id",PhpMemberAttributes.Public,new GetterDelegate(ReadId), new SetterDelegate(WriteId));
		typeDesc.AddProperty("Codigo",PhpMemberAttributes.Public,new GetterDelegate(ReadCodigo), new SetterDelegate(WriteCodigo));
		typeDesc.AddProperty("Descripcion",PhpMemberAttributes.Public,new GetterDelegate(ReadDescripcion), new SetterDelegate(WriteDescripcion));
	}

	/// <summary>
	/// Returns the Id reference, not its value.
	/// </summary>
	internal static object ReadId(object instance)
	{
	return ((opcionTipoDtoPHP)instance).Id;
	}
	/// <summary>
	/// The value is cast to PhpReference, so anything else fails with an InvalidCastException.
	/// </summary>
	internal static void WriteId(object instance, object value)
	{
	((opcionTipoDtoPHP)instance).Id = (PhpReference)value;
	}
	internal static object ReadCodigo(object instance)
	{
	return ((opcionTipoDtoPHP)instance).Codigo;
	}
	internal static void WriteCodigo(object instance, object value)
	{
	((opcionTipoDtoPHP)instance).Codigo = (PhpReference)value;
	}
	internal static object ReadDescripcion(object instance)
	{
	return ((opcionTipoDtoPHP)instance).Descripcion;
	}
	internal static void WriteDescripcion(object instance, object value)
	{
	((opcionTipoDtoPHP)instance).Descripcion = (PhpReference)value;
	}
}
