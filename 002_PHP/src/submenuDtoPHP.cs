/*
 * Holds five values, Id, IdMenu, Descripcion, Orden and Icono, in a PHP object derived from
 * objetoDtoPHP and moves them between itself and a second object passed in. loadXmlVS reads each
 * value from its argument through a pair of cached call sites. It stores null when the value's
 * string form equals "" and otherwise converts it to an integer or a string. toXmlVS writes each
 * non-empty field onto a copy of its argument as a property and returns that copy. Each PHP method
 * has a static stack stub that forwards to an instance override, and __PopulateTypeDesc registers
 * these with the field accessors.
 */
using System;
using System.Collections.Generic;
using PHP.Core;
using PHP.Library.Xml;
using PHP.Library.Data;
using PHP.Core.Reflection;
using System.Xml.Serialization;
using System.ComponentModel;

[Serializable]
[ImplementsType]
public class submenuDtoPHP : objetoDtoPHP
{
	/// <summary>
	/// Each field is a PHP variable slot. InitializeFields gives each one a fresh
	/// PhpSmartReference, and the Read and Write accessors get or replace the reference itself
	/// rather than its value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Id;
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference IdMenu;
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Descripcion;
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Orden;
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Icono;
	/// <summary>
	/// Descriptor created once in the static constructor and passed to every direct field access on
	/// this type.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc TypeDescriptor;

	[System.Runtime.CompilerServices.SpecialName]
	public static object __construct(object instance, PhpStack stack)
	{
		// The stub names the callee, removes the frame and forwards to the instance override. The
		// other stubs in this class follow the same order.
		stack.CalleeName = "__construct";
		submenuDtoPHP dto = (submenuDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return dto.__construct(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object __construct(ScriptContext context)
	{
		return null;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object getId(object instance, PhpStack stack)
	{
		stack.CalleeName = "getId";
		submenuDtoPHP dto = (submenuDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return dto.getId(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getId(ScriptContext context)
	{
		// Reads the value held in Id through the descriptor, not the PhpReference slot itself.
		return Operators.GetObjectFieldDirect(this, Id, "Id", TypeDescriptor, false);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object setId(object instance, PhpStack stack)
	{
		stack.CalleeName = "setId";
		submenuDtoPHP dto = (submenuDtoPHP)instance;
		ScriptContext context = stack.Context;
		object id = stack.PeekValue(1);
		stack.RemoveFrame();
		return dto.setId(context, id);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object setId(ScriptContext context, object id)
	{
		// The first copy gives by-value parameter semantics and the second is the copy made on
		// assignment, so the caller's variable and Id do not share an array value.
		id = PhpVariable.Copy(id, CopyReason.PassedByCopy);
		Operators.SetObjectFieldDirect(PhpVariable.Copy(id, CopyReason.Assigned), this, Id, "Id", TypeDescriptor);
		return null;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object getNodoLista(object instance, PhpStack stack)
	{
		stack.CalleeName = "getNodoLista";
		submenuDtoPHP dto = (submenuDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return dto.getNodoLista(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getNodoLista(ScriptContext context)
	{
		// Fixed name for the list form. getNodoObjeto returns the single-object name
		// "submenuDtoPHP".
		return "ArrayOfSubmenuDtoPHP";
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object getNodoObjeto(object instance, PhpStack stack)
	{
		stack.CalleeName = "getNodoObjeto";
		submenuDtoPHP dto = (submenuDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return dto.getNodoObjeto(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getNodoObjeto(ScriptContext context)
	{
		return "submenuDtoPHP";
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object loadXmlVS(object instance, PhpStack stack)
	{
		stack.CalleeName = "loadXmlVS";
		submenuDtoPHP dto = (submenuDtoPHP)instance;
		ScriptContext context = stack.Context;
		// Reads the first PHP argument before RemoveFrame discards the frame.
		object xml = stack.PeekValue(1);
		stack.RemoveFrame();
		return dto.loadXmlVS(context, xml);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object loadXmlVS(ScriptContext context, object xml)
	{
		// Works on a by-value copy of the argument; the fields of this object are what change.
		xml = PhpVariable.Copy(xml, CopyReason.PassedByCopy);

		// Every field follows the same two-step pattern. The first call site reads a value only to
		// test whether its string form equals "", which stores null. Otherwise the second call
		// site reads again and converts the result. For example, "7" becomes integer 7, "" becomes
		// null, and under PHP conversion "abc" becomes 0.
		object id = PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(SubmenuDtoCallSites.SetIdFirst.Target(SubmenuDtoCallSites.SetIdFirst, xml)), "")
			? null
			: (object)PHP.Core.Convert.ObjectToInteger(SubmenuDtoCallSites.SetIdSecond.Target(SubmenuDtoCallSites.SetIdSecond, xml));
		// Writes straight into the Id slot and replaces any earlier value, including with null.
		Operators.SetObjectFieldDirect(id, this, Id, "Id", TypeDescriptor);

		// IdMenu is converted to an integer, as Id is.
		object idMenu = PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(SubmenuDtoCallSites.SetIdMenuFirst.Target(SubmenuDtoCallSites.SetIdMenuFirst, xml)), "")
			? null
			: (object)PHP.Core.Convert.ObjectToInteger(SubmenuDtoCallSites.SetIdMenuSecond.Target(SubmenuDtoCallSites.SetIdMenuSecond, xml));
		Operators.SetObjectFieldDirect(idMenu, this, IdMenu, "IdMenu", TypeDescriptor);

		// Descripcion keeps its string form. An empty string is stored as null, not as "".
		object descripcion = PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(SubmenuDtoCallSites.SetDescriptionFirst.Target(SubmenuDtoCallSites.SetDescriptionFirst, xml)), "")
			? null
			: PHP.Core.Convert.ObjectToString(SubmenuDtoCallSites.SetDescriptionSecond.Target(SubmenuDtoCallSites.SetDescriptionSecond, xml));
		Operators.SetObjectFieldDirect(descripcion, this, Descripcion, "Descripcion", TypeDescriptor);

		// Orden is converted to an integer, so a fractional text value loses its fraction under
		// PHP integer conversion.
		object orden = PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(SubmenuDtoCallSites.SetOrderFirst.Target(SubmenuDtoCallSites.SetOrderFirst, xml)), "")
			? null
			: (object)PHP.Core.Convert.ObjectToInteger(SubmenuDtoCallSites.SetOrderSecond.Target(SubmenuDtoCallSites.SetOrderSecond, xml));
		Operators.SetObjectFieldDirect(orden, this, Orden, "Orden", TypeDescriptor);

		// Icono is handled like Descripcion and stays a string or null.
		object icono = PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(SubmenuDtoCallSites.SetIconFirst.Target(SubmenuDtoCallSites.SetIconFirst, xml)), "")
			? null
			: PHP.Core.Convert.ObjectToString(SubmenuDtoCallSites.SetIconSecond.Target(SubmenuDtoCallSites.SetIconSecond, xml));
		Operators.SetObjectFieldDirect(icono, this, Icono, "Icono", TypeDescriptor);

		// Returns null; the result is the updated fields of this object.
		return null;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object toXmlVS(object instance, PhpStack stack)
	{
		stack.CalleeName = "toXmlVS";
		submenuDtoPHP dto = (submenuDtoPHP)instance;
		ScriptContext context = stack.Context;
		object xmlVS = stack.PeekValue(1);
		stack.RemoveFrame();
		return dto.toXmlVS(context, xmlVS);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object toXmlVS(ScriptContext context, object xmlVS)
	{
		// Sets the properties on a by-value copy of the argument and returns that copy.
		xmlVS = PhpVariable.Copy(xmlVS, CopyReason.PassedByCopy);

		// A field is written only when PhpVariable.IsEmpty is false, which under PHP's empty()
		// rules skips null, 0, "" and "0". For example, Orden equal to 0 produces no Orden
		// property.
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Id, "Id", TypeDescriptor, true)))
			Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, Id, "Id", TypeDescriptor, false)), ref xmlVS, "Id", TypeDescriptor, context);

		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, IdMenu, "IdMenu", TypeDescriptor, true)))
			Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, IdMenu, "IdMenu", TypeDescriptor, false)), ref xmlVS, "IdMenu", TypeDescriptor, context);

		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Descripcion, "Descripcion", TypeDescriptor, true)))
			Operators.SetProperty(PHP.Core.Convert.ObjectToString(Operators.GetObjectFieldDirect(this, Descripcion, "Descripcion", TypeDescriptor, false)), ref xmlVS, "Descripcion", TypeDescriptor, context);

		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Orden, "Orden", TypeDescriptor, true)))
			Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, Orden, "Orden", TypeDescriptor, false)), ref xmlVS, "Orden", TypeDescriptor, context);

		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Icono, "Icono", TypeDescriptor, true)))
			Operators.SetProperty(PHP.Core.Convert.ObjectToString(Operators.GetObjectFieldDirect(this, Icono, "Icono", TypeDescriptor, false)), ref xmlVS, "Icono", TypeDescriptor, context);

		// Returns the filled copy, which holds only the non-empty fields.
		return xmlVS;
	}

	static submenuDtoPHP()
	{
		// Created once, when the class is first used, and shared by all instances.
		TypeDescriptor = PhpTypeDesc.Create(typeof(submenuDtoPHP).TypeHandle);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext context)
	{
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public submenuDtoPHP(ScriptContext context, bool newInstance)
		: base(context, newInstance)
	{
		// Only an exact submenuDtoPHP assigns typeDesc here, so a subclass keeps the descriptor
		// set during its own construction.
		if (GetType() == typeof(submenuDtoPHP))
			typeDesc = TypeDescriptor;
		// All five slots get fresh references before __construct or any accessor can use them.
		InitializeFields(context);
		__InitializeStaticFields(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public submenuDtoPHP(ScriptContext context, DTypeDesc caller)
		: this(context, true)
	{
		// Runs the PHP __construct through its static stub on the context's stack.
		__construct(this, context.Stack);
	}

	protected submenuDtoPHP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext streamingContext)
		: base(info, streamingContext)
	{
		// The base constructor restores the fields from serialized data, so InitializeFields is
		// skipped on this path.
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}

	private void InitializeFields(ScriptContext context)
	{
		Id = new PhpSmartReference();
		IdMenu = new PhpSmartReference();
		Descripcion = new PhpSmartReference();
		Orden = new PhpSmartReference();
		Icono = new PhpSmartReference();
	}

	private static void __PopulateTypeDesc(PhpTypeDesc desc)
	{
		// Registers the seven PHP methods and the five public properties, each tied to the stub or
		// accessor pair defined here.
		desc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
		desc.AddMethod("getId", PhpMemberAttributes.Public, new RoutineDelegate(getId));
		desc.AddMethod("setId", PhpMemberAttributes.Public, new RoutineDelegate(setId));
		desc.AddMethod("getNodoLista", PhpMemberAttributes.Public, new RoutineDelegate(getNodoLista));
		desc.AddMethod("getNodoObjeto", PhpMemberAttributes.Public, new RoutineDelegate(getNodoObjeto));
		desc.AddMethod("loadXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(loadXmlVS));
		desc.AddMethod("toXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(toXmlVS));
		desc.AddProperty("Id", PhpMemberAttributes.Public, new GetterDelegate(ReadId), new SetterDelegate(WriteId));
		desc.AddProperty("IdMenu", PhpMemberAttributes.Public, new GetterDelegate(ReadIdMenu), new SetterDelegate(WriteIdMenu));
		desc.AddProperty("Descripcion", PhpMemberAttributes.Public, new GetterDelegate(ReadDescripcion), new SetterDelegate(WriteDescripcion));
		desc.AddProperty("Orden", PhpMemberAttributes.Public, new GetterDelegate(ReadOrden), new SetterDelegate(WriteOrden));
		desc.AddProperty("Icono", PhpMemberAttributes.Public, new GetterDelegate(ReadIcono), new SetterDelegate(WriteIcono));
	}

	internal static object ReadId(object instance)
	{
		// The getter returns the PhpReference slot itself; getId is the method that returns the
		// value inside it.
		return ((submenuDtoPHP)instance).Id;
	}

	internal static void WriteId(object instance, object value)
	{
		((submenuDtoPHP)instance).Id = (PhpReference)value;
	}

	internal static object ReadIdMenu(object instance)
	{
		return ((submenuDtoPHP)instance).IdMenu;
	}

	internal static void WriteIdMenu(object instance, object value)
	{
		((submenuDtoPHP)instance).IdMenu = (PhpReference)value;
	}

	internal static object ReadDescripcion(object instance)
	{
		return ((submenuDtoPHP)instance).Descripcion;
	}

	internal static void WriteDescripcion(object instance, object value)
	{
		((submenuDtoPHP)instance).Descripcion = (PhpReference)value;
	}

	internal static object ReadOrden(object instance)
	{
		return ((submenuDtoPHP)instance).Orden;
	}

	internal static void WriteOrden(object instance, object value)
	{
		((submenuDtoPHP)instance).Orden = (PhpReference)value;
	}

	internal static object ReadIcono(object instance)
	{
		return ((submenuDtoPHP)instance).Icono;
	}

	internal static void WriteIcono(object instance, object value)
	{
		((submenuDtoPHP)instance).Icono = (PhpReference)value;
	}
}
