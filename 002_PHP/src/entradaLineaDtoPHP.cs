/*
 * Defines a PHP-visible class for the PHP.Core runtime that keeps eight fields in PhpReference
 * boxes and moves seven of them from an XML-derived value into itself and from itself onto a
 * target object. Each PHP-callable method comes as a pair: a static stub takes the instance and a
 * PhpStack, reads its arguments, pops the frame and forwards to the instance overload that does
 * the work. loadXmlVS fills the fields through EntradaLineaDtoBindings call sites, while toXmlVS
 * writes the non-empty fields onto its argument before handing it to the base class. The static
 * ClassDescriptor is built once and passed to every field read and write. __PopulateTypeDesc and
 * AddPropertiesToTypeDesc register the methods and properties by name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PHP.Core;
using PHP.Core.Reflection;

#pragma warning disable 429, 162

#region PHP type definition

/// <summary>
/// Represents the class <c>
/// entradaLineaDtoPHP</c>.
/// </summary>
[Serializable]
[ImplementsType]
public class entradaLineaDtoPHP : objetoDtoPHP
{
	#region Fields

	/// <summary>
	/// Reference to a field <c>
	/// Id</c>.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public PHP.Core.PhpReference Id;

	/// <summary>
	/// Reference to a field <c>
	/// IdEntrada</c>.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public PHP.Core.PhpReference IdEntrada;

	/// <summary>
	/// Reference to a field <c>
	/// IdArticuloDet</c>.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public PHP.Core.PhpReference IdArticuloDet;

	/// <summary>
	/// Reference to a field <c>
	/// Cantidad</c>.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public PHP.Core.PhpReference Cantidad;

	/// <summary>
	/// Reference to a field <c>
	/// PrecioCoste</c>.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public PHP.Core.PhpReference PrecioCoste;

	/// <summary>
	/// Reference to a field <c>
	/// PorDes</c>.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public PHP.Core.PhpReference PorDes;

	/// <summary>
	/// Reference to a field <c>
	/// IdImpuesto</c>.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public PHP.Core.PhpReference IdImpuesto;

	/// <summary>
	/// Reference to a field <c>
	/// PorImp</c>.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public PHP.Core.PhpReference PorImp;

	/// <summary>
	/// Runtime descriptor for this class, shared by all instances; it is the type argument for each
	/// GetObjectFieldDirect, SetObjectFieldDirect and SetProperty call in this class.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static readonly PHP.Core.Reflection.PhpTypeDesc ClassDescriptor;

	#endregion

	#region Constructors

	/// <summary>
	/// Runs once, before any instance or static member is used, so ClassDescriptor is set before
	/// the constructors read it.
	/// </summary>
	static entradaLineaDtoPHP()
	{
		ClassDescriptor = PHP.Core.Reflection.PhpTypeDesc.Create(typeof(entradaLineaDtoPHP).TypeHandle);
	}

	/// <summary>
	/// Runtime constructor: the base sets up the object, then the descriptor and the field boxes
	/// are set. The PHP __construct is not run here; the other overload adds that step.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public entradaLineaDtoPHP(PHP.Core.ScriptContext context, bool newInstance)
		: base(context, newInstance)
	{
		// Only an exact instance takes ClassDescriptor; for a subclass typeDesc is left for the
		// subclass's own constructor to set.
		if (GetType() == typeof(entradaLineaDtoPHP))
			typeDesc = ClassDescriptor;
		// InitFields must come before any field access, since every method here hands the field
		// boxes to the runtime.
		InitFields(context);
		__InitializeStaticFields(context);
	}

	/// <summary>
	/// Constructor for PHP object creation: builds a new instance through the overload above, then
	/// runs the PHP __construct through its static stub using the context's stack.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public entradaLineaDtoPHP(PHP.Core.ScriptContext context, PHP.Core.Reflection.DTypeDesc caller)
		: this(context, true)
	{
		__construct(this, context.Stack);
	}

	/// <summary>
	/// Deserialization path: the base restores state from info. InitFields is not called, and the
	/// current ScriptContext is used because none is passed in.
	/// </summary>
	protected entradaLineaDtoPHP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context)
	{
		__InitializeStaticFields(PHP.Core.ScriptContext.CurrentContext);
	}

	/// <summary>
	/// Empty, as the class has no static fields to set, but it is still called from each
	/// constructor.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(PHP.Core.ScriptContext context)
	{}

	/// <summary>
	/// Gives each of the eight fields a fresh PhpSmartReference; a new box holds null until a
	/// setter or loadXmlVS stores a value.
	/// </summary>
	private void InitFields(PHP.Core.ScriptContext context)
	{
		Id = new PHP.Core.PhpSmartReference();
		IdEntrada = new PHP.Core.PhpSmartReference();
		IdArticuloDet = new PHP.Core.PhpSmartReference();
		Cantidad = new PHP.Core.PhpSmartReference();
		PrecioCoste = new PHP.Core.PhpSmartReference();
		PorDes = new PHP.Core.PhpSmartReference();
		IdImpuesto = new PHP.Core.PhpSmartReference();
		PorImp = new PHP.Core.PhpSmartReference();
	}

	#endregion

	#region Methods

	/// <summary>
	/// Static stub the runtime calls with the instance and the PHP stack. It records the callee
	/// name, takes the context, pops the frame and forwards; the other stubs follow the same steps.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object __construct(object instance, PHP.Core.PhpStack stack)
	{
		stack.CalleeName = "__construct";
		entradaLineaDtoPHP self = (entradaLineaDtoPHP)instance;
		PHP.Core.ScriptContext context = stack.Context;
		stack.RemoveFrame();

		return self.__construct(context);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object __construct(PHP.Core.ScriptContext context)
	{
		// Does nothing, and the PHP caller receives null.
		return null;

    }

    [System.Runtime.CompilerServices.SpecialName]
    public static object getId(object instance, PHP.Core.PhpStack stack)
    {
        stack.CalleeName = "getId";
        entradaLineaDtoPHP self = (entradaLineaDtoPHP)instance;
        PHP.Core.ScriptContext context = stack.Context;
        stack.RemoveFrame();

        return self.getId(context);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override object getId(PHP.Core.ScriptContext context)
    {
		// Returns the value held in the Id box, which is null right after construction and
		// otherwise whatever setId or loadXmlVS last stored.
		return PHP.Core.Operators.GetObjectFieldDirect((PHP.Core.Reflection.DObject)this, this.Id, @"Id", ClassDescriptor, false);

    }

    [System.Runtime.CompilerServices.SpecialName]
    public static object setId(object instance, PHP.Core.PhpStack stack)
    {
        stack.CalleeName = "setId";
        entradaLineaDtoPHP self = (entradaLineaDtoPHP)instance;
        PHP.Core.ScriptContext context = stack.Context;
		// Argument 1 is the first PHP argument. It is peeked before RemoveFrame pops the frame
		// that holds it.
		object id = stack.PeekValue(1);
		stack.RemoveFrame();

        return self.setId(context, id);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override object setId(PHP.Core.ScriptContext context, object @id)
    {
        @id = PHP.Core.PhpVariable.Copy(@id, PHP.Core.CopyReason.Assigned);

		// Stores the copied argument in the Id box. The return is null, so the call can't be
		// chained.
		PHP.Core.Operators.SetObjectFieldDirect(PHP.Core.PhpVariable.Copy(@id, PHP.Core.CopyReason.Unknown), (PHP.Core.Reflection.DObject)this, this.Id, @"Id", ClassDescriptor);

		return null;

    }

    [System.Runtime.CompilerServices.SpecialName]
    public static object getNodoLista(object instance, PHP.Core.PhpStack stack)
    {
        stack.CalleeName = "getNodoLista";
        entradaLineaDtoPHP self = (entradaLineaDtoPHP)instance;
        PHP.Core.ScriptContext context = stack.Context;
        stack.RemoveFrame();

        return self.getNodoLista(context);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override object getNodoLista(PHP.Core.ScriptContext context)
    {
        // Constant name for the list form. It depends on no field.
        return "ArrayOfEntradaLineaDtoPHP";

    }

    [System.Runtime.CompilerServices.SpecialName]
    public static object getNodoObjeto(object instance, PHP.Core.PhpStack stack)
    {
        stack.CalleeName = "getNodoObjeto";
        entradaLineaDtoPHP self = (entradaLineaDtoPHP)instance;
        PHP.Core.ScriptContext context = stack.Context;
        stack.RemoveFrame();

        return self.getNodoObjeto(context);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override object getNodoObjeto(PHP.Core.ScriptContext context)
    {
        // Constant name for the single-object form, equal to the class name.
        return "entradaLineaDtoPHP";

    }

    [System.Runtime.CompilerServices.SpecialName]
    public static object loadXmlVS(object instance, PHP.Core.PhpStack stack)
    {
        stack.CalleeName = "loadXmlVS";
        entradaLineaDtoPHP self = (entradaLineaDtoPHP)instance;
        PHP.Core.ScriptContext context = stack.Context;
		// The XML argument is peeked before the frame is removed, as in setId.
		object xml = stack.PeekValue(1);
		stack.RemoveFrame();

        return self.loadXmlVS(context, xml);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override object loadXmlVS(PHP.Core.ScriptContext context, object xml)
    {
        xml = PHP.Core.PhpVariable.Copy(xml, PHP.Core.CopyReason.Assigned);

		// Every field follows one pattern: read through the First site and take its string form;
		// if that equals "" the field becomes null, otherwise it is read again through the Second
		// site and converted. Example: a read of "12" stores 12 via ObjectToInteger, while a read
		// whose string form is empty, such as null, stores null.
		PHP.Core.Operators.SetObjectFieldDirect((PHP.Core.PhpComparer.CompareEq((object)(PHP.Core.Convert.ObjectToString(EntradaLineaDtoBindings.IdFirstReadSite.Target(EntradaLineaDtoBindings.IdFirstReadSite, xml))), (object)(@"")) ? ((object)(null)) : ((object)(PHP.Core.Convert.ObjectToInteger(EntradaLineaDtoBindings.IdSecondReadSite.Target(EntradaLineaDtoBindings.IdSecondReadSite, xml))))), (PHP.Core.Reflection.DObject)this, this.Id, @"Id", ClassDescriptor);

		PHP.Core.Operators.SetObjectFieldDirect((PHP.Core.PhpComparer.CompareEq((object)(PHP.Core.Convert.ObjectToString(EntradaLineaDtoBindings.IdEntradaFirstReadSite.Target(EntradaLineaDtoBindings.IdEntradaFirstReadSite, xml))), (object)(@"")) ? ((object)(null)) : ((object)(PHP.Core.Convert.ObjectToInteger(EntradaLineaDtoBindings.IdEntradaSecondReadSite.Target(EntradaLineaDtoBindings.IdEntradaSecondReadSite, xml))))), (PHP.Core.Reflection.DObject)this, this.IdEntrada, @"IdEntrada", ClassDescriptor);

		PHP.Core.Operators.SetObjectFieldDirect((PHP.Core.PhpComparer.CompareEq((object)(PHP.Core.Convert.ObjectToString(EntradaLineaDtoBindings.IdArticuloDetFirstReadSite.Target(EntradaLineaDtoBindings.IdArticuloDetFirstReadSite, xml))), (object)(@"")) ? ((object)(null)) : ((object)(PHP.Core.Convert.ObjectToInteger(EntradaLineaDtoBindings.IdArticuloDetSecondReadSite.Target(EntradaLineaDtoBindings.IdArticuloDetSecondReadSite, xml))))), (PHP.Core.Reflection.DObject)this, this.IdArticuloDet, @"IdArticuloDet", ClassDescriptor);

		// Cantidad, PrecioCoste and PorDes go through ObjectToDouble, so "2.5" is stored as 2.5.
		// The Id-style fields go through ObjectToInteger.
		PHP.Core.Operators.SetObjectFieldDirect((PHP.Core.PhpComparer.CompareEq((object)(PHP.Core.Convert.ObjectToString(EntradaLineaDtoBindings.CantidadFirstReadSite.Target(EntradaLineaDtoBindings.CantidadFirstReadSite, xml))), (object)(@"")) ? ((object)(null)) : ((object)(PHP.Core.Convert.ObjectToDouble(EntradaLineaDtoBindings.CantidadSecondReadSite.Target(EntradaLineaDtoBindings.CantidadSecondReadSite, xml))))), (PHP.Core.Reflection.DObject)this, this.Cantidad, @"Cantidad", ClassDescriptor);

		PHP.Core.Operators.SetObjectFieldDirect((PHP.Core.PhpComparer.CompareEq((object)(PHP.Core.Convert.ObjectToString(EntradaLineaDtoBindings.PrecioCosteFirstReadSite.Target(EntradaLineaDtoBindings.PrecioCosteFirstReadSite, xml))), (object)(@"")) ? ((object)(null)) : ((object)(PHP.Core.Convert.ObjectToDouble(EntradaLineaDtoBindings.PrecioCosteSecondReadSite.Target(EntradaLineaDtoBindings.PrecioCosteSecondReadSite, xml))))), (PHP.Core.Reflection.DObject)this, this.PrecioCoste, @"PrecioCoste", ClassDescriptor);

		PHP.Core.Operators.SetObjectFieldDirect((PHP.Core.PhpComparer.CompareEq((object)(PHP.Core.Convert.ObjectToString(EntradaLineaDtoBindings.PorDesFirstReadSite.Target(EntradaLineaDtoBindings.PorDesFirstReadSite, xml))), (object)(@"")) ? ((object)(null)) : ((object)(PHP.Core.Convert.ObjectToDouble(EntradaLineaDtoBindings.PorDesSecondReadSite.Target(EntradaLineaDtoBindings.PorDesSecondReadSite, xml))))), (PHP.Core.Reflection.DObject)this, this.PorDes, @"PorDes", ClassDescriptor);

		// IdImpuesto is the last field set here, and PorImp keeps whatever value it already had.
		PHP.Core.Operators.SetObjectFieldDirect((PHP.Core.PhpComparer.CompareEq((object)(PHP.Core.Convert.ObjectToString(EntradaLineaDtoBindings.IdImpuestoFirstReadSite.Target(EntradaLineaDtoBindings.IdImpuestoFirstReadSite, xml))), (object)(@"")) ? ((object)(null)) : ((object)(PHP.Core.Convert.ObjectToInteger(EntradaLineaDtoBindings.IdImpuestoSecondReadSite.Target(EntradaLineaDtoBindings.IdImpuestoSecondReadSite, xml))))), (PHP.Core.Reflection.DObject)this, this.IdImpuesto, @"IdImpuesto", ClassDescriptor);

		// Returns null; the result is the changed fields of this object.
		return null;

    }

    [System.Runtime.CompilerServices.SpecialName]
    public static object toXmlVS(object instance, PHP.Core.PhpStack stack)
    {
        stack.CalleeName = "toXmlVS";
        entradaLineaDtoPHP self = (entradaLineaDtoPHP)instance;
        PHP.Core.ScriptContext context = stack.Context;
		// The target object is peeked before the frame is removed.
		object xmlVS = stack.PeekValue(1);
		stack.RemoveFrame();

        return self.toXmlVS(context, xmlVS);
    }

    /// <summary>The client's line base fields the first version lacks: the article, and PorIva, the tax percentage the bean gives a found line.</summary>
    protected override string[] Campos { get { return movimientoDtoPHP.CamposLineaBase; } }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override object toXmlVS(PHP.Core.ScriptContext context, object @xmlVS)
    {
        @xmlVS = PHP.Core.PhpVariable.Copy(@xmlVS, PHP.Core.CopyReason.Assigned);

		// A field is written only when its raw value is not PHP-empty, so null, 0, 0.0, "" and "0"
		// are skipped and any property of that name already on xmlVS stays as it was. Example: Id
		// 5 sets property Id to 5, and Id "7" is converted and written as 7, but Id 0 writes
		// nothing.
		if(!PHP.Core.PhpVariable.IsEmpty(PHP.Core.Operators.GetObjectFieldDirect((PHP.Core.Reflection.DObject)this, this.Id, @"Id", ClassDescriptor, true))) PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(PHP.Core.Convert.ObjectToInteger(PHP.Core.Operators.GetObjectFieldDirect((PHP.Core.Reflection.DObject)this, this.Id, @"Id", ClassDescriptor, false)), PHP.Core.CopyReason.Unknown), ref @xmlVS, @"Id", ClassDescriptor, context);
		if(!PHP.Core.PhpVariable.IsEmpty(PHP.Core.Operators.GetObjectFieldDirect((PHP.Core.Reflection.DObject)this, this.IdEntrada, @"IdEntrada", ClassDescriptor, true))) PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(PHP.Core.Convert.ObjectToInteger(PHP.Core.Operators.GetObjectFieldDirect((PHP.Core.Reflection.DObject)this, this.IdEntrada, @"IdEntrada", ClassDescriptor, false)), PHP.Core.CopyReason.Unknown), ref @xmlVS, @"IdEntrada", ClassDescriptor, context);
		if(!PHP.Core.PhpVariable.IsEmpty(PHP.Core.Operators.GetObjectFieldDirect((PHP.Core.Reflection.DObject)this, this.IdArticuloDet, @"IdArticuloDet", ClassDescriptor, true))) PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(PHP.Core.Convert.ObjectToInteger(PHP.Core.Operators.GetObjectFieldDirect((PHP.Core.Reflection.DObject)this, this.IdArticuloDet, @"IdArticuloDet", ClassDescriptor, false)), PHP.Core.CopyReason.Unknown), ref @xmlVS, @"IdArticuloDet", ClassDescriptor, context);
		// Cantidad, PrecioCoste and PorDes are written as doubles, so an integer 3 becomes 3.0.
		// Id, IdEntrada, IdArticuloDet and IdImpuesto are written as integers.
		if(!PHP.Core.PhpVariable.IsEmpty(PHP.Core.Operators.GetObjectFieldDirect((PHP.Core.Reflection.DObject)this, this.Cantidad, @"Cantidad", ClassDescriptor, true))) PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(PHP.Core.Convert.ObjectToDouble(PHP.Core.Operators.GetObjectFieldDirect((PHP.Core.Reflection.DObject)this, this.Cantidad, @"Cantidad", ClassDescriptor, false)), PHP.Core.CopyReason.Unknown), ref @xmlVS, @"Cantidad", ClassDescriptor, context);
		if(!PHP.Core.PhpVariable.IsEmpty(PHP.Core.Operators.GetObjectFieldDirect((PHP.Core.Reflection.DObject)this, this.PrecioCoste, @"PrecioCoste", ClassDescriptor, true))) PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(PHP.Core.Convert.ObjectToDouble(PHP.Core.Operators.GetObjectFieldDirect((PHP.Core.Reflection.DObject)this, this.PrecioCoste, @"PrecioCoste", ClassDescriptor, false)), PHP.Core.CopyReason.Unknown), ref @xmlVS, @"PrecioCoste", ClassDescriptor, context);
		if(!PHP.Core.PhpVariable.IsEmpty(PHP.Core.Operators.GetObjectFieldDirect((PHP.Core.Reflection.DObject)this, this.PorDes, @"PorDes", ClassDescriptor, true))) PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(PHP.Core.Convert.ObjectToDouble(PHP.Core.Operators.GetObjectFieldDirect((PHP.Core.Reflection.DObject)this, this.PorDes, @"PorDes", ClassDescriptor, false)), PHP.Core.CopyReason.Unknown), ref @xmlVS, @"PorDes", ClassDescriptor, context);
		// IdImpuesto is the last field written here, and PorImp is not written by this method.
		if(!PHP.Core.PhpVariable.IsEmpty(PHP.Core.Operators.GetObjectFieldDirect((PHP.Core.Reflection.DObject)this, this.IdImpuesto, @"IdImpuesto", ClassDescriptor, true))) PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(PHP.Core.Convert.ObjectToInteger(PHP.Core.Operators.GetObjectFieldDirect((PHP.Core.Reflection.DObject)this, this.IdImpuesto, @"IdImpuesto", ClassDescriptor, false)), PHP.Core.CopyReason.Unknown), ref @xmlVS, @"IdImpuesto", ClassDescriptor, context);

		// The base then works on the same xmlVS and its return value is not used. The local xmlVS,
		// passed by ref to each SetProperty, is what the caller gets back.
		base.toXmlVS(context, @xmlVS);
		return @xmlVS;

	}

	#endregion

	#region Properties

	/// <summary>
	/// Property getters give the runtime the PhpReference box itself, not the value inside it.
	/// </summary>
	internal static object GetIdValue(object instance)
	{
		return ((entradaLineaDtoPHP)instance).Id;
	}

	/// <summary>
	/// The setter casts to PhpReference, so any other non-null object throws InvalidCastException.
	/// The field's box is replaced rather than its contents changed.
	/// </summary>
	internal static void SetIdValue(object instance, object value)
	{
		((entradaLineaDtoPHP)instance).Id = (PHP.Core.PhpReference)value;
	}

	internal static object GetIdEntradaValue(object instance)
	{
		return ((entradaLineaDtoPHP)instance).IdEntrada;
	}

	internal static void SetIdEntradaValue(object instance, object value)
	{
		((entradaLineaDtoPHP)instance).IdEntrada = (PHP.Core.PhpReference)value;
	}

	internal static object GetIdArticuloDetValue(object instance)
	{
		return ((entradaLineaDtoPHP)instance).IdArticuloDet;
	}

	internal static void SetIdArticuloDetValue(object instance, object value)
	{
		((entradaLineaDtoPHP)instance).IdArticuloDet = (PHP.Core.PhpReference)value;
	}

	internal static object GetCantidadValue(object instance)
	{
		return ((entradaLineaDtoPHP)instance).Cantidad;
	}

	internal static void SetCantidadValue(object instance, object value)
	{
		((entradaLineaDtoPHP)instance).Cantidad = (PHP.Core.PhpReference)value;
	}

	internal static object GetPrecioCosteValue(object instance)
	{
		return ((entradaLineaDtoPHP)instance).PrecioCoste;
	}

	internal static void SetPrecioCosteValue(object instance, object value)
	{
		((entradaLineaDtoPHP)instance).PrecioCoste = (PHP.Core.PhpReference)value;
	}

	internal static object GetPorDesValue(object instance)
	{
		return ((entradaLineaDtoPHP)instance).PorDes;
	}

	internal static void SetPorDesValue(object instance, object value)
	{
		((entradaLineaDtoPHP)instance).PorDes = (PHP.Core.PhpReference)value;
	}

	internal static object GetIdImpuestoValue(object instance)
	{
		return ((entradaLineaDtoPHP)instance).IdImpuesto;
	}

	internal static void SetIdImpuestoValue(object instance, object value)
	{
		((entradaLineaDtoPHP)instance).IdImpuesto = (PHP.Core.PhpReference)value;
	}

	internal static object GetPorImpValue(object instance)
	{
		return ((entradaLineaDtoPHP)instance).PorImp;
	}

	internal static void SetPorImpValue(object instance, object value)
	{
		((entradaLineaDtoPHP)instance).PorImp = (PHP.Core.PhpReference)value;
	}

	/// <summary>
	/// Registers the eight fields as public PHP properties, pairing each name with its getter and
	/// setter. The names match those passed to the field reads and writes above.
	/// </summary>
	private static void AddPropertiesToTypeDesc(PHP.Core.Reflection.PhpTypeDesc typeDesc)
	{
		typeDesc.AddProperty(@"Id", PhpMemberAttributes.Public, GetIdValue, SetIdValue);
		typeDesc.AddProperty(@"IdEntrada", PhpMemberAttributes.Public, GetIdEntradaValue, SetIdEntradaValue);
		typeDesc.AddProperty(@"IdArticuloDet", PhpMemberAttributes.Public, GetIdArticuloDetValue, SetIdArticuloDetValue);
		typeDesc.AddProperty(@"Cantidad", PhpMemberAttributes.Public, GetCantidadValue, SetCantidadValue);
		typeDesc.AddProperty(@"PrecioCoste", PhpMemberAttributes.Public, GetPrecioCosteValue, SetPrecioCosteValue);
		typeDesc.AddProperty(@"PorDes", PhpMemberAttributes.Public, GetPorDesValue, SetPorDesValue);
		typeDesc.AddProperty(@"IdImpuesto", PhpMemberAttributes.Public, GetIdImpuestoValue, SetIdImpuestoValue);
		typeDesc.AddProperty(@"PorImp", PhpMemberAttributes.Public, GetPorImpValue, SetPorImpValue);
    }

	/// <summary>
	/// Registers the seven PHP methods by name, each pointing at its static stub, with __construct
	/// marked as the constructor. The properties are registered after them.
	/// </summary>
	private static void __PopulateTypeDesc(PHP.Core.Reflection.PhpTypeDesc typeDesc)
	{
		typeDesc.AddMethod(@"__construct", PhpMemberAttributes.Constructor, __construct);
		typeDesc.AddMethod(@"getId", PhpMemberAttributes.Public, getId);
		typeDesc.AddMethod(@"setId", PhpMemberAttributes.Public, setId);
		typeDesc.AddMethod(@"getNodoLista", PhpMemberAttributes.Public, getNodoLista);
		typeDesc.AddMethod(@"getNodoObjeto", PhpMemberAttributes.Public, getNodoObjeto);
		typeDesc.AddMethod(@"loadXmlVS", PhpMemberAttributes.Public, loadXmlVS);
		typeDesc.AddMethod(@"toXmlVS", PhpMemberAttributes.Public, toXmlVS);
		AddPropertiesToTypeDesc(typeDesc);
	}

	#endregion

}
#endregion
