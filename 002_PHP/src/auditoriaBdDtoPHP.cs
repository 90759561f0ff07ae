/*
 * Holds seven values as PHP references and moves them between a PHP-runtime object and a message
 * object. Every PHP-visible method comes as a pair: a static wrapper receives the instance and a
 * PhpStack, reads any argument, removes the frame and calls the instance overload that does the
 * work. loadXmlVS fills every field from a message, with null for empty values, and toXmlVS copies
 * the non-empty fields onto a target object and returns it. The fields must be created by
 * InitializeFields, which the constructor runs, before either method reads them.
 */
using System;
using System.Collections.Generic;
using PHP.Core;

/// <summary>
/// Serializable: the protected constructor that takes SerializationInfo is the path used when an
/// instance is rebuilt from serialized data.
/// </summary>
[PHP.Core.ImplementsType]
[System.SerializableAttribute()]
public class auditoriaBdDtoPHP : objetoDtoPHP {
	#region Properties
	/// <summary>
	/// Id is read by getId and written by setId. loadXmlVS stores it as an integer, or null when
	/// the message value is empty.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public PHP.Core.PhpReference Id;
	/// <summary>
	/// Operacion holds a string, or null when loadXmlVS read an empty value.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public PHP.Core.PhpReference Operacion;
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public PHP.Core.PhpReference Entidad;
	/// <summary>
	/// Xml holds message text as a string, or null.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public PHP.Core.PhpReference Xml;
	/// <summary>
	/// FechaEnvio and FechaRespuesta are kept as strings and are not parsed as dates anywhere here.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public PHP.Core.PhpReference FechaEnvio;
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public PHP.Core.PhpReference FechaRespuesta;
	/// <summary>
	/// IdAuditoria is the second integer field and follows the same null-or-integer rule as Id.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public PHP.Core.PhpReference IdAuditoria;
	/// <summary>
	/// Assigned once by the static constructor. Every field read and write passes it, and the
	/// instance constructor compares against the exact type before storing it in typeDesc.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static readonly PHP.Core.Reflection.PhpTypeDesc PhpTypeInfo;
	#endregion

	#region Methods
	/// <summary>
	/// Registered in __PopulateTypeDesc as the routine delegate for __construct. The cast throws
	/// InvalidCastException if instance is another type. The callee name is set and the context is
	/// taken before the frame is removed. Every other wrapper follows the same order.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]public static object __construct(object instance, PHP.Core.PhpStack stack)
	{
		stack.CalleeName = "__construct";
		auditoriaBdDtoPHP my_instance = ((auditoriaBdDtoPHP)instance);
		PHP.Core.ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return my_instance.__construct(context);
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object __construct(PHP.Core.ScriptContext my_context)
	{
		return null;
	}
	[System.Runtime.CompilerServices.SpecialName]public static object getId(object instance, PHP.Core.PhpStack stack)
	{
		stack.CalleeName = "getId";
		auditoriaBdDtoPHP my_instance = ((auditoriaBdDtoPHP)instance);
		PHP.Core.ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return my_instance.getId(context);
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object getId(PHP.Core.ScriptContext my_context)
	{
		return PHP.Core.Operators.GetObjectFieldDirect(this, (PHP.Core.PhpReference)Id, "Id", PhpTypeInfo, false);
	}
	[System.Runtime.CompilerServices.SpecialName]public static object setId(object instance, PHP.Core.PhpStack stack)
	{
		stack.CalleeName = "setId";
		auditoriaBdDtoPHP my_instance = ((auditoriaBdDtoPHP)instance);
		PHP.Core.ScriptContext context = stack.Context;
		// The argument is read with PeekValue(1) before RemoveFrame drops the frame that holds it.
		object id = stack.PeekValue(1);
		stack.RemoveFrame();
		return my_instance.setId(context, id);
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object setId(PHP.Core.ScriptContext my_context, object id)
	{
		id = PHP.Core.PhpVariable.Copy(id, PHP.Core.CopyReason.Assigned);
		PHP.Core.Operators.SetObjectFieldDirect(PHP.Core.PhpVariable.Copy(id, PHP.Core.CopyReason.Unknown), this, (PHP.Core.PhpReference)Id, "Id", PhpTypeInfo);
		return null;
	}
	[System.Runtime.CompilerServices.SpecialName]public static object getNodoLista(object instance, PHP.Core.PhpStack stack)
	{
		stack.CalleeName = "getNodoLista";
		auditoriaBdDtoPHP my_instance = ((auditoriaBdDtoPHP)instance);
		PHP.Core.ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return my_instance.getNodoLista(context);
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object getNodoLista(PHP.Core.ScriptContext my_context)
	{
		return "ArrayOfAuditoriaBdDtoPHP";
	}
	[System.Runtime.CompilerServices.SpecialName]public static object getNodoObjeto(object instance, PHP.Core.PhpStack stack)
	{
		stack.CalleeName = "getNodoObjeto";
		auditoriaBdDtoPHP my_instance = ((auditoriaBdDtoPHP)instance);
		PHP.Core.ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return my_instance.getNodoObjeto(context);
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object getNodoObjeto(PHP.Core.ScriptContext my_context)
	{
		return "auditoriaBdDtoPHP";
	}
	[System.Runtime.CompilerServices.SpecialName]public static object loadXmlVS(object instance, PHP.Core.PhpStack stack)
	{
		stack.CalleeName = "loadXmlVS";
		auditoriaBdDtoPHP my_instance = ((auditoriaBdDtoPHP)instance);
		PHP.Core.ScriptContext context = stack.Context;
		object xml = stack.PeekValue(1);
		stack.RemoveFrame();
		return my_instance.loadXmlVS(context, xml);
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object loadXmlVS(PHP.Core.ScriptContext my_context, object xml)
	{
		xml = PHP.Core.PhpVariable.Copy(xml, PHP.Core.CopyReason.Assigned);
		// Each field is set from two lookups on the incoming message. The first decides whether
		// the value is present: if it reads as an empty string, the field is set to null.
		// Otherwise the second lookup is read; numeric fields convert it to an integer, so a non-numeric text
		// such as "abc" is stored as 0.
		PHP.Core.Operators.SetObjectFieldDirect(PHP.Core.PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(AuditoriaBdDtoPhpProperties.DtoIdRead.Target(AuditoriaBdDtoPhpProperties.DtoIdRead, xml)), "") ? null : ((object)(PHP.Core.Convert.ObjectToInteger(AuditoriaBdDtoPhpProperties.DtoIdReadAlt.Target(AuditoriaBdDtoPhpProperties.DtoIdReadAlt, xml)))), this, (PHP.Core.PhpReference)Id, "Id", PhpTypeInfo);
		// Operacion and Entidad are text: an empty read gives null, anything else is stored as a string.
		PHP.Core.Operators.SetObjectFieldDirect(PHP.Core.PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(AuditoriaBdDtoPhpProperties.DtoOperacionRead.Target(AuditoriaBdDtoPhpProperties.DtoOperacionRead, xml)), "") ? null : ((object)(PHP.Core.Convert.ObjectToString(AuditoriaBdDtoPhpProperties.DtoOperacionReadAlt.Target(AuditoriaBdDtoPhpProperties.DtoOperacionReadAlt, xml)))), this, (PHP.Core.PhpReference)Operacion, "Operacion", PhpTypeInfo);
		PHP.Core.Operators.SetObjectFieldDirect(PHP.Core.PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(AuditoriaBdDtoPhpProperties.DtoEntidadRead.Target(AuditoriaBdDtoPhpProperties.DtoEntidadRead, xml)), "") ? null : ((object)(PHP.Core.Convert.ObjectToString(AuditoriaBdDtoPhpProperties.DtoEntidadReadAlt.Target(AuditoriaBdDtoPhpProperties.DtoEntidadReadAlt, xml)))), this, (PHP.Core.PhpReference)Entidad, "Entidad", PhpTypeInfo);
		// Xml is stored as text, so the message content is kept as the message holds it.
		PHP.Core.Operators.SetObjectFieldDirect(PHP.Core.PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(AuditoriaBdDtoPhpProperties.DtoXmlRead.Target(AuditoriaBdDtoPhpProperties.DtoXmlRead, xml)), "") ? null : ((object)(PHP.Core.Convert.ObjectToString(AuditoriaBdDtoPhpProperties.DtoXmlReadAlt.Target(AuditoriaBdDtoPhpProperties.DtoXmlReadAlt, xml)))), this, (PHP.Core.PhpReference)Xml, "Xml", PhpTypeInfo);
		// The send and reply dates are also stored as text, with null when the message
		// carries an empty value.
		PHP.Core.Operators.SetObjectFieldDirect(PHP.Core.PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(AuditoriaBdDtoPhpProperties.DtoFechaEnvioRead.Target(AuditoriaBdDtoPhpProperties.DtoFechaEnvioRead, xml)), "") ? null : ((object)(PHP.Core.Convert.ObjectToString(AuditoriaBdDtoPhpProperties.DtoFechaEnvioReadAlt.Target(AuditoriaBdDtoPhpProperties.DtoFechaEnvioReadAlt, xml)))), this, (PHP.Core.PhpReference)FechaEnvio, "FechaEnvio", PhpTypeInfo);
		PHP.Core.Operators.SetObjectFieldDirect(PHP.Core.PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(AuditoriaBdDtoPhpProperties.DtoFechaRespuestaRead.Target(AuditoriaBdDtoPhpProperties.DtoFechaRespuestaRead, xml)), "") ? null : ((object)(PHP.Core.Convert.ObjectToString(AuditoriaBdDtoPhpProperties.DtoFechaRespuestaReadAlt.Target(AuditoriaBdDtoPhpProperties.DtoFechaRespuestaReadAlt, xml)))), this, (PHP.Core.PhpReference)FechaRespuesta, "FechaRespuesta", PhpTypeInfo);
		// Same integer rule as Id: a present value "15" is stored as 15.
		PHP.Core.Operators.SetObjectFieldDirect(PHP.Core.PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(AuditoriaBdDtoPhpProperties.DtoIdAuditoriaRead.Target(AuditoriaBdDtoPhpProperties.DtoIdAuditoriaRead, xml)), "") ? null : ((object)(PHP.Core.Convert.ObjectToInteger(AuditoriaBdDtoPhpProperties.DtoIdAuditoriaReadAlt.Target(AuditoriaBdDtoPhpProperties.DtoIdAuditoriaReadAlt, xml)))), this, (PHP.Core.PhpReference)IdAuditoria, "IdAuditoria", PhpTypeInfo);
		// Fields are already set by this point, so a caller cannot tell a successful load from one
		// that found nothing.
		return null;
	}
	[System.Runtime.CompilerServices.SpecialName]public static object toXmlVS(object instance, PHP.Core.PhpStack stack)
	{
		stack.CalleeName = "toXmlVS";
		auditoriaBdDtoPHP my_instance = ((auditoriaBdDtoPHP)instance);
		PHP.Core.ScriptContext context = stack.Context;
		// The target object is read from the first argument slot before the frame is removed.
		object xmlVS = stack.PeekValue(1);
		stack.RemoveFrame();
		return my_instance.toXmlVS(context, xmlVS);
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object toXmlVS(PHP.Core.ScriptContext my_context, object xmlVS)
	{
		xmlVS = PHP.Core.PhpVariable.Copy(xmlVS, PHP.Core.CopyReason.Assigned);
		// A field is written only when it is not empty in the PHP sense. Null, 0, "0" and "" are
		// all skipped, so a stored 0 never reaches the outgoing message. Present numeric values are
		// converted to integers and text values to strings before they are set.
		if (!PHP.Core.PhpVariable.IsEmpty(PHP.Core.Operators.GetObjectFieldDirect(this, (PHP.Core.PhpReference)Id, "Id", PhpTypeInfo, true))) PHP.Core.Operators.SetProperty((PHP.Core.Convert.ObjectToInteger(PHP.Core.Operators.GetObjectFieldDirect(this, (PHP.Core.PhpReference)Id, "Id", PhpTypeInfo, false))), ref xmlVS, "Id", PhpTypeInfo, my_context);
		if (!PHP.Core.PhpVariable.IsEmpty(PHP.Core.Operators.GetObjectFieldDirect(this, (PHP.Core.PhpReference)Operacion, "Operacion", PhpTypeInfo, true))) PHP.Core.Operators.SetProperty((PHP.Core.Convert.ObjectToString(PHP.Core.Operators.GetObjectFieldDirect(this, (PHP.Core.PhpReference)Operacion, "Operacion", PhpTypeInfo, false))), ref xmlVS, "Operacion", PhpTypeInfo, my_context);
		if (!PHP.Core.PhpVariable.IsEmpty(PHP.Core.Operators.GetObjectFieldDirect(this, (PHP.Core.PhpReference)Entidad, "Entidad", PhpTypeInfo, true))) PHP.Core.Operators.SetProperty((PHP.Core.Convert.ObjectToString(PHP.Core.Operators.GetObjectFieldDirect(this, (PHP.Core.PhpReference)Entidad, "Entidad", PhpTypeInfo, false))), ref xmlVS, "Entidad", PhpTypeInfo, my_context);
		// Xml and the dates are written as text.
		if (!PHP.Core.PhpVariable.IsEmpty(PHP.Core.Operators.GetObjectFieldDirect(this, (PHP.Core.PhpReference)Xml, "Xml", PhpTypeInfo, true))) PHP.Core.Operators.SetProperty((PHP.Core.Convert.ObjectToString(PHP.Core.Operators.GetObjectFieldDirect(this, (PHP.Core.PhpReference)Xml, "Xml", PhpTypeInfo, false))), ref xmlVS, "Xml", PhpTypeInfo, my_context);
		if (!PHP.Core.PhpVariable.IsEmpty(PHP.Core.Operators.GetObjectFieldDirect(this, (PHP.Core.PhpReference)FechaEnvio, "FechaEnvio", PhpTypeInfo, true))) PHP.Core.Operators.SetProperty((PHP.Core.Convert.ObjectToString(PHP.Core.Operators.GetObjectFieldDirect(this, (PHP.Core.PhpReference)FechaEnvio, "FechaEnvio", PhpTypeInfo, false))), ref xmlVS, "FechaEnvio", PhpTypeInfo, my_context);
		if (!PHP.Core.PhpVariable.IsEmpty(PHP.Core.Operators.GetObjectFieldDirect(this, (PHP.Core.PhpReference)FechaRespuesta, "FechaRespuesta", PhpTypeInfo, true))) PHP.Core.Operators.SetProperty((PHP.Core.Convert.ObjectToString(PHP.Core.Operators.GetObjectFieldDirect(this, (PHP.Core.PhpReference)FechaRespuesta, "FechaRespuesta", PhpTypeInfo, false))), ref xmlVS, "FechaRespuesta", PhpTypeInfo, my_context);
		// IdAuditoria goes through the same test as Id: a stored "7" is sent as the integer 7, and
		// a stored null or 0 is left out.
		if (!PHP.Core.PhpVariable.IsEmpty(PHP.Core.Operators.GetObjectFieldDirect(this, (PHP.Core.PhpReference)IdAuditoria, "IdAuditoria", PhpTypeInfo, true))) PHP.Core.Operators.SetProperty((PHP.Core.Convert.ObjectToInteger(PHP.Core.Operators.GetObjectFieldDirect(this, (PHP.Core.PhpReference)IdAuditoria, "IdAuditoria", PhpTypeInfo, false))), ref xmlVS, "IdAuditoria", PhpTypeInfo, my_context);
		// Skipped fields are never set, so if xmlVS already carried such a property, it keeps its
		// earlier value.
		return xmlVS;
	}
	/// <summary>
	/// Runs once, before the type is first used, so PhpTypeInfo is ready for every instance and for
	/// the property delegates.
	/// </summary>
	static auditoriaBdDtoPHP()
	{
		PhpTypeInfo = PHP.Core.Reflection.PhpTypeDesc.Create(typeof(auditoriaBdDtoPHP).TypeHandle);
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(PHP.Core.ScriptContext context)
	{
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public auditoriaBdDtoPHP(PHP.Core.ScriptContext context, bool newInstance)
		: base(context, newInstance)
	{
		// Only an exact instance of this class stores PhpTypeInfo. A subclass keeps whatever
		// typeDesc the base constructor set.
		if (this.GetType() == typeof(auditoriaBdDtoPHP)) typeDesc = PhpTypeInfo;
		// The fields are still null until this call. getId, loadXmlVS or toXmlVS would pass null
		// references to the runtime if called before it.
		InitializeFields(context);
		__InitializeStaticFields(context);
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public auditoriaBdDtoPHP(PHP.Core.ScriptContext context, PHP.Core.Reflection.DTypeDesc caller)
		: this(context, true)
	{
		// Goes through the static wrapper with context.Stack, which also sets the callee name and
		// removes a frame from that stack.
		__construct(this, context.Stack);
	}
	protected auditoriaBdDtoPHP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context)
	{
		__InitializeStaticFields(PHP.Core.ScriptContext.CurrentContext);
	}

	private void InitializeFields(PHP.Core.ScriptContext __PhpCtx)
	{
		this.Id = new PHP.Core.PhpSmartReference();
		this.Operacion = new PHP.Core.PhpSmartReference();
		this.Entidad = new PHP.Core.PhpSmartReference();
		this.Xml = new PHP.Core.PhpSmartReference();
		this.FechaEnvio = new PHP.Core.PhpSmartReference();
		this.FechaRespuesta = new PHP.Core.PhpSmartReference();
		this.IdAuditoria = new PHP.Core.PhpSmartReference();
	}

	private static void __PopulateTypeDesc(PHP.Core.Reflection.PhpTypeDesc desc)
	{
		desc.AddMethod("__construct", PHP.Core.Reflection.PhpMemberAttributes.Constructor, new PHP.Core.RoutineDelegate(__construct));
		desc.AddMethod("getId", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(getId));
		desc.AddMethod("setId", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(setId));
		desc.AddMethod("getNodoLista", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(getNodoLista));
		desc.AddMethod("getNodoObjeto", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(getNodoObjeto));
		desc.AddMethod("loadXmlVS", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(loadXmlVS));
		desc.AddMethod("toXmlVS", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(toXmlVS));
		desc.AddProperty("Id", PHP.Core.Reflection.PhpMemberAttributes.Public, (PHP.Core.GetterDelegate)getPropertyValue0, (PHP.Core.SetterDelegate)setPropertyValue0);
		desc.AddProperty("Operacion", PHP.Core.Reflection.PhpMemberAttributes.Public, (PHP.Core.GetterDelegate)getPropertyValue1, (PHP.Core.SetterDelegate)setPropertyValue1);
		desc.AddProperty("Entidad", PHP.Core.Reflection.PhpMemberAttributes.Public, (PHP.Core.GetterDelegate)getPropertyValue2, (PHP.Core.SetterDelegate)setPropertyValue2);
		desc.AddProperty("Xml", PHP.Core.Reflection.PhpMemberAttributes.Public, (PHP.Core.GetterDelegate)getPropertyValue3, (PHP.Core.SetterDelegate)setPropertyValue3);
		desc.AddProperty("FechaEnvio", PHP.Core.Reflection.PhpMemberAttributes.Public, (PHP.Core.GetterDelegate)getPropertyValue4, (PHP.Core.SetterDelegate)setPropertyValue4);
		desc.AddProperty("FechaRespuesta", PHP.Core.Reflection.PhpMemberAttributes.Public, (PHP.Core.GetterDelegate)getPropertyValue5, (PHP.Core.SetterDelegate)setPropertyValue5);
		desc.AddProperty("IdAuditoria", PHP.Core.Reflection.PhpMemberAttributes.Public, (PHP.Core.GetterDelegate)getPropertyValue6, (PHP.Core.SetterDelegate)setPropertyValue6);
	}
	/// <summary>
	/// Each getter returns the PhpReference itself, not the value inside it.
	/// </summary>
	internal static object getPropertyValue0(object instance) { return ((auditoriaBdDtoPHP)instance).Id; }
	/// <summary>
	/// Each setter casts to PhpReference, so a value of another type throws InvalidCastException,
	/// while null is accepted and clears the field reference.
	/// </summary>
	internal static void setPropertyValue0(object instance, object value) { ((auditoriaBdDtoPHP)instance).Id = (PHP.Core.PhpReference)value; }
	internal static object getPropertyValue1(object instance) { return ((auditoriaBdDtoPHP)instance).Operacion; }
	internal static void setPropertyValue1(object instance, object value) { ((auditoriaBdDtoPHP)instance).Operacion = (PHP.Core.PhpReference)value; }
	internal static object getPropertyValue2(object instance) { return ((auditoriaBdDtoPHP)instance).Entidad; }
	internal static void setPropertyValue2(object instance, object value) { ((auditoriaBdDtoPHP)instance).Entidad = (PHP.Core.PhpReference)value; }
	internal static object getPropertyValue3(object instance) { return ((auditoriaBdDtoPHP)instance).Xml; }
	internal static void setPropertyValue3(object instance, object value) { ((auditoriaBdDtoPHP)instance).Xml = (PHP.Core.PhpReference)value; }
	internal static object getPropertyValue4(object instance) { return ((auditoriaBdDtoPHP)instance).FechaEnvio; }
	internal static void setPropertyValue4(object instance, object value) { ((auditoriaBdDtoPHP)instance).FechaEnvio = (PHP.Core.PhpReference)value; }
	internal static object getPropertyValue5(object instance) { return ((auditoriaBdDtoPHP)instance).FechaRespuesta; }
	internal static void setPropertyValue5(object instance, object value) { ((auditoriaBdDtoPHP)instance).FechaRespuesta = (PHP.Core.PhpReference)value; }
	internal static object getPropertyValue6(object instance) { return ((auditoriaBdDtoPHP)instance).IdAuditoria; }
	internal static void setPropertyValue6(object instance, object value) { ((auditoriaBdDtoPHP)instance).IdAuditoria = (PHP.Core.PhpReference)value; }
	#endregion
}
