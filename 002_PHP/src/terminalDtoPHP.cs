/*
 * Holds one terminal's values as PHP references and converts them to and from the XML structure
 * the base class works with. loadXmlVS fills the four fields from the xml argument, storing null
 * where the source text is empty, and then lets the base load the fields named by Campos. toXmlVS
 * goes the other way, writing only non-empty fields before calling the base. The constructor gives
 * each field a fresh PhpSmartReference, so getters and setters find a reference to read or
 * replace. As in the DAO, PHP calls arrive through static stack wrappers, which __PopulateTypeDesc
 * registers along with accessors for the four fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ComponentModel;
using PHP.Core;
using PHP.Core.Reflection;
using PHP;

[Serializable]
[ImplementsType]
public class terminalDtoPHP : objetoDtoPHP
{
	#region Constructores
	/// <summary>
	/// Runtime constructor: sets typeDesc only for exactly this type, then creates the field
	/// references, so an instance is usable even before the PHP constructor runs.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public terminalDtoPHP(ScriptContext context, bool newInstance)
		: base(context, newInstance)
	{
		unchecked
		{
			if (GetType() == typeof(terminalDtoPHP))
				typeDesc = DtoTypeDesc;
			InitializeFields(context);

			__InitializeStaticFields(context);
		}
	}
	/// <summary>
	/// PHP-side constructor: chains to the runtime constructor, then runs __construct through the
	/// stack wrapper.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public terminalDtoPHP(ScriptContext context, DTypeDesc caller)
		: this(context, true)
	{
		__construct(this, context.Stack);
	}
	#endregion

	#region Campos
	/// <summary>
	/// Each of these four fields holds a PhpReference; the property accessors registered below
	/// return and replace the reference itself, not the value inside it.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Id;

	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Terminal;

	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference IdCaja;

	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference IdAlmacen;

	/// <summary>
	/// Type descriptor passed on every field access in this class.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc DtoTypeDesc = PhpTypeDesc.Create(typeof(terminalDtoPHP).TypeHandle);
	#endregion

	#region Métodos
	[SpecialName]
	public static object __construct(object instance, PhpStack stack)
	{
		stack.CalleeName = "__construct";
		terminalDtoPHP dto = (terminalDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return dto.__construct(context);
	}
	/// <summary>
	/// Does nothing and returns null, because InitializeFields has already set up the field
	/// references.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object __construct(ScriptContext context)
	{
		return null;
	}

	[SpecialName]
	public static object getId(object instance, PhpStack stack)
	{
		stack.CalleeName = "getId";
		terminalDtoPHP dto = (terminalDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return dto.getId(context);
	}
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getId(ScriptContext context)
	{
		// Reads the value held by the Id reference.
		return Operators.GetObjectFieldDirect(this, Id, "Id", DtoTypeDesc, false);
	}

	[SpecialName]
	public static object setId(object instance, PhpStack stack)
	{
		stack.CalleeName = "setId";
		terminalDtoPHP dto = (terminalDtoPHP)instance;
		ScriptContext context = stack.Context;
		object id = stack.PeekValue(1);
		stack.RemoveFrame();
		return dto.setId(context, id);
	}
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object setId(ScriptContext context, object id)
	{
		// The argument is copied once as passed and again as assigned, so the DTO stores its own
		// copy rather than the caller's value.
		id = PhpVariable.Copy(id, CopyReason.PassedByCopy);
		Operators.SetObjectFieldDirect(PhpVariable.Copy(id, CopyReason.Assigned), this, Id, "Id", DtoTypeDesc);
		return null;
	}

	[SpecialName]
	public static object getNodoLista(object instance, PhpStack stack)
	{
		stack.CalleeName = "getNodoLista";
		terminalDtoPHP dto = (terminalDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return dto.getNodoLista(context);
	}
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getNodoLista(ScriptContext context)
	{
		// Constant name for the list node; getNodoObjeto returns the name used for a single
		// object.
		return "ArrayOfTerminalDtoPHP";
	}

	[SpecialName]
	public static object getNodoObjeto(object instance, PhpStack stack)
	{
		stack.CalleeName = "getNodoObjeto";
		terminalDtoPHP dto = (terminalDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return dto.getNodoObjeto(context);
	}
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getNodoObjeto(ScriptContext context)
	{
		return "terminalDtoPHP";
	}

	/// <summary>The client's field the first version lacks: the cash drawer's opening codes.</summary>
	protected override string[] Campos { get { return new[] { "AperturaCajon:CADENA" }; } }

	[SpecialName]
	public static object loadXmlVS(object instance, PhpStack stack)
	{
		stack.CalleeName = "loadXmlVS";
		terminalDtoPHP dto = (terminalDtoPHP)instance;
		ScriptContext context = stack.Context;
		object xml = stack.PeekValue(1);
		stack.RemoveFrame();
		return dto.loadXmlVS(context, xml);
	}
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object loadXmlVS(ScriptContext context, object xml)
	{
		// Works on a copy so the caller's xml value is not reassigned.
		xml = PhpVariable.Copy(xml, CopyReason.PassedByCopy);
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(TerminalDtoCallSites.SetIdFirst.Target.Invoke(TerminalDtoCallSites.SetIdFirst, xml)), "") ? null : (object)PHP.Core.Convert.ObjectToInteger(TerminalDtoCallSites.SetIdSecond.Target.Invoke(TerminalDtoCallSites.SetIdSecond, xml)), this, Id, "Id", DtoTypeDesc);
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(TerminalDtoCallSites.SetTerminalFirst.Target.Invoke(TerminalDtoCallSites.SetTerminalFirst, xml)), "") ? null : PHP.Core.Convert.ObjectToString(TerminalDtoCallSites.SetTerminalSecond.Target.Invoke(TerminalDtoCallSites.SetTerminalSecond, xml)), this, Terminal, "Terminal", DtoTypeDesc);
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(TerminalDtoCallSites.SetCashBoxIdFirst.Target.Invoke(TerminalDtoCallSites.SetCashBoxIdFirst, xml)), "") ? null : (object)PHP.Core.Convert.ObjectToInteger(TerminalDtoCallSites.SetCashBoxIdSecond.Target.Invoke(TerminalDtoCallSites.SetCashBoxIdSecond, xml)), this, IdCaja, "IdCaja", DtoTypeDesc);
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(TerminalDtoCallSites.SetWarehouseIdFirst.Target.Invoke(TerminalDtoCallSites.SetWarehouseIdFirst, xml)), "") ? null : (object)PHP.Core.Convert.ObjectToInteger(TerminalDtoCallSites.SetWarehouseIdSecond.Target.Invoke(TerminalDtoCallSites.SetWarehouseIdSecond, xml)), this, IdAlmacen, "IdAlmacen", DtoTypeDesc);
		// The fields of Campos.
		base.loadXmlVS(context, xml);
		return null;
	}

	[SpecialName]
	public static object toXmlVS(object instance, PhpStack stack)
	{
		stack.CalleeName = "toXmlVS";
		terminalDtoPHP dto = (terminalDtoPHP)instance;
		ScriptContext context = stack.Context;
		object xmlVS = stack.PeekValue(1);
		stack.RemoveFrame();
		return dto.toXmlVS(context, xmlVS);
	}
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object toXmlVS(ScriptContext context, object xmlVS)
	{
		xmlVS = PhpVariable.Copy(xmlVS, CopyReason.PassedByCopy);
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Id, "Id", DtoTypeDesc, true)))
			Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, Id, "Id", DtoTypeDesc, false)), ref xmlVS, "Id", DtoTypeDesc, context);
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Terminal, "Terminal", DtoTypeDesc, true)))
			Operators.SetProperty(PHP.Core.Convert.ObjectToString(Operators.GetObjectFieldDirect(this, Terminal, "Terminal", DtoTypeDesc, false)), ref xmlVS, "Terminal", DtoTypeDesc, context);
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, IdCaja, "IdCaja", DtoTypeDesc, true)))
			Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, IdCaja, "IdCaja", DtoTypeDesc, false)), ref xmlVS, "IdCaja", DtoTypeDesc, context);
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, IdAlmacen, "IdAlmacen", DtoTypeDesc, true)))
			Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, IdAlmacen, "IdAlmacen", DtoTypeDesc, false)), ref xmlVS, "IdAlmacen", DtoTypeDesc, context);
		base.toXmlVS(context, xmlVS);
		// The base call's return value is ignored; the result is this method's own copied xmlVS.
		return xmlVS;
	}
	#endregion

	#region Métodos de diseñador
	/// <summary>
	/// Inicializa todos los campos en sus valores por defecto.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext context)
	{
}
	/// <summary>
	/// Inicializa los campos de la instancia a sus valores por defecto.
	/// </summary>
	private void InitializeFields(ScriptContext context)
	{
		// Each field gets its own reference object, so replacing one field's value never touches
		// another.
		this.Id = new PhpSmartReference();
		this.Terminal = new PhpSmartReference();
		this.IdCaja = new PhpSmartReference();
		this.IdAlmacen = new PhpSmartReference();
	}
	/// <summary>
	/// Registers methods and the four PHP properties; AperturaCajon is not registered as a property
	/// here and is declared through Campos instead.
	/// </summary>
	private static void __PopulateTypeDesc(PhpTypeDesc type)
	{
		type.AddMethod("__construct", PhpMemberAttributes.Constructor, __construct);
		type.AddMethod("getId", PhpMemberAttributes.Public, getId);
		type.AddMethod("setId", PhpMemberAttributes.Public, setId);
		type.AddMethod("getNodoLista", PhpMemberAttributes.Public, getNodoLista);
		type.AddMethod("getNodoObjeto", PhpMemberAttributes.Public, getNodoObjeto);
		type.AddMethod("loadXmlVS", PhpMemberAttributes.Public, loadXmlVS);
		type.AddMethod("toXmlVS", PhpMemberAttributes.Public, toXmlVS);
		type.AddProperty("Id", PhpMemberAttributes.Public, GetIdValue, SetIdValue);
		type.AddProperty("Terminal", PhpMemberAttributes.Public, GetTerminalValue, SetTerminalValue);
		type.AddProperty("IdCaja", PhpMemberAttributes.Public, GetIdCajaValue, SetIdCajaValue);
		type.AddProperty("IdAlmacen", PhpMemberAttributes.Public, GetIdAlmacenValue, SetIdAlmacenValue);
	}
	/// <summary>
	/// These accessors return the PhpReference object itself. The matching setters cast the
	/// incoming value to PhpReference, so any other type throws InvalidCastException.
	/// </summary>
	internal static object GetIdValue(object instance){
	return ((terminalDtoPHP)instance).Id;
	}
	internal static void SetIdValue(object instance, object value){
	((terminalDtoPHP)instance).Id=(PhpReference)value;
	}
	internal static object GetTerminalValue(object instance){
	return ((terminalDtoPHP)instance).Terminal;
	}
	internal static void SetTerminalValue(object instance, object value){
	((terminalDtoPHP)instance).Terminal=(PhpReference)value;
	}
	internal static object GetIdCajaValue(object instance){
	return ((terminalDtoPHP)instance).IdCaja;
	}
	internal static void SetIdCajaValue(object instance, object value){
	((terminalDtoPHP)instance).IdCaja=(PhpReference)value;
	}
	internal static object GetIdAlmacenValue(object instance){
	return ((terminalDtoPHP)instance).IdAlmacen;
	}
	internal static void SetIdAlmacenValue(object instance, object value){
	((terminalDtoPHP)instance).IdAlmacen=(PhpReference)value;
	}
	#endregion

	#region Serialización
	// it is important to mark class as serializable

	// special serialization constructor is needed to deserialize an instance
	protected terminalDtoPHP(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
		// Deserialization runs the static initializer with the current script context;
		// InitializeFields is not called on this path.
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}
	#endregion

}
