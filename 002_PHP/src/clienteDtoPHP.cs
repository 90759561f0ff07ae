/*
 * Holds one client record as seven PHP properties and converts it to and from an object that has
 * members with the same names. loadXmlVS reads every member through a ClienteDtoBindings call site
 * and converts it as it goes. Id and IdTratamiento become integers, the text fields become
 * strings, and FechaNac passes through Module.fechaFromVs. toXmlVS writes back only the properties
 * that are not empty, and the date passes through Module.fechaToVs. The (context, bool)
 * constructor creates a PhpSmartReference for each property before anything else runs. The getter
 * and setter delegates registered in __PopulateTypeDesc expose those reference objects to the
 * runtime by name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Reflection;

#pragma warning disable 1591

/// <summary>
/// PHP class <c>clienteDtoPHP</c>.
/// </summary>
[Serializable]
[ImplementsType]
public class clienteDtoPHP : objetoDtoPHP {
	// static fields
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc/*!*/ TypeDesc = PhpTypeDesc.Create(typeof(clienteDtoPHP).TypeHandle);
	
	// instance fields
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference/*!*/ Id;
	
	/// <summary>
	/// Nombre, Apellido1, Apellido2 and Email are converted to strings when loaded and when written
	/// out. Id and IdTratamiento are converted to integers instead.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference/*!*/ Nombre;
	
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference/*!*/ Apellido1;
	
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference/*!*/ Apellido2;
	
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference/*!*/ Email;
	
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference/*!*/ IdTratamiento;
	
	/// <summary>
	/// FechaNac is converted in both directions by Module functions rather than by a plain type
	/// conversion.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference/*!*/ FechaNac;
	
	/// <summary>
	/// Invokes constructor PHP function <c>clienteDtoPHP.__construct()</c>.
	/// </summary>
	[SpecialName]
	public static object __construct(object instance, PhpStack stack) {
		stack.CalleeName = "__construct";
		
		clienteDtoPHP/*!*/ context = (clienteDtoPHP)instance;
		ScriptContext/*!*/ script = stack.Context;
		stack.RemoveFrame();
		return context.__construct(script);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object __construct(ScriptContext/*!*/ self_) {
		// Nothing is left to set up here, because InitializeInstanceFields has already given every
		// property its reference. A new DTO therefore starts with all seven values empty.
		return null;
	}

	/// <summary>
	/// Invokes PHP function <c>clienteDtoPHP.getId()</c>.
	/// </summary>
	[SpecialName]
	public static object getId(object instance, PhpStack stack) {
		stack.CalleeName = "getId";
		
		clienteDtoPHP/*!*/ context = (clienteDtoPHP)instance;
		ScriptContext/*!*/ script = stack.Context;
		stack.RemoveFrame();
		return context.getId(script);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getId(ScriptContext/*!*/ self_) {
		// The value held inside the Id reference is returned, not the reference object.
		return Operators.GetObjectFieldDirect(this, this.Id, "Id", TypeDesc, false);
	}

	/// <summary>
	/// Invokes PHP function <c>clienteDtoPHP.setId()</c>.
	/// </summary>
	[SpecialName]
	public static object setId(object instance, PhpStack stack) {
		stack.CalleeName = "setId";
		
		clienteDtoPHP/*!*/ context = (clienteDtoPHP)instance;
		ScriptContext/*!*/ script = stack.Context;
		/* Parameters */
		object/*!*/id = stack.PeekValue(1);
		stack.RemoveFrame();
		return context.setId(script, id);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object setId(ScriptContext/*!*/ self_, object id) {
		/* Parameters */
		id = PhpVariable.Copy(id, CopyReason.PassedByCopy);
		// setId stores the copied value without converting it. setId("7") keeps the string "7",
		// while loadXmlVS always stores an integer in Id.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(id, CopyReason.Assigned), this, this.Id, "Id", TypeDesc);
		return null;
	}

	/// <summary>
	/// Invokes PHP function <c>clienteDtoPHP.getNodoLista()</c>.
	/// </summary>
	[SpecialName]
	public static object getNodoLista(object instance, PhpStack stack) {
		stack.CalleeName = "getNodoLista";
		
		clienteDtoPHP/*!*/ context = (clienteDtoPHP)instance;
		ScriptContext/*!*/ script = stack.Context;
		stack.RemoveFrame();
		return context.getNodoLista(script);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getNodoLista(ScriptContext/*!*/ self_) {
		// Fixed name for a list of client DTOs. It differs from the single-object name returned by
		// getNodoObjeto.
		return("ArrayOfClienteDtoPHP");
	}

	/// <summary>
	/// Invokes PHP function <c>clienteDtoPHP.getNodoObjeto()</c>.
	/// </summary>
	[SpecialName]
	public static object getNodoObjeto(object instance, PhpStack stack) {
		stack.CalleeName = "getNodoObjeto";
		
		clienteDtoPHP/*!*/ context = (clienteDtoPHP)instance;
		ScriptContext/*!*/ script = stack.Context;
		stack.RemoveFrame();
		return context.getNodoObjeto(script);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getNodoObjeto(ScriptContext/*!*/ self_) {
		return("clienteDtoPHP");
	}

	/// <summary>
	/// Invokes PHP function <c>clienteDtoPHP.loadXmlVS()</c>.
	/// </summary>
	[SpecialName]
	public static object loadXmlVS(object instance, PhpStack stack) {
		stack.CalleeName = "loadXmlVS";
		
		clienteDtoPHP/*!*/ context = (clienteDtoPHP)instance;
		ScriptContext/*!*/ script = stack.Context;
		/* Parameters */
		object/*!*/xml = stack.PeekValue(1);
		stack.RemoveFrame();
		return context.loadXmlVS(script, xml);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object loadXmlVS(ScriptContext/*!*/ self_, object xml) {
		/* Parameters */
		xml = PhpVariable.Copy(xml, CopyReason.PassedByCopy);
		// Every property is overwritten in turn, each from the member of the same name on xml. For
		// example, an Id member of "12" is stored as the integer 12, and a Nombre of 5 is stored
		// as the string "5".
		Operators.SetObjectFieldDirect(PHP.Core.Convert.ObjectToInteger(ClienteDtoBindings.IdGet.Target(ClienteDtoBindings.IdGet, xml)), this, this.Id, "Id", TypeDesc);
		Operators.SetObjectFieldDirect(PHP.Core.Convert.ObjectToString(ClienteDtoBindings.NombreGet.Target(ClienteDtoBindings.NombreGet, xml)), this, this.Nombre, "Nombre", TypeDesc);
		Operators.SetObjectFieldDirect(PHP.Core.Convert.ObjectToString(ClienteDtoBindings.Apellido1Get.Target(ClienteDtoBindings.Apellido1Get, xml)), this, this.Apellido1, "Apellido1", TypeDesc);
		Operators.SetObjectFieldDirect(PHP.Core.Convert.ObjectToString(ClienteDtoBindings.Apellido2Get.Target(ClienteDtoBindings.Apellido2Get, xml)), this, this.Apellido2, "Apellido2", TypeDesc);
		Operators.SetObjectFieldDirect(PHP.Core.Convert.ObjectToString(ClienteDtoBindings.EmailGet.Target(ClienteDtoBindings.EmailGet, xml)), this, this.Email, "Email", TypeDesc);
		Operators.SetObjectFieldDirect(PHP.Core.Convert.ObjectToInteger(ClienteDtoBindings.IdTratamientoGet.Target(ClienteDtoBindings.IdTratamientoGet, xml)), this, this.IdTratamiento, "IdTratamiento", TypeDesc);
		// The date is not cast. Module.fechaFromVs converts it, and the result is copied before it
		// is stored.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(Module.fechaFromVs(self_, ClienteDtoBindings.FechaNacGet.Target(ClienteDtoBindings.FechaNacGet, xml)), CopyReason.ReturnedByCopy), this, this.FechaNac, "FechaNac", TypeDesc);
		return null;
	}

	/// <summary>
	/// Invokes PHP function <c>clienteDtoPHP.toXmlVS()</c>.
	/// </summary>
	[SpecialName]
	public static object toXmlVS(object instance, PhpStack stack) {
		stack.CalleeName = "toXmlVS";
		
		clienteDtoPHP/*!*/ context = (clienteDtoPHP)instance;
		ScriptContext/*!*/ script = stack.Context;
		/* Parameters */
		object/*!*/xmlVS = stack.PeekValue(1);
		stack.RemoveFrame();
		return context.toXmlVS(script, xmlVS);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object toXmlVS(ScriptContext/*!*/ self_, object xmlVS) {
		/* Parameters */
		xmlVS = PhpVariable.Copy(xmlVS, CopyReason.PassedByCopy);
		// Each property is written only when it is not empty in the PHP sense. A DTO from
		// getDtoPHP that has only Nombre set to "Ana" adds just Nombre to xmlVS. An Id of 0 or an
		// empty Email is left off.
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.Id, "Id", TypeDesc, true))) Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, this.Id, "Id", TypeDesc, false)), ref xmlVS, "Id", TypeDesc, self_);
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.Nombre, "Nombre", TypeDesc, true))) Operators.SetProperty(PHP.Core.Convert.ObjectToString(Operators.GetObjectFieldDirect(this, this.Nombre, "Nombre", TypeDesc, false)), ref xmlVS, "Nombre", TypeDesc, self_);
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.Apellido1, "Apellido1", TypeDesc, true))) Operators.SetProperty(PHP.Core.Convert.ObjectToString(Operators.GetObjectFieldDirect(this, this.Apellido1, "Apellido1", TypeDesc, false)), ref xmlVS, "Apellido1", TypeDesc, self_);
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.Apellido2, "Apellido2", TypeDesc, true))) Operators.SetProperty(PHP.Core.Convert.ObjectToString(Operators.GetObjectFieldDirect(this, this.Apellido2, "Apellido2", TypeDesc, false)), ref xmlVS, "Apellido2", TypeDesc, self_);
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.Email, "Email", TypeDesc, true))) Operators.SetProperty(PHP.Core.Convert.ObjectToString(Operators.GetObjectFieldDirect(this, this.Email, "Email", TypeDesc, false)), ref xmlVS, "Email", TypeDesc, self_);
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.IdTratamiento, "IdTratamiento", TypeDesc, true))) Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, this.IdTratamiento, "IdTratamiento", TypeDesc, false)), ref xmlVS, "IdTratamiento", TypeDesc, self_);
		// The date is converted with Module.fechaToVs, and the rest of the properties are
		// converted by type as in loadXmlVS.
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.FechaNac, "FechaNac", TypeDesc, true))) Operators.SetProperty(PhpVariable.Copy(Module.fechaToVs(self_, Operators.GetObjectFieldDirect(this, this.FechaNac, "FechaNac", TypeDesc, false)), CopyReason.ReturnedByCopy), ref xmlVS, "FechaNac", TypeDesc, self_);
		// The properties are set on the local xmlVS, which SetProperty receives by ref, so callers
		// should use this return value.
		return xmlVS;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext context) {
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public clienteDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) {
		// typeDesc is only set when the object is exactly clienteDtoPHP. The seven references are
		// created before any other code can read them.
		if (GetType() == typeof(clienteDtoPHP)) typeDesc = TypeDesc;
		InitializeInstanceFields(context);
		__InitializeStaticFields(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public clienteDtoPHP(ScriptContext context, DTypeDesc caller) : this(context, true) {
		// This constructor also runs the PHP __construct, which adds nothing beyond the
		// initialized fields.
		__construct(this, context.Stack);
	}

	/// <summary>
	/// Deserialization does not call InitializeInstanceFields. Only the empty static initializer
	/// runs here.
	/// </summary>
	protected clienteDtoPHP(SerializationInfo info, StreamingContext streamingContext) : base(info, streamingContext) {
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}

	/// <summary>
	/// One PhpSmartReference is created per property, so the non-null fields can always be read and
	/// written.
	/// </summary>
	private void InitializeInstanceFields(ScriptContext context) {
		Id = new PhpSmartReference();
		Nombre = new PhpSmartReference();
		Apellido1 = new PhpSmartReference();
		Apellido2 = new PhpSmartReference();
		Email = new PhpSmartReference();
		IdTratamiento = new PhpSmartReference();
		FechaNac = new PhpSmartReference();
	}

	private static void __PopulateTypeDesc(PhpTypeDesc desc) {
		desc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
		desc.AddMethod("getId", PhpMemberAttributes.Public, new RoutineDelegate(getId));
		desc.AddMethod("setId", PhpMemberAttributes.Public, new RoutineDelegate(setId));
		desc.AddMethod("getNodoLista", PhpMemberAttributes.Public, new RoutineDelegate(getNodoLista));
		desc.AddMethod("getNodoObjeto", PhpMemberAttributes.Public, new RoutineDelegate(getNodoObjeto));
		desc.AddMethod("loadXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(loadXmlVS));
		desc.AddMethod("toXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(toXmlVS));
		// The seven properties are registered as public, each with a getter and setter that work
		// on the reference object itself rather than on its value.
		desc.AddProperty("Id", PhpMemberAttributes.Public, new GetterDelegate(GetIdValue), new SetterDelegate(SetIdValue));
		desc.AddProperty("Nombre", PhpMemberAttributes.Public, new GetterDelegate(GetNombreValue), new SetterDelegate(SetNombreValue));
		desc.AddProperty("Apellido1", PhpMemberAttributes.Public, new GetterDelegate(GetApellido1Value), new SetterDelegate(SetApellido1Value));
		desc.AddProperty("Apellido2", PhpMemberAttributes.Public, new GetterDelegate(GetApellido2Value), new SetterDelegate(SetApellido2Value));
		desc.AddProperty("Email", PhpMemberAttributes.Public, new GetterDelegate(GetEmailValue), new SetterDelegate(SetEmailValue));
		desc.AddProperty("IdTratamiento", PhpMemberAttributes.Public, new GetterDelegate(GetIdTratamientoValue), new SetterDelegate(SetIdTratamientoValue));
		desc.AddProperty("FechaNac", PhpMemberAttributes.Public, new GetterDelegate(GetFechaNacValue), new SetterDelegate(SetFechaNacValue));
	}

	/// <summary>
	/// The getter returns the PhpReference for the property, and callers read its value through it.
	/// </summary>
	internal static object GetIdValue(object instance) {
		return ((clienteDtoPHP)instance).Id;
	}

	/// <summary>
	/// The setter replaces the whole reference. Casting a value that is not a PhpReference throws
	/// InvalidCastException.
	/// </summary>
	internal static void SetIdValue(object instance, object value) {
		((clienteDtoPHP)instance).Id = (PhpReference)value;
	}

	internal static object GetNombreValue(object instance) {
		return ((clienteDtoPHP)instance).Nombre;
	}

	internal static void SetNombreValue(object instance, object value) {
		((clienteDtoPHP)instance).Nombre = (PhpReference)value;
	}

	internal static object GetApellido1Value(object instance) {
		return ((clienteDtoPHP)instance).Apellido1;
	}

	internal static void SetApellido1Value(object instance, object value) {
		((clienteDtoPHP)instance).Apellido1 = (PhpReference)value;
	}

	internal static object GetApellido2Value(object instance) {
		return ((clienteDtoPHP)instance).Apellido2;
	}

	internal static void SetApellido2Value(object instance, object value) {
		((clienteDtoPHP)instance).Apellido2 = (PhpReference)value;
	}

	internal static object GetEmailValue(object instance) {
		return ((clienteDtoPHP)instance).Email;
	}

	internal static void SetEmailValue(object instance, object value) {
		((clienteDtoPHP)instance).Email = (PhpReference)value;
	}

	internal static object GetIdTratamientoValue(object instance) {
		return ((clienteDtoPHP)instance).IdTratamiento;
	}

	internal static void SetIdTratamientoValue(object instance, object value) {
		((clienteDtoPHP)instance).IdTratamiento = (PhpReference)value;
	}

	internal static object GetFechaNacValue(object instance) {
		return ((clienteDtoPHP)instance).FechaNac;
	}

	/// <summary>
	/// As with the other setters, a reference assigned here can be shared with its source, since
	/// the object itself is kept.
	/// </summary>
	internal static void SetFechaNacValue(object instance, object value) {
		((clienteDtoPHP)instance).FechaNac = (PhpReference)value;
	}
}
