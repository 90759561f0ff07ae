/*
 * Holds one transfer line's four values in PHP references: Id, IdTraspaso, IdArticuloDet and
 * Cantidad. It converts them to and from an XML-style object through loadXmlVS and toXmlVS. Each
 * field is created in InitInstance and exposed to the PHP runtime by the getter and setter
 * delegates registered in __PopulateTypeDesc. The static stack entry points forward PHP calls to
 * the instance overrides. traspasoLineaDao both creates empty instances of this type and fills
 * them for searches. The node-name methods supply the element names for a single line and for a
 * list of lines.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Library;
using PHP.Library.Data;

#pragma warning disable 1591

[Serializable, ImplementsType]
public class traspasoLineaDtoPHP : objetoDtoPHP
{
	#region instance __construct
	
	[SpecialName]
	public static object @__construct(object instance, PhpStack stack)
	{
		// The callee name is recorded so that errors raised inside the call are attributed to
		// "__construct".
		stack.CalleeName = "__construct";
		traspasoLineaDtoPHP madReginaRuler = (traspasoLineaDtoPHP)instance;
		ScriptContext context = stack.Context;
		
		stack.RemoveFrame();
		return madReginaRuler.@__construct(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object @__construct(ScriptContext context)
	{
		
		// The PHP constructor has nothing to do, because InitInstance has already created all four
		// field references when the CLR object was built.
		return null;
	}
	#endregion
	
	#region instance getId
	
	[SpecialName]
	public static object @getId(object instance, PhpStack stack)
	{
		stack.CalleeName = "getId";
		traspasoLineaDtoPHP madReginaRuler = (traspasoLineaDtoPHP)instance;
		ScriptContext context = stack.Context;
		
		stack.RemoveFrame();
		return madReginaRuler.@getId(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object @getId(ScriptContext context)
	{
		// The value is read straight from the Id reference, passing the class's type descriptor.
		return Operators.GetObjectFieldDirect(this, this.@Id, "Id", DtoTypeDesc, false);
	}
	
	#endregion
	#region instance setId
	
	[SpecialName]
	public static object @setId(object instance, PhpStack stack)
	{
		stack.CalleeName = "setId";
		traspasoLineaDtoPHP madReginaRuler = (traspasoLineaDtoPHP)instance;
		ScriptContext context = stack.Context;
		// Argument 1 on the stack is the new id value.
		object @id = stack.PeekValue(1);
		
		stack.RemoveFrame();
		return madReginaRuler.@setId(context, @id);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object @setId(ScriptContext context, object @id)
	{
		// The value is copied once as a by-value argument and again when it is assigned. The
		// stored value therefore shares nothing with the caller's variable.
		@id = PhpVariable.Copy(@id, CopyReason.PassedByCopy);
		Operators.SetObjectFieldDirect(PhpVariable.Copy(@id, CopyReason.Assigned), this, this.@Id, "Id", DtoTypeDesc);
		
		return null;
	}
	
	#endregion
	#region instance getNodoLista
	
	[SpecialName]
	public static object @getNodoLista(object instance, PhpStack stack)
	{
		stack.CalleeName = "getNodoLista";
		traspasoLineaDtoPHP madReginaRuler = (traspasoLineaDtoPHP)instance;
		ScriptContext context = stack.Context;
		
		stack.RemoveFrame();
		return madReginaRuler.@getNodoLista(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object @getNodoLista(ScriptContext context)
	{
		// The element name for a collection of these lines.
		return ((Object)"ArrayOfTraspasoLineaDtoPHP");
	}
	
	#endregion
	#region instance getNodoObjeto
	
	[SpecialName]
	public static object @getNodoObjeto(object instance, PhpStack stack)
	{
		stack.CalleeName = "getNodoObjeto";
		traspasoLineaDtoPHP madReginaRuler = (traspasoLineaDtoPHP)instance;
		ScriptContext context = stack.Context;
		
		stack.RemoveFrame();
		return madReginaRuler.@getNodoObjeto(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object @getNodoObjeto(ScriptContext context)
	{
		// The element name for a single line. It equals the class name.
		return ((Object)"traspasoLineaDtoPHP");
	}
	
	#endregion
	/// <summary>The client's line base fields the first version lacks: the article.</summary>
	protected override string[] Campos { get { return movimientoDtoPHP.CamposLineaBase; } }
	#region instance loadXmlVS
	
	[SpecialName]
	public static object @loadXmlVS(object instance, PhpStack stack)
	{
		stack.CalleeName = "loadXmlVS";
		traspasoLineaDtoPHP madReginaRuler = (traspasoLineaDtoPHP)instance;
		ScriptContext context = stack.Context;
		// Argument 1 on the stack is the source object to load from.
		object @xml = stack.PeekValue(1);
		
		stack.RemoveFrame();
		return madReginaRuler.@loadXmlVS(context, @xml);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object @loadXmlVS(ScriptContext context, object @xml)
	{
		// Each field is read twice through separate bindings: once to test for an empty string,
		// and once to convert the value. A missing or empty element becomes "" after string
		// conversion, so the field is set to null, not 0. For example, "" gives null and "7" gives
		// 7.
		@xml = PhpVariable.Copy(@xml, CopyReason.PassedByCopy);
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(TraspasoLineaDtoBindings.IdGet.Target.Invoke(TraspasoLineaDtoBindings.IdGet, @xml)), "") ? null : (object)PHP.Core.Convert.ObjectToInteger(TraspasoLineaDtoBindings.IdGetSecond.Target.Invoke(TraspasoLineaDtoBindings.IdGetSecond, @xml)), this, this.@Id, "Id", DtoTypeDesc);
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(TraspasoLineaDtoBindings.TransferIdGet.Target.Invoke(TraspasoLineaDtoBindings.TransferIdGet, @xml)), "") ? null : (object)PHP.Core.Convert.ObjectToInteger(TraspasoLineaDtoBindings.TransferIdGetSecond.Target.Invoke(TraspasoLineaDtoBindings.TransferIdGetSecond, @xml)), this, this.@IdTraspaso, "IdTraspaso", DtoTypeDesc);
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(TraspasoLineaDtoBindings.ArticleDetIdGet.Target.Invoke(TraspasoLineaDtoBindings.ArticleDetIdGet, @xml)), "") ? null : (object)PHP.Core.Convert.ObjectToInteger(TraspasoLineaDtoBindings.ArticleDetIdGetSecond.Target.Invoke(TraspasoLineaDtoBindings.ArticleDetIdGetSecond, @xml)), this, this.@IdArticuloDet, "IdArticuloDet", DtoTypeDesc);
		// Cantidad is converted with ObjectToDouble, while the three ids use ObjectToInteger. This
		// matches the DECIMAL and ENTERO column types in traspasoLineaDao's map.
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(TraspasoLineaDtoBindings.QuantityGet.Target.Invoke(TraspasoLineaDtoBindings.QuantityGet, @xml)), "") ? null : (object)PHP.Core.Convert.ObjectToDouble(TraspasoLineaDtoBindings.QuantityGetSecond.Target.Invoke(TraspasoLineaDtoBindings.QuantityGetSecond, @xml)), this, this.@Cantidad, "Cantidad", DtoTypeDesc);
		// Every field is overwritten on each load, so values from an earlier load never survive.
		return (null);
	}
	
	#endregion
	#region instance toXmlVS
	
	[SpecialName]
	public static object @toXmlVS(object instance, PhpStack stack)
	{
		stack.CalleeName = "toXmlVS";
		traspasoLineaDtoPHP madReginaRuler = (traspasoLineaDtoPHP)instance;
		ScriptContext context = stack.Context;
		object @xmlVS = stack.PeekValue(1);
		
		stack.RemoveFrame();
		return madReginaRuler.@toXmlVS(context, @xmlVS);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object @toXmlVS(ScriptContext context, object @xmlVS)
	{
		// The target is copied by value. The same copy is filled, passed to the base and returned,
		// so callers should use the return value.
		@xmlVS = PhpVariable.Copy(@xmlVS, CopyReason.PassedByCopy);
		// A field is written only when it is not empty by PHP's rules, so null, 0 and "" are all
		// left out. For example, Id 5 with Cantidad 0 produces only an Id property.
		if (!(PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.@Id, "Id", DtoTypeDesc, true)))) Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, this.@Id, "Id", DtoTypeDesc, false)), ref @xmlVS, ("Id"), DtoTypeDesc, context);
		if (!(PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.@IdTraspaso, "IdTraspaso", DtoTypeDesc, true)))) Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, this.@IdTraspaso, "IdTraspaso", DtoTypeDesc, false)), ref @xmlVS, ("IdTraspaso"), DtoTypeDesc, context);
		if (!(PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.@IdArticuloDet, "IdArticuloDet", DtoTypeDesc, true)))) Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, this.@IdArticuloDet, "IdArticuloDet", DtoTypeDesc, false)), ref @xmlVS, ("IdArticuloDet"), DtoTypeDesc, context);
		// The quantity is written as a double, while the ids above are written as integers.
		if (!(PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.@Cantidad, "Cantidad", DtoTypeDesc, true)))) Operators.SetProperty(PHP.Core.Convert.ObjectToDouble(Operators.GetObjectFieldDirect(this, this.@Cantidad, "Cantidad", DtoTypeDesc, false)), ref @xmlVS, ("Cantidad"), DtoTypeDesc, context);
		// The base method works on the same object after this class's four fields have been set.
		base.toXmlVS(context, @xmlVS);
		return (@xmlVS);
	}
	#endregion
	static traspasoLineaDtoPHP()
	{
		// The descriptor is created once for the type and then shared by every field access in
		// this class.
		DtoTypeDesc = PhpTypeDesc.Create(typeof(traspasoLineaDtoPHP).TypeHandle);
	}

	/// <summary>
	/// Initializes <c>static</c> fields. To be called from initialization of a script context.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext context)
	{
	}
	#region Construction

	/// <summary>
	/// Initializes the class.
	/// </summary>
	/// <param name="context">Context to initialize the class for.</param>
	/// <param name="newInstance">Whether this is constructor being called to create a new class instance,
	/// or we are just being derived from this class.</param>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public traspasoLineaDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance)
	{
		// The descriptor is set only when the object is exactly this type, so a subclass's own
		// descriptor is not replaced.
		if (GetType() == typeof(traspasoLineaDtoPHP)) this.typeDesc = DtoTypeDesc;

		this.InitInstance(context);
		__InitializeStaticFields(context);
	}

	/// <summary>
	/// Initializes an instance from within of class declaration by calling the object
	/// constructor. To be called <em>only</em> by derived class constructor!
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public traspasoLineaDtoPHP(ScriptContext context, DTypeDesc caller) : this(context, true) { __construct(this, context.Stack); }

	/// <summary>
	/// Deserialization constructor.
	/// </summary>
	protected traspasoLineaDtoPHP(SerializationInfo info, StreamingContext context) : base(info, context) { __InitializeStaticFields(ScriptContext.CurrentContext); }

	#endregion
	
	/// <summary>
	/// Initializes instance of this type.
	/// </summary>
	/// <param name="context">Current runtime context.</param>
	private void InitInstance(ScriptContext context)
	{
		// Each instance gets its own reference for each of the four fields, so two DTOs never
		// share a field's storage.
		this.@Id = new PhpSmartReference();
		this.@IdTraspaso = new PhpSmartReference();
		this.@IdArticuloDet = new PhpSmartReference();
		this.@Cantidad = new PhpSmartReference();
	}
	#region Type Declaration

	/// <summary>
	/// Populates run-time type descriptor with CLR methods or PHP functions.
	/// </summary>
	/// <param name="typeDesc">Type descriptor to be populated.</param>
	private static void __PopulateTypeDesc(PhpTypeDesc typeDesc)
	{
		typeDesc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(@__construct));
		typeDesc.AddMethod("getId", PhpMemberAttributes.Public, new RoutineDelegate(@getId));
		typeDesc.AddMethod("setId", PhpMemberAttributes.Public, new RoutineDelegate(@setId));
		typeDesc.AddMethod("getNodoLista", PhpMemberAttributes.Public, new RoutineDelegate(@getNodoLista));
		typeDesc.AddMethod("getNodoObjeto", PhpMemberAttributes.Public, new RoutineDelegate(@getNodoObjeto));
		typeDesc.AddMethod("loadXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(@loadXmlVS));
		typeDesc.AddMethod("toXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(@toXmlVS));
		// The four properties are public to PHP code and reach the reference fields through the
		// static helpers below. The property names must match the keys in traspasoLineaDao's map.
		typeDesc.AddProperty("Id", PhpMemberAttributes.Public, new GetterDelegate(GetIdValue), new SetterDelegate(SetIdValue));
		typeDesc.AddProperty("IdTraspaso", PhpMemberAttributes.Public, new GetterDelegate(GetIdTraspasoValue), new SetterDelegate(SetIdTraspasoValue));
		typeDesc.AddProperty("IdArticuloDet", PhpMemberAttributes.Public, new GetterDelegate(GetIdArticuloDetValue), new SetterDelegate(SetIdArticuloDetValue));
		typeDesc.AddProperty("Cantidad", PhpMemberAttributes.Public, new GetterDelegate(GetCantidadValue), new SetterDelegate(SetCantidadValue));
	}
	#endregion
	#region Fields

	/// <summary>
	/// Runtime type descriptor.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc DtoTypeDesc;

	/// <summary>
	/// These fields hold PhpReference objects, not raw values, so that PHP can bind them by
	/// reference. The runtime accessors read and write through them.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)] public PhpReference @Id;
	[EditorBrowsable(EditorBrowsableState.Never)] public PhpReference @IdTraspaso;
	[EditorBrowsable(EditorBrowsableState.Never)] public PhpReference @IdArticuloDet;
	[EditorBrowsable(EditorBrowsableState.Never)] public PhpReference @Cantidad;
	#region Property Access Helpers

	/// <summary>
	/// These helpers cast the instance to this type. Setters replace the whole reference object and
	/// expect the value to be a PhpReference.
	/// </summary>
	internal static object GetIdValue(object instance){return ((traspasoLineaDtoPHP)instance).@Id;}
	internal static void SetIdValue(object instance, object @value){((traspasoLineaDtoPHP)instance).@Id=(PhpReference)@value;}
	internal static object GetIdTraspasoValue(object instance){return ((traspasoLineaDtoPHP)instance).@IdTraspaso;}
	internal static void SetIdTraspasoValue(object instance, object @value){((traspasoLineaDtoPHP)instance).@IdTraspaso=(PhpReference)@value;}
	internal static object GetIdArticuloDetValue(object instance){return ((traspasoLineaDtoPHP)instance).@IdArticuloDet;}
	internal static void SetIdArticuloDetValue(object instance, object @value){((traspasoLineaDtoPHP)instance).@IdArticuloDet=(PhpReference)@value;}
	internal static object GetCantidadValue(object instance){return ((traspasoLineaDtoPHP)instance).@Cantidad;}
	internal static void SetCantidadValue(object instance, object @value){((traspasoLineaDtoPHP)instance).@Cantidad=(PhpReference)@value;}
	#endregion

	#endregion
}
