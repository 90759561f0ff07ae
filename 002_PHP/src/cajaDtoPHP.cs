/*
 * Defines a PHP data-transfer class for a record with Id, Caja and IdAlmacen that copies values to
 * and from another object's same-named properties. loadXmlVS reads the three properties from the
 * given object, stores null for empty strings and converts Id and IdAlmacen to integers, then lets
 * the base class load its remaining fields. toXmlVS writes only the non-empty fields onto the
 * target, calls the base class and returns the target. getNodoLista and getNodoObjeto return fixed
 * names for a list and for a single object of this type. As in the other runtime classes, each
 * static overload takes its arguments from a PhpStack and forwards them to the typed override.
 */
using System;
using Exception = System.Exception;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using System.Collections.Generic;
using PHP;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Core.InteropServices;

// classes

#region cajaDtoPHP

/// <summary>
/// Represents a PHP class type.
/// </summary>
[Serializable]
[ImplementsType()]
public class cajaDtoPHP : objetoDtoPHP
{
	#region Runtime Instance Fields
	
	/// <summary>
	/// All three fields are public PHP properties held as PhpReference.
	/// RuntimeInitializeObjectInstance creates each one as an empty reference, and
	/// __PopulateTypeDesc registers each with its own Read and Write accessor.
	/// </summary>
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public PhpReference/*!*/ Id;
	
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public PhpReference/*!*/ Caja;
	
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public PhpReference/*!*/ IdAlmacen;
	
	#endregion

	#region Construction

	// CONSTRUCTOR 
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public static new object __construct(object/*!*/ instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "__construct";
		cajaDtoPHP instance_ = (cajaDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return instance_.__construct(context);
	}
	
	/// <summary>
	/// Overrides the base constructor with an empty body and does not call base, so the base
	/// __construct body never runs for this type.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object/*!*/ __construct(ScriptContext/*!*/ context)
	{
		return null;
	}
									
	// GET RUNTIME FIELD 
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public static new object getId(object/*!*/ instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getId";
		cajaDtoPHP instance_ = (cajaDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return instance_.getId(context);
	}
	
	/// <summary>
	/// Reads Id through the runtime getter. Every read outside the emptiness checks in toXmlVS
	/// passes false as the last argument, and those checks pass true.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object/*!*/ getId(ScriptContext/*!*/ context)
	{
		// return $this->Id;
		return Operators.GetObjectFieldDirect((DObject)this, this.Id, "Id", TypeDesc, false);
	}
	
	// SET RUNTIME FIELD 
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public static new object setId(object/*!*/ instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "setId";
		cajaDtoPHP instance_ = (cajaDtoPHP)instance;
		ScriptContext context = stack.Context;
		object id = stack.PeekValue(1);
		stack.RemoveFrame();
		return instance_.setId(context, id);
	}
	
	/// <summary>
	/// Stores the copied argument in Id through the runtime field setter and returns null, not the
	/// object.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object/*!*/ setId(ScriptContext/*!*/ context, object id)
	{
		id = PhpVariable.Copy(id, CopyReason.Assigned);
		// $this->Id = $id;
		Operators.SetObjectFieldDirect(PhpVariable.Copy(id, CopyReason.Unknown), (DObject)this, this.Id, "Id", TypeDesc);
		return null;
	}
	
	// CALL RUNTIME METHOD 
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public static new object getNodoLista(object/*!*/ instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getNodoLista";
		cajaDtoPHP instance_ = (cajaDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return instance_.getNodoLista(context);
	}
	
	/// <summary>
	/// Returns a constant name for a collection of this type, while getNodoObjeto returns the name
	/// for a single object.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object/*!*/ getNodoLista(ScriptContext/*!*/ context)
	{
		// return "ArrayOfCajaDtoPHP";
		return "ArrayOfCajaDtoPHP";
	}
	
	// CALL RUNTIME METHOD 
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public static new object getNodoObjeto(object/*!*/ instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getNodoObjeto";
		cajaDtoPHP instance_ = (cajaDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return instance_.getNodoObjeto(context);
	}
	
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object/*!*/ getNodoObjeto(ScriptContext/*!*/ context)
	{
		// return "cajaDtoPHP";
		return "cajaDtoPHP";
	}
	
	/// <summary>The client's field the first version lacks: the default opening balance.</summary>
	protected override string[] Campos { get { return new[] { "SaldoAperturaDefecto:DECIMAL" }; } }

	// CALL RUNTIME METHOD 
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public static new object loadXmlVS(object/*!*/ instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "loadXmlVS";
		cajaDtoPHP instance_ = (cajaDtoPHP)instance;
		ScriptContext context = stack.Context;
		// The source object arrives as the first PHP argument.
		object xml = stack.PeekValue(1);
		stack.RemoveFrame();
		return instance_.loadXmlVS(context, xml);
	}
	
	/// <summary>
	/// Applies one rule to each field: the xml property is converted to a string, and if that
	/// equals the empty string the field becomes null. Otherwise it gets the property converted to
	/// an integer for Id and IdAlmacen, or to a string for Caja. For example, Id "42" stores 42, Id
	/// "" stores null, and Caja "Norte" stores "Norte". Each property is read twice, once for the
	/// test and once for the value, through separate call sites. The base class runs after these
	/// three fields are set.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object/*!*/ loadXmlVS(ScriptContext/*!*/ context, object xml)
	{
		xml = PhpVariable.Copy(xml, CopyReason.Assigned);
		// this->Id = (strcmp(xml->Id,"")==0)?NULL:integer(xml->Id);
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq((object)PHP.Core.Convert.ObjectToString(CashBoxDtoSites.IdGetSite.Target(CashBoxDtoSites.IdGetSite, xml)), "") ? null : (object)PHP.Core.Convert.ObjectToInteger(CashBoxDtoSites.IdGetSiteCopy.Target(CashBoxDtoSites.IdGetSiteCopy, xml)), (DObject)this, this.Id, "Id", TypeDesc);
		// this->Caja = (strcmp(xml->Caja,"")==0)?NULL:(string)xml->Caja;
		Operators.SetObjectFieldDirect((object)(PhpComparer.CompareEq((object)PHP.Core.Convert.ObjectToString(CashBoxDtoSites.CajaGetSite.Target(CashBoxDtoSites.CajaGetSite, xml)), "") ? null : PHP.Core.Convert.ObjectToString(CashBoxDtoSites.CajaGetSiteCopy.Target(CashBoxDtoSites.CajaGetSiteCopy, xml))), (DObject)this, this.Caja, "Caja", TypeDesc);
		// this->IdAlmacen = (strcmp(xml->IdAlmacen,"")==0)?NULL:integer(xml->IdAlmacen);
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq((object)PHP.Core.Convert.ObjectToString(CashBoxDtoSites.IdAlmacenGetSite.Target(CashBoxDtoSites.IdAlmacenGetSite, xml)), "") ? null : (object)PHP.Core.Convert.ObjectToInteger(CashBoxDtoSites.IdAlmacenGetSiteCopy.Target(CashBoxDtoSites.IdAlmacenGetSiteCopy, xml)), (DObject)this, this.IdAlmacen, "IdAlmacen", TypeDesc);
		// The fields of Campos.
		base.loadXmlVS(context, xml);
		// return null;
		return null;
	}
	
	// CALL RUNTIME METHOD 
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public static new object toXmlVS(object/*!*/ instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "toXmlVS";
		cajaDtoPHP instance_ = (cajaDtoPHP)instance;
		ScriptContext context = stack.Context;
		// The target object arrives as the first PHP argument and is also the value returned.
		object xmlVS = stack.PeekValue(1);
		stack.RemoveFrame();
		return instance_.toXmlVS(context, xmlVS);
	}
	
	/// <summary>
	/// Writes a field onto xmlVS only when PHP empty() is false for it, using SetProperty by ref on
	/// the local copy. Because empty() treats 0, "0", "" and null as empty, an Id of 0 is never
	/// written, while an Id of 7 sets xmlVS-&gt;Id to 7. Id and IdAlmacen are converted with
	/// ObjectToInteger and Caja with ObjectToString before they are written.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object/*!*/ toXmlVS(ScriptContext/*!*/ context, object xmlVS)
	{
		xmlVS = PhpVariable.Copy(xmlVS, CopyReason.Assigned);
		// if ( empty( $this->Id ) == false )
		if (!(PhpVariable.IsEmpty(Operators.GetObjectFieldDirect((DObject)this, this.Id, "Id", TypeDesc, true))))
		// $xmlVS->Id = int( $this->Id );		
		Operators.SetProperty((object)PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect((DObject)this, this.Id, "Id", TypeDesc, false)), ref xmlVS, "Id", TypeDesc, context);
		// if ( empty( $this->Caja ) == false )
		if (!(PhpVariable.IsEmpty(Operators.GetObjectFieldDirect((DObject)this, this.Caja, "Caja", TypeDesc, true))))
		// $xmlVS->Caja = string( $this->Caja );		
		Operators.SetProperty((object)PHP.Core.Convert.ObjectToString(Operators.GetObjectFieldDirect((DObject)this, this.Caja, "Caja", TypeDesc, false)), ref xmlVS, "Caja", TypeDesc, context);
		// if ( empty( $this->IdAlmacen ) == false )
		if (!(PhpVariable.IsEmpty(Operators.GetObjectFieldDirect((DObject)this, this.IdAlmacen, "IdAlmacen", TypeDesc, true))))
		// $xmlVS->IdAlmacen = int( $this->IdAlmacen );		
		Operators.SetProperty((object)PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect((DObject)this, this.IdAlmacen, "IdAlmacen", TypeDesc, false)), ref xmlVS, "IdAlmacen", TypeDesc, context);
		// The base class adds its own fields next. Its return value is not used, and the method
		// returns the local xmlVS.
		base.toXmlVS(context, xmlVS);
		// return $xmlVS;
		return xmlVS;
	}
	
	#endregion
	
	#region Runtime Type Descriptor
	
	/// <summary>
	/// Type descriptor of this class.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static new readonly PhpTypeDesc/*!*/ TypeDesc;
	
	/// <summary>
	/// Builds the descriptor once for the class, and instance constructors copy it into typeDesc.
	/// </summary>
	static cajaDtoPHP()
	{
		TypeDesc = PhpTypeDesc.Create(typeof(cajaDtoPHP).TypeHandle);
	}
	
	#endregion
	
	#region Construction
	
	/// <summary>
	/// Empty because this class declares no static fields, but the constructors still call it.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext/*!*/ context)
	{
	}
	
	/// <summary>
	/// Sets typeDesc only for an exact cajaDtoPHP, then creates the three empty references.
	/// __construct is left to the other constructor.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public cajaDtoPHP(ScriptContext/*!*/ context, bool newInstance)
		: base(context, newInstance)
	{
		if (this.GetType() == typeof(cajaDtoPHP)) this.typeDesc = TypeDesc;
		RuntimeInitializeObjectInstance(context);
		__InitializeStaticFields(context);
	}
	
	/// <summary>
	/// Path used by PHP new: it builds the object, then calls the stack-based __construct, which
	/// removes a frame from context.Stack.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public cajaDtoPHP(ScriptContext/*!*/ context, DTypeDesc/*!*/ caller)
		: this(context, true)
	{
		__construct(this, context.Stack);
	}
	
	/// <summary>
	/// Deserialization path: the fields come from the base constructor, and
	/// RuntimeInitializeObjectInstance is not called.
	/// </summary>
	protected cajaDtoPHP(SerializationInfo/*!*/ info, StreamingContext context)
		: base(info, context)
	{
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}
	
	private void RuntimeInitializeObjectInstance(ScriptContext/*!*/ context)
	{
		this.Id = new PhpSmartReference();
		this.Caja = new PhpSmartReference();
		this.IdAlmacen = new PhpSmartReference();
	}
	
	#endregion
	
	#region Constants, Static Fields, Properties, Static Properties, Methods, Nested Types, Fields
	
	/// <summary>
	/// Registers __construct as the constructor, six public methods, and Id, Caja and IdAlmacen as
	/// public properties with their accessors.
	/// </summary>
	private static void __PopulateTypeDesc(PhpTypeDesc/*!*/ desc)
	{
		 desc.AddMethod(@"__construct", PhpMemberAttributes.Constructor,
			            new RoutineDelegate(cajaDtoPHP.__construct));
		 desc.AddMethod(@"getId", PhpMemberAttributes.Public,
			            new RoutineDelegate(cajaDtoPHP.getId));
		 desc.AddMethod(@"setId", PhpMemberAttributes.Public,
			            new RoutineDelegate(cajaDtoPHP.setId));
		 desc.AddMethod(@"getNodoLista", PhpMemberAttributes.Public,
			            new RoutineDelegate(cajaDtoPHP.getNodoLista));
		 desc.AddMethod(@"getNodoObjeto", PhpMemberAttributes.Public,
			            new RoutineDelegate(cajaDtoPHP.getNodoObjeto));
		 desc.AddMethod(@"loadXmlVS", PhpMemberAttributes.Public,
			            new RoutineDelegate(cajaDtoPHP.loadXmlVS));
		 desc.AddMethod(@"toXmlVS", PhpMemberAttributes.Public,
			            new RoutineDelegate(cajaDtoPHP.toXmlVS));
		 desc.AddProperty(@"Id", PhpMemberAttributes.Public, new GetterDelegate(ReadId), new SetterDelegate(WriteId));
		 desc.AddProperty(@"Caja", PhpMemberAttributes.Public, new GetterDelegate(ReadCaja), new SetterDelegate(WriteCaja));
		 desc.AddProperty(@"IdAlmacen", PhpMemberAttributes.Public, new GetterDelegate(ReadIdAlmacen), new SetterDelegate(WriteIdAlmacen));
	}
	
	/// <summary>
	/// Returns the PhpReference itself, not the value inside it.
	/// </summary>
	internal static object ReadId(object instance)
	{
		return ((cajaDtoPHP)instance).Id;
	}
	
	/// <summary>
	/// Casts to PhpReference, so a non-null value of another type throws InvalidCastException. The
	/// same holds for WriteCaja and WriteIdAlmacen.
	/// </summary>
	internal static void WriteId(object instance, object value)
	{
		((cajaDtoPHP)instance).Id = (PhpReference)value;
	}
	
	internal static object ReadCaja(object instance)
	{
		return ((cajaDtoPHP)instance).Caja;
	}
	
	internal static void WriteCaja(object instance, object value)
	{
		((cajaDtoPHP)instance).Caja = (PhpReference)value;
	}
	
	internal static object ReadIdAlmacen(object instance)
	{
		return ((cajaDtoPHP)instance).IdAlmacen;
	}
	
	internal static void WriteIdAlmacen(object instance, object value)
	{
		((cajaDtoPHP)instance).IdAlmacen = (PhpReference)value;
	}
	
	#endregion
}

#endregion
