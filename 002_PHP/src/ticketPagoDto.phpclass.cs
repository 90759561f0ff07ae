/*
 * Defines the ticket payment dto: four PHP-visible fields, Id, IdTicket, IdFormaPago and Importe,
 * plus the extra fields that objetoDtoPHP handles through Campos. loadXmlVS fills the four fields
 * from an input object, turning empty values into null and others into integer or double, then
 * lets the base load the Campos fields. toXmlVS goes the other way, writing only non-empty fields
 * onto the target object before the base adds its own. As in the bean, every PHP method has a
 * static stub that reads its arguments from the PhpStack and calls the virtual instance method.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Library;

/// <summary>
/// Overrides __construct, getId, setId, the two node name methods and both XML methods of
/// objetoDtoPHP.
/// </summary>
[Serializable]
[ImplementsType()]
public class ticketPagoDtoPHP : objetoDtoPHP
{
	#region PHP Constructor

	/// <summary>
	/// All four fields are PhpReference, and the property getters and setters below hand out and
	/// take the reference itself.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Id;
	/// <summary>
	/// Treated as an integer by loadXmlVS and toXmlVS.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference IdTicket;
	/// <summary>
	/// Treated as an integer by loadXmlVS and toXmlVS.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference IdFormaPago;
	/// <summary>
	/// Treated as a double by loadXmlVS and toXmlVS.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Importe;


	/// <summary>
	/// Shared descriptor, the class context for every field access in this class.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc/*!*/ TypeDescriptor = PhpTypeDesc.Create(typeof(@ticketPagoDtoPHP).TypeHandle);

	/// <summary>
	/// Initializes static members of the script library.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext/*!*/ context)
	{

	}

	/// <summary>
	/// Sets the descriptor, creates the four field references and runs the empty static
	/// initializer, without running PHP __construct.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public ticketPagoDtoPHP(ScriptContext/*!*/ context, bool newInstance)
		: base(context, newInstance)
	{
		// A subclass keeps its own descriptor.
		if (GetType() == typeof(@ticketPagoDtoPHP)) this.typeDesc = TypeDescriptor;

		__ConstructFields(context);
		__InitializeStaticFields(context);
	}

	/// <summary>
	/// DTypeDesc reference is needed to call constructors. 
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public ticketPagoDtoPHP(ScriptContext/*!*/ context, DTypeDesc/*!*/ caller)
		: this(context, true)
	{
		// Runs PHP __construct through the stub, which removes a frame the caller must have
		// pushed.
		__construct(this, context.Stack);
	}
	[System.Runtime.CompilerServices.SpecialName]
	public static object __construct(object @this, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "__construct";
		ticketPagoDtoPHP instance = (ticketPagoDtoPHP)@this;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return instance.__construct(context);
	}

	/// <summary>
	/// Does nothing and does not call the base __construct; the fields stay as __ConstructFields
	/// left them.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object __construct(ScriptContext/*!*/ context)
	{
		return null;
	}

	#endregion
	#region PHP Deserialization Constructor

	/// <summary>
	/// Deserialization constructor.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected ticketPagoDtoPHP(SerializationInfo/*!*/ info, StreamingContext context)
		: base(info, context)
	{
		// Only the empty static initializer runs; the field references are not recreated here.
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}

	#endregion
	#region Fields and Properties


	#endregion
	#region Internal Members

	/// <summary>
	/// Gives each field its own reference, before any getter or loadXmlVS can touch it.
	/// </summary>
	private void __ConstructFields(ScriptContext/*!*/ context)
	{
		this.Id = new PhpSmartReference();
		this.IdTicket = new PhpSmartReference();
		this.IdFormaPago = new PhpSmartReference();
		this.Importe = new PhpSmartReference();
	}

	/// <summary>
	/// Registers seven methods and the four public properties; objetoDtoPHP members not listed here
	/// are not added by this call.
	/// </summary>
	private static void __PopulateTypeDesc(PhpTypeDesc/*!*/ type)
	{
		type.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
		type.AddMethod("getId", PhpMemberAttributes.Public, new RoutineDelegate(getId));
		type.AddMethod("setId", PhpMemberAttributes.Public, new RoutineDelegate(setId));
		type.AddMethod("getNodoLista", PhpMemberAttributes.Public, new RoutineDelegate(getNodoLista));
		type.AddMethod("getNodoObjeto", PhpMemberAttributes.Public, new RoutineDelegate(getNodoObjeto));
		type.AddMethod("loadXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(loadXmlVS));
		type.AddMethod("toXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(toXmlVS));

		type.AddProperty("Id", PhpMemberAttributes.Public, new GetterDelegate(GetIdValue), new SetterDelegate(SetIdValue));
		type.AddProperty("IdTicket", PhpMemberAttributes.Public, new GetterDelegate(GetIdTicketValue), new SetterDelegate(SetIdTicketValue));
		type.AddProperty("IdFormaPago", PhpMemberAttributes.Public, new GetterDelegate(GetIdFormaPagoValue), new SetterDelegate(SetIdFormaPagoValue));
		type.AddProperty("Importe", PhpMemberAttributes.Public, new GetterDelegate(GetImporteValue), new SetterDelegate(SetImporteValue));
	}

	/// <summary>
	/// Returns the reference, not the value it holds.
	/// </summary>
	internal static object GetIdValue(object instance)
	{
		return ((ticketPagoDtoPHP)instance).Id;
	}

	/// <summary>
	/// A value that is not a PhpReference fails the cast.
	/// </summary>
	internal static void SetIdValue(object instance, object value)
	{
		((ticketPagoDtoPHP)instance).Id = (PhpReference)value;
	}

	internal static object GetIdTicketValue(object instance)
	{
		return ((ticketPagoDtoPHP)instance).IdTicket;
	}

	internal static void SetIdTicketValue(object instance, object value)
	{
		((ticketPagoDtoPHP)instance).IdTicket = (PhpReference)value;
	}

	internal static object GetIdFormaPagoValue(object instance)
	{
		return ((ticketPagoDtoPHP)instance).IdFormaPago;
	}

	internal static void SetIdFormaPagoValue(object instance, object value)
	{
		((ticketPagoDtoPHP)instance).IdFormaPago = (PhpReference)value;
	}

	internal static object GetImporteValue(object instance)
	{
		return ((ticketPagoDtoPHP)instance).Importe;
	}

	internal static void SetImporteValue(object instance, object value)
	{
		((ticketPagoDtoPHP)instance).Importe = (PhpReference)value;
	}

	#endregion



	#region  ObjetoDtoPHP Methods

	/// <summary>
	/// Returns the Id field's value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getId(ScriptContext/*!*/ context)
	{
		return Operators.GetObjectFieldDirect(this, this.Id, "Id", TypeDescriptor, false);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object getId(object @this, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getId";
		ticketPagoDtoPHP instance = (ticketPagoDtoPHP)@this;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return instance.getId(context);
	}

	/// <summary>
	/// Stores the given id in Id and returns null.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object setId(ScriptContext/*!*/ context, object id)
	{
		id = PhpVariable.Copy(id, CopyReason.PassedByCopy);
		Operators.SetObjectFieldDirect(PhpVariable.Copy(id, CopyReason.Assigned), this, this.Id, "Id", TypeDescriptor);
		return null;
	}

	/// <summary>
	/// Reads the id argument, then removes the frame before setId runs.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object setId(object @this, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "setId";
		ticketPagoDtoPHP instance = (ticketPagoDtoPHP)@this;
		ScriptContext context = stack.Context;
		object id = stack.PeekValue(1);
		stack.RemoveFrame();
		return instance.setId(context, id);
	}

	/// <summary>
	/// Fixed list node name; it does not depend on the instance's fields.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getNodoLista(ScriptContext/*!*/ context)
	{
		return "ArrayOfTicketPagoDtoPHP";
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object getNodoLista(object @this, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getNodoLista";
		ticketPagoDtoPHP instance = (ticketPagoDtoPHP)@this;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return instance.getNodoLista(context);
	}

	/// <summary>
	/// Fixed object node name, also the PHP class name of this dto.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getNodoObjeto(ScriptContext/*!*/ context)
	{
		return "ticketPagoDtoPHP";
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object getNodoObjeto(object @this, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getNodoObjeto";
		ticketPagoDtoPHP instance = (ticketPagoDtoPHP)@this;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return instance.getNodoObjeto(context);
	}

	/// <summary>The client's fields the first version lacks: the payment method's name and the payment's day.</summary>
	protected override string[] Campos { get { return new[] { "FormaPago:CADENA", "Fecha:FECHA" }; } }

	/// <summary>
	/// Reads each field through two bindings, one to test for an empty string and one to convert,
	/// so an empty field becomes null rather than 0.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object loadXmlVS(ScriptContext/*!*/ context, object xml)
	{
		xml = PhpVariable.Copy(xml, CopyReason.PassedByCopy);
		// Id: an empty value gives null, "12" gives 12.
		Operators.SetObjectFieldDirect((PhpComparer.CompareEq((object)PHP.Core.Convert.ObjectToString(TicketPagoDtoBindings.TicketPagoIdGet.Target(TicketPagoDtoBindings.TicketPagoIdGet, xml)), "")) ? ((object)null) : (PHP.Core.Convert.ObjectToInteger(TicketPagoDtoBindings.TicketPagoIdGetSecond.Target(TicketPagoDtoBindings.TicketPagoIdGetSecond, xml))), this, this.Id, "Id", TypeDescriptor);
		// IdTicket follows the same rule as Id.
		Operators.SetObjectFieldDirect((PhpComparer.CompareEq((object)PHP.Core.Convert.ObjectToString(TicketPagoDtoBindings.TicketPagoTicketIdGet.Target(TicketPagoDtoBindings.TicketPagoTicketIdGet, xml)), "")) ? ((object)null) : (PHP.Core.Convert.ObjectToInteger(TicketPagoDtoBindings.TicketPagoTicketIdGetSecond.Target(TicketPagoDtoBindings.TicketPagoTicketIdGetSecond, xml))), this, this.IdTicket, "IdTicket", TypeDescriptor);
		// IdFormaPago follows the same rule as Id.
		Operators.SetObjectFieldDirect((PhpComparer.CompareEq((object)PHP.Core.Convert.ObjectToString(TicketPagoDtoBindings.TicketPagoFormaPagoIdGet.Target(TicketPagoDtoBindings.TicketPagoFormaPagoIdGet, xml)), "")) ? ((object)null) : (PHP.Core.Convert.ObjectToInteger(TicketPagoDtoBindings.TicketPagoFormaPagoIdGetSecond.Target(TicketPagoDtoBindings.TicketPagoFormaPagoIdGetSecond, xml))), this, this.IdFormaPago, "IdFormaPago", TypeDescriptor);
		// Importe converts to double: "7.5" gives 7.5, empty gives null.
		Operators.SetObjectFieldDirect((PhpComparer.CompareEq((object)PHP.Core.Convert.ObjectToString(TicketPagoDtoBindings.TicketPagoAmountGet.Target(TicketPagoDtoBindings.TicketPagoAmountGet, xml)), "")) ? ((object)null) : (PHP.Core.Convert.ObjectToDouble(TicketPagoDtoBindings.TicketPagoAmountGetSecond.Target(TicketPagoDtoBindings.TicketPagoAmountGetSecond, xml))), this, this.Importe, "Importe", TypeDescriptor);
		// The fields of Campos.
		base.loadXmlVS(context, xml);
		// Returns null; the loaded values are only in the fields.
		return null;
	}

	/// <summary>
	/// Reads the xml argument, then removes the frame before loadXmlVS runs.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object loadXmlVS(object @this, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "loadXmlVS";
		ticketPagoDtoPHP instance = (ticketPagoDtoPHP)@this;
		ScriptContext context = stack.Context;
		object xml = stack.PeekValue(1);
		stack.RemoveFrame();
		return instance.loadXmlVS(context, xml);
	}

	/// <summary>
	/// Writes each field that is not empty onto xmlVS, so a null field leaves that property unset
	/// rather than writing 0.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object toXmlVS(ScriptContext/*!*/ context, object xmlVS)
	{
		xmlVS = PhpVariable.Copy(xmlVS, CopyReason.PassedByCopy);
		// The first read only tests emptiness; the second, converted read is the one written.
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.Id, "Id", TypeDescriptor, true)))
			Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, this.Id, "Id", TypeDescriptor, false)), ref xmlVS, "Id", TypeDescriptor, context);
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.IdTicket, "IdTicket", TypeDescriptor, true)))
			Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, this.IdTicket, "IdTicket", TypeDescriptor, false)), ref xmlVS, "IdTicket", TypeDescriptor, context);
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.IdFormaPago, "IdFormaPago", TypeDescriptor, true)))
			Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, this.IdFormaPago, "IdFormaPago", TypeDescriptor, false)), ref xmlVS, "IdFormaPago", TypeDescriptor, context);
		// Importe is written as a double: 12.5 stays 12.5.
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.Importe, "Importe", TypeDescriptor, true)))
			Operators.SetProperty(PHP.Core.Convert.ObjectToDouble(Operators.GetObjectFieldDirect(this, this.Importe, "Importe", TypeDescriptor, false)), ref xmlVS, "Importe", TypeDescriptor, context);
		// The base adds its own fields after these four.
		base.toXmlVS(context, xmlVS);
		// The filled object is returned so the caller gets this dto's values on it.
		return xmlVS;
	}

	/// <summary>
	/// Reads the xmlVS argument, then removes the frame before toXmlVS runs.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object toXmlVS(object @this, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "toXmlVS";
		ticketPagoDtoPHP instance = (ticketPagoDtoPHP)@this;
		ScriptContext context = stack.Context;
		object xmlVS = stack.PeekValue(1);
		stack.RemoveFrame();
		return instance.toXmlVS(context, xmlVS);
	}


	#endregion
}
