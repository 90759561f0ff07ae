/*
 * Exposes three PHP-visible classes to the PHP runtime: a payment-method data object with Id and
 * FormaPago fields, a bean that forwards list, search, create, update and delete requests for such
 * objects to a data-access object, and a factory whose getBD returns a newly constructed BDMysql
 * for any entity name. Every PHP method pairs a static stub with an instance overload. The stub
 * names the callee, reads its arguments off the PhpStack and removes the frame, and the instance
 * overload does the work. The bean gets its data-access object in __construct from DaoFactory
 * under "formaPagoDto", then passes each formaPagoDtoPHP argument to it by reference through
 * shared call sites. The data object copies its two fields to and from an XML value in loadXmlVS
 * and toXmlVS before calling the base versions. Each class publishes its members by name in
 * __PopulateTypeDesc, so those strings must match the method names.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Library;
using PHP.Library.Data;
using PHP.Library.Xml;

/// <summary>
/// PHP-visible data object for one payment method. Its two public fields are PhpReference cells,
/// and every access from its methods goes through FormaPagoDtoTypeDesc.
/// </summary>
[Serializable]
[ImplementsType]
public class formaPagoDtoPHP : objetoDtoPHP
{
	#region Fields
	/// <summary>
	/// Numeric identifier: loadXmlVS stores an integer or null here, and toXmlVS writes it out only
	/// when it is not empty.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Id = null;
	/// <summary>
	/// Payment method text: loadXmlVS stores a string or null here.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference FormaPago = null;
	#endregion
	#region Constructors
	/// <summary>
	/// Runtime constructor that does not run the PHP __construct. The descriptor is replaced only
	/// for this exact class, so a subclass instance is not given this class's descriptor. Fields
	/// are set up here, before any PHP constructor code can run.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public formaPagoDtoPHP(ScriptContext/*!*/ context, bool newInstance)
			: base(context, newInstance)
	{
		if (GetType() == typeof(formaPagoDtoPHP)) this.typeDesc = FormaPagoDtoTypeDesc;
		__InitFields(context);
		__InitializeStaticFields(context);
	}
	
	/// <summary>
	/// Path taken when PHP code instantiates the class. It chains to the first constructor for
	/// field setup, then calls the static __construct stub, which consumes the frame on
	/// context.Stack.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public formaPagoDtoPHP(ScriptContext/*!*/ context, DTypeDesc caller)
	: this(context, true)
	{
		__construct(this, context.Stack);
	}
    
	/// <summary>
	/// Deserialisation path: it runs only the static initialiser, so the PhpSmartReference creation
	/// in __InitFields does not happen here.
	/// </summary>
	protected formaPagoDtoPHP (SerializationInfo/*!*/ info, StreamingContext context)
		: base(info, context)
	{
		__InitializeStaticFields (ScriptContext.CurrentContext);
	}
	/// <summary>
	/// Each call creates new reference cells, so separately constructed objects start with distinct
	/// Id and FormaPago cells.
	/// </summary>
	private void __InitFields(ScriptContext/*!*/ context)
	{
		this.Id = new PhpSmartReference();
		this.FormaPago = new PhpSmartReference();
	}
	#endregion
	#region Metodos
	/// <summary>
	/// Static stub the runtime calls by name. It records the callee name and casts the instance; a
	/// wrong type throws InvalidCastException. It takes the context and removes the call frame
	/// before delegating to the instance overload.
	/// </summary>
	[SpecialName]
	public static Object __construct(Object instance, PhpStack stack)
	{
		stack.CalleeName = "__construct";
		formaPagoDtoPHP target = (formaPagoDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return target.__construct(context);
	}
	/// <summary>
	/// Overrides the base constructor with a no-op that never calls it, so none of the base
	/// __construct runs for this class.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override Object __construct(ScriptContext/*!*/ context)
	{
		return null;
	}
	[SpecialName]
	public static Object getId(Object instance, PhpStack stack)
	{
		stack.CalleeName = "getId";
		formaPagoDtoPHP target = (formaPagoDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return target.getId(context);
	}
	/// <summary>
	/// Returns the value held in the Id cell through the runtime field accessor, with this class's
	/// descriptor.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override Object getId(ScriptContext/*!*/ context)
	{
		return Operators.GetObjectFieldDirect(this, Id, "Id", FormaPagoDtoTypeDesc, false);
	}
	/// <summary>
	/// Same stub pattern. The argument is peeked at position 1 before RemoveFrame, while the frame
	/// still holds it.
	/// </summary>
	[SpecialName]
	public static Object setId(Object instance, PhpStack stack)
	{
		stack.CalleeName = "setId";
		formaPagoDtoPHP target = (formaPagoDtoPHP)instance;
		ScriptContext context = stack.Context;
		Object id = stack.PeekValue(1);
		stack.RemoveFrame();
		return target.setId(context, id);
	}
	/// <summary>
	/// Applies PHP by-value argument handling and then assignment handling, in that order, before
	/// storing into Id. It returns null, as a PHP method with no return value does.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override Object setId(ScriptContext/*!*/ context, Object id)
	{
		id = PhpVariable.Copy(id, CopyReason.PassedByCopy);
		Operators.SetObjectFieldDirect(PhpVariable.Copy(id, CopyReason.Assigned), this, Id, "Id", FormaPagoDtoTypeDesc);
		return null;
	}
	[SpecialName]
	public static Object getNodoLista(Object instance, PhpStack stack)
	{
		stack.CalleeName = "getNodoLista";
		formaPagoDtoPHP target = (formaPagoDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return target.getNodoLista(context);
	}
	/// <summary>
	/// Returns a constant: the node name from getNodoObjeto with an ArrayOf prefix and a capital
	/// first letter. For example, formaPagoDtoPHP becomes ArrayOfFormaPagoDtoPHP.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override Object getNodoLista(ScriptContext/*!*/ context)
	{
		return "ArrayOfFormaPagoDtoPHP";
	}
	[SpecialName]
	public static Object getNodoObjeto(Object instance, PhpStack stack)
	{
		stack.CalleeName = "getNodoObjeto";
		formaPagoDtoPHP target = (formaPagoDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return target.getNodoObjeto(context);
	}
	/// <summary>
	/// Constant node name equal to the class name.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override Object getNodoObjeto(ScriptContext/*!*/ context)
	{
		return "formaPagoDtoPHP";
	}
	/// <summary>The client's fields the first version lacks: a cash method, and its hot key in the payment dialog.</summary>
	protected override string[] Campos { get { return new[] { "EsEfectivo:BOOLEANO", "AccesoRapido:CADENA" }; } }
	[SpecialName]
	public static Object loadXmlVS(Object instance, PhpStack stack)
	{
		stack.CalleeName = "loadXmlVS";
		formaPagoDtoPHP target = (formaPagoDtoPHP)instance;
		ScriptContext context = stack.Context;
		Object xml = stack.PeekValue(1);
		stack.RemoveFrame();
		return target.loadXmlVS(context, xml);
	}
	/// <summary>
	/// Each field is read through a pair of call sites on the xml value. The first site's result,
	/// converted to a string, decides whether the field is cleared, and the second site supplies
	/// the value that is stored.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override Object loadXmlVS(ScriptContext/*!*/ context, Object xml)
	{
		xml = PhpVariable.Copy(xml, CopyReason.PassedByCopy);
		
		// Empty text, including a null result that converts to it, clears Id to null. Otherwise
		// the second read goes through PHP integer conversion: "12" stores 12, and "abc" stores 0.
		if (PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(FormaPagoDtoBinders.IdSite.Target.Invoke(FormaPagoDtoBinders.IdSite, xml)), ""))
		{
			Operators.SetObjectFieldDirect(null, this, Id, "Id", FormaPagoDtoTypeDesc);
		}
		else
		{
			Operators.SetObjectFieldDirect(PHP.Core.Convert.ObjectToInteger(FormaPagoDtoBinders.IdSecondSite.Target.Invoke(FormaPagoDtoBinders.IdSecondSite, xml)), this, Id, "Id", FormaPagoDtoTypeDesc);
		}
		
		// FormaPago follows the same rule but keeps the text as a string. "0" is stored as "0",
		// because under PHP loose comparison "0" does not equal the empty literal.
		if (PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(FormaPagoDtoBinders.FormaPagoSite.Target.Invoke(FormaPagoDtoBinders.FormaPagoSite, xml)), ""))
		{
			Operators.SetObjectFieldDirect(null, this, FormaPago, "FormaPago", FormaPagoDtoTypeDesc);
		}
		else
		{
			Operators.SetObjectFieldDirect(PHP.Core.Convert.ObjectToString(FormaPagoDtoBinders.FormaPagoSecondSite.Target.Invoke(FormaPagoDtoBinders.FormaPagoSecondSite, xml)), this, FormaPago, "FormaPago", FormaPagoDtoTypeDesc);
		}
		// The fields of Campos.
		base.loadXmlVS(context, xml);
		
		// The base call runs only after both fields are set. The method itself always returns
		// null.
		return null;
	}
	[SpecialName]
	public static Object toXmlVS(Object instance, PhpStack stack)
	{
		stack.CalleeName = "toXmlVS";
		formaPagoDtoPHP target = (formaPagoDtoPHP)instance;
		ScriptContext context = stack.Context;
		Object xmlVS = stack.PeekValue(1);
		stack.RemoveFrame();
		return target.toXmlVS(context, xmlVS);
	}
	/// <summary>
	/// Works on a by-value copy of xmlVS, fills it, and returns that same local value; the base
	/// toXmlVS return value is discarded.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override Object toXmlVS(ScriptContext/*!*/ context, Object xmlVS)
	{
		xmlVS = PhpVariable.Copy(xmlVS, CopyReason.PassedByCopy);
		// Id is written only when PHP's empty test fails, so null, 0 and "0" are left out. For
		// example, Id 5 adds an integer Id property of 5, while Id 0 adds nothing.
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Id, "Id", FormaPagoDtoTypeDesc, true))) Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, Id, "Id", FormaPagoDtoTypeDesc, false)), ref xmlVS, "Id", FormaPagoDtoTypeDesc, context);
		// The same test applies to FormaPago, so an empty string or "0" is not written.
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, FormaPago, "FormaPago", FormaPagoDtoTypeDesc, true))) Operators.SetProperty(PHP.Core.Convert.ObjectToString(Operators.GetObjectFieldDirect(this, FormaPago, "FormaPago", FormaPagoDtoTypeDesc, false)), ref xmlVS, "FormaPago", FormaPagoDtoTypeDesc, context);
		// The base receives the copy after both fields have been set on it.
		base.toXmlVS(context, xmlVS);
		return xmlVS;
	}
	#endregion

	// Type definition -----------------------------
	#region FormaPagoDtoTypeDesc
	/// <summary>
	/// Reference to class type desc.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc/*!*/ FormaPagoDtoTypeDesc = PhpTypeDesc.Create (typeof (formaPagoDtoPHP).TypeHandle);

	#region Property accessors

	/// <summary>
	/// Getter and setter delegates for PHP property access that read and replace the PhpReference
	/// cell itself. The setter's cast throws InvalidCastException for any value that is not a
	/// PhpReference.
	/// </summary>
	internal static object GetId(object instance) { return ((formaPagoDtoPHP)instance).Id; }
	internal static void SetId(object instance, object value) { ((formaPagoDtoPHP)instance).Id = (PhpReference)value; }

	/// <summary>
	/// Same pair of delegates for the FormaPago cell.
	/// </summary>
	internal static object GetFormaPago(object instance) { return ((formaPagoDtoPHP)instance).FormaPago; }
	internal static void SetFormaPago(object instance, object value) { ((formaPagoDtoPHP)instance).FormaPago = (PhpReference)value; }


	#endregion
	#region __PopulateTypeDesc

	/// <summary>
	/// Registers the callable methods, marking __construct as the constructor, and the two public
	/// properties. Each method name must match the CalleeName its stub sets.
	/// </summary>
	private static void __PopulateTypeDesc (PhpTypeDesc/*!*/ typeDesc)
	{
		typeDesc.AddMethod ("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate (__construct));
		typeDesc.AddMethod ("getId", PhpMemberAttributes.Public, new RoutineDelegate (getId));
		typeDesc.AddMethod ("setId", PhpMemberAttributes.Public, new RoutineDelegate (setId));
		typeDesc.AddMethod ("getNodoLista", PhpMemberAttributes.Public, new RoutineDelegate (getNodoLista));
		typeDesc.AddMethod ("getNodoObjeto", PhpMemberAttributes.Public, new RoutineDelegate (getNodoObjeto));
		typeDesc.AddMethod ("loadXmlVS", PhpMemberAttributes.Public, new RoutineDelegate (loadXmlVS));
		typeDesc.AddMethod ("toXmlVS", PhpMemberAttributes.Public, new RoutineDelegate (toXmlVS));

        typeDesc.AddProperty("Id", PhpMemberAttributes.Public, new GetterDelegate(GetId), new SetterDelegate(SetId));
        typeDesc.AddProperty("FormaPago", PhpMemberAttributes.Public, new GetterDelegate(GetFormaPago), new SetterDelegate(SetFormaPago));
	}
	#endregion
	#endregion
    
	#region __InitializeStaticFields
	/// <summary>
	/// Empty, because the class has no static fields, but each constructor still calls it.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields (ScriptContext/*!*/ context)
	{
	}
	#endregion
}

/// <summary>
/// PHP-visible service object that holds one data-access object and forwards payment-method
/// operations to it.
/// </summary>
[Serializable]
[ImplementsType]
public class FormasPagoBean : PhpObject
{
	#region Fields
	/// <summary>
	/// Cell for the data-access object. It is registered as private and filled only by __construct.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	private PhpReference dao = null;
	#endregion
	#region Constructors
	/// <summary>
	/// Does not run __construct, so until __construct is called, dao holds no data-access object
	/// for the forwarding methods to use.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public FormasPagoBean(ScriptContext/*!*/ context, bool newInstance)
			: base(context, newInstance)
	{
		if (GetType() == typeof(FormasPagoBean)) this.typeDesc = FormasPagoTypeDesc;
		__InitFields(context);
		__InitializeStaticFields(context);
	}
	
	/// <summary>
	/// PHP instantiation path: field setup first, then __construct, which fetches the data-access
	/// object.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public FormasPagoBean(ScriptContext/*!*/ context, DTypeDesc caller)
	: this(context, true)
	{
		__construct(this, context.Stack);
	}
    
	/// <summary>
	/// Deserialisation path that runs only the static initialiser and skips __InitFields.
	/// </summary>
	protected FormasPagoBean (SerializationInfo/*!*/ info, StreamingContext context)
		: base(info, context)
	{
		__InitializeStaticFields (ScriptContext.CurrentContext);
	}
	private void __InitFields(ScriptContext/*!*/ context)
	{
		this.dao = new PhpSmartReference();
	}
	#endregion
	#region Metodos
	[SpecialName]
	public static Object __construct(Object instance, PhpStack stack)
	{
		stack.CalleeName = "__construct";
		FormasPagoBean target = (FormasPagoBean)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return target.__construct(context);
	}
	/// <summary>
	/// Asks DaoFactory for the object under "formaPagoDto", applies PHP return-by-copy handling,
	/// and stores it in dao. Each operation reads dao afresh, so a second __construct call replaces
	/// it for later calls.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual Object __construct(ScriptContext/*!*/ context)
	{
		Operators.SetObjectFieldDirect(PhpVariable.Copy(DaoFactory.getDao(context, "formaPagoDto"), CopyReason.ReturnedByCopy), this, dao, "dao", FormasPagoTypeDesc);
		
		return null;
	}
	[SpecialName]
	public static Object getDtoPHP(Object instance, PhpStack stack)
	{
		stack.CalleeName = "getDtoPHP";
		FormasPagoBean target = (FormasPagoBean)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return target.getDtoPHP(context);
	}
	/// <summary>
	/// Invokes the shared GetDtoCall site on the current dao value and returns its result
	/// unchanged.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual Object getDtoPHP(ScriptContext/*!*/ context)
	{
		return FormasPagoBeanCalls.GetDtoCall.Target.Invoke(FormasPagoBeanCalls.GetDtoCall, Operators.GetObjectFieldDirect(this, dao, "dao", FormasPagoTypeDesc, false), context);
	}
	[SpecialName]
	public static Object listar(Object instance, PhpStack stack)
	{
		stack.CalleeName = "listar";
		FormasPagoBean target = (FormasPagoBean)instance;
		ScriptContext context = stack.Context;
		Object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return target.listar(context, DtoPHP);
	}
	/// <summary>
	/// The operations below share one sequence. Each copies the argument by value and reports a
	/// wrong type through PhpException.InvalidArgumentType. It then wraps the value in a new
	/// PhpReference so the dao receives it by reference, and invokes a call site on the current dao
	/// value. listar uses SearchCall.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual Object listar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554495)] Object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		
		// The is operator also accepts subclasses of formaPagoDtoPHP, and a null argument fails
		// the check.
		if (!(DtoPHP is formaPagoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "formaPagoDtoPHP");
		PhpReference/*!*/ DtoPHP_Ref = new PhpReference(DtoPHP);
		
		return FormasPagoBeanCalls.SearchCall.Target.Invoke(FormasPagoBeanCalls.SearchCall, Operators.GetObjectFieldDirect(this, dao, "dao", FormasPagoTypeDesc, false), context, DtoPHP_Ref);
	}
	[SpecialName]
	public static Object buscar(Object instance, PhpStack stack)
	{
		stack.CalleeName = "buscar";
		FormasPagoBean target = (FormasPagoBean)instance;
		ScriptContext context = stack.Context;
		Object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return target.buscar(context, DtoPHP);
	}
	/// <summary>
	/// Same sequence as listar, but it goes through SearchAgainCall instead of SearchCall.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual Object buscar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554495)] Object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		
		if (!(DtoPHP is formaPagoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "formaPagoDtoPHP");
		PhpReference/*!*/ DtoPHP_Ref = new PhpReference(DtoPHP);
		
		return FormasPagoBeanCalls.SearchAgainCall.Target.Invoke(FormasPagoBeanCalls.SearchAgainCall, Operators.GetObjectFieldDirect(this, dao, "dao", FormasPagoTypeDesc, false), context, DtoPHP_Ref);
	}
	[SpecialName]
	public static Object nuevo(Object instance, PhpStack stack)
	{
		stack.CalleeName = "nuevo";
		FormasPagoBean target = (FormasPagoBean)instance;
		ScriptContext context = stack.Context;
		Object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return target.nuevo(context, DtoPHP);
	}
	/// <summary>
	/// Same sequence through CreateCall, returning the dao's result as is.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual Object nuevo(ScriptContext/*!*/ context, [DTypeSpec(3, 33554495)] Object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		
		if (!(DtoPHP is formaPagoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "formaPagoDtoPHP");
		PhpReference/*!*/ DtoPHP_Ref = new PhpReference(DtoPHP);
		
		return FormasPagoBeanCalls.CreateCall.Target.Invoke(FormasPagoBeanCalls.CreateCall, Operators.GetObjectFieldDirect(this, dao, "dao", FormasPagoTypeDesc, false), context, DtoPHP_Ref);
	}
	[SpecialName]
	public static Object modificar(Object instance, PhpStack stack)
	{
		stack.CalleeName = "modificar";
		FormasPagoBean target = (FormasPagoBean)instance;
		ScriptContext context = stack.Context;
		Object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return target.modificar(context, DtoPHP);
	}
	/// <summary>
	/// Same sequence through UpdateCall.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual Object modificar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554495)] Object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		
		if (!(DtoPHP is formaPagoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "formaPagoDtoPHP");
		PhpReference/*!*/ DtoPHP_Ref = new PhpReference(DtoPHP);
		
		return FormasPagoBeanCalls.UpdateCall.Target.Invoke(FormasPagoBeanCalls.UpdateCall, Operators.GetObjectFieldDirect(this, dao, "dao", FormasPagoTypeDesc, false), context, DtoPHP_Ref);
	}
	[SpecialName]
	public static Object eliminar(Object instance, PhpStack stack)
	{
		stack.CalleeName = "eliminar";
		FormasPagoBean target = (FormasPagoBean)instance;
		ScriptContext context = stack.Context;
		Object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return target.eliminar(context, DtoPHP);
	}
	/// <summary>
	/// Same sequence through DeleteCall.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual Object eliminar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554495)] Object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		
		if (!(DtoPHP is formaPagoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "formaPagoDtoPHP");
		PhpReference/*!*/ DtoPHP_Ref = new PhpReference(DtoPHP);
		
		return FormasPagoBeanCalls.DeleteCall.Target.Invoke(FormasPagoBeanCalls.DeleteCall, Operators.GetObjectFieldDirect(this, dao, "dao", FormasPagoTypeDesc, false), context, DtoPHP_Ref);
	}
	#endregion

	// Type definition -----------------------------
	#region FormasPagoTypeDesc
	/// <summary>
	/// Reference to class type desc.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc/*!*/ FormasPagoTypeDesc = PhpTypeDesc.Create (typeof (FormasPagoBean).TypeHandle);

	#region Property accessors

	/// <summary>
	/// Delegates that read and replace the dao cell; the setter's cast throws InvalidCastException
	/// for a value that is not a PhpReference.
	/// </summary>
	internal static object GetDao(object instance) { return ((FormasPagoBean)instance).dao; }
	internal static void SetDao(object instance, object value) { ((FormasPagoBean)instance).dao = (PhpReference)value; }


	#endregion
	#region __PopulateTypeDesc

	/// <summary>
	/// Registers the seven methods, with __construct as the constructor, and dao as a private
	/// property, so PHP code outside the class sees dao as private.
	/// </summary>
	private static void __PopulateTypeDesc (PhpTypeDesc/*!*/ typeDesc)
	{
		typeDesc.AddMethod ("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate (__construct));
		typeDesc.AddMethod ("getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate (getDtoPHP));
		typeDesc.AddMethod ("listar", PhpMemberAttributes.Public, new RoutineDelegate (listar));
		typeDesc.AddMethod ("buscar", PhpMemberAttributes.Public, new RoutineDelegate (buscar));
		typeDesc.AddMethod ("nuevo", PhpMemberAttributes.Public, new RoutineDelegate (nuevo));
		typeDesc.AddMethod ("modificar", PhpMemberAttributes.Public, new RoutineDelegate (modificar));
		typeDesc.AddMethod ("eliminar", PhpMemberAttributes.Public, new RoutineDelegate (eliminar));
		typeDesc.AddProperty ("dao", PhpMemberAttributes.Private, new GetterDelegate (GetDao), new SetterDelegate (SetDao));
	}
	#endregion
	#endregion
    
	#region __InitializeStaticFields
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields (ScriptContext/*!*/ context)
	{
	}
	#endregion
}

/// <summary>
/// PHP class with no instance state; its only member is a static factory method.
/// </summary>
[Serializable]
[ImplementsType]
public class BDFactory : PhpObject
{
	#region Constructors
	[EditorBrowsable(EditorBrowsableState.Never)]
	public BDFactory(ScriptContext/*!*/ context, bool newInstance)
			: base(context, newInstance)
	{
		if (GetType() == typeof(BDFactory)) this.typeDesc = BdFactoryTypeDesc;
		__InitFields(context);
		__InitializeStaticFields(context);
	}
	
	/// <summary>
	/// PHP instantiation path. No __construct is registered for this class, so after field setup
	/// this constructor only removes the current frame from context.Stack.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public BDFactory(ScriptContext/*!*/ context, DTypeDesc caller)
	: this(context, true)
	{
		context.Stack.RemoveFrame();
	}
    
	protected BDFactory (SerializationInfo/*!*/ info, StreamingContext context)
		: base(info, context)
	{
		__InitializeStaticFields (ScriptContext.CurrentContext);
	}
	/// <summary>
	/// No instance fields to set up.
	/// </summary>
	private void __InitFields(ScriptContext/*!*/ context)
	{
	}
	#endregion
	#region Metodos
	/// <summary>
	/// Static stub with no instance to cast, so instance is ignored. The entity name is peeked
	/// before the frame is removed.
	/// </summary>
	[SpecialName]
	public static Object getBD(Object instance, PhpStack stack)
	{
		stack.CalleeName = "getBD";
		ScriptContext context = stack.Context;
		Object entidad = stack.PeekValue(1);
		stack.RemoveFrame();
		return getBD(context, entidad);
	}
	/// <summary>
	/// Compares the entity name with PHP loose equality against each listed name in turn. Every
	/// branch, including the final else, does the same thing: build a BDMysql, call its
	/// __construct, and return it. So each call yields a new object whatever the name.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static Object getBD(ScriptContext/*!*/ context, Object entidad)
	{
		entidad = PhpVariable.Copy(entidad, CopyReason.PassedByCopy);
		
		if (PhpComparer.CompareEq(entidad, "empleadoDto"))
		{
			// The object is built and then __construct is called explicitly before it is returned.
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else if (PhpComparer.CompareEq(entidad, "ticketDto"))
		{
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else if (PhpComparer.CompareEq(entidad, "ticketEstadoDto"))
		{
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else if (PhpComparer.CompareEq(entidad, "carroDto"))
		{
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else if (PhpComparer.CompareEq(entidad, "fabricanteDto"))
		{
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else if (PhpComparer.CompareEq(entidad, "proveedorDto"))
		{
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else if (PhpComparer.CompareEq(entidad, "impuestoDto"))
		{
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else if (PhpComparer.CompareEq(entidad, "categoriaDto"))
		{
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else if (PhpComparer.CompareEq(entidad, "opcionDto"))
		{
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else if (PhpComparer.CompareEq(entidad, "valorDto"))
		{
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else if (PhpComparer.CompareEq(entidad, "articuloDto"))
		{
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else if (PhpComparer.CompareEq(entidad, "articuloDetDto"))
		{
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else if (PhpComparer.CompareEq(entidad, "almacenDto"))
		{
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else if (PhpComparer.CompareEq(entidad, "clienteDto"))
		{
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else if (PhpComparer.CompareEq(entidad, "movimientoDto"))
		{
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else if (PhpComparer.CompareEq(entidad, "almArtDto"))
		{
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else if (PhpComparer.CompareEq(entidad, "stockArtDto"))
		{
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else if (PhpComparer.CompareEq(entidad, "entradaDto"))
		{
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else if (PhpComparer.CompareEq(entidad, "entradaLineaDto"))
		{
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else if (PhpComparer.CompareEq(entidad, "artDetOpcValDto"))
		{
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else if (PhpComparer.CompareEq(entidad, "ticketLineaDto"))
		{
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else if (PhpComparer.CompareEq(entidad, "traspasoDto"))
		{
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else if (PhpComparer.CompareEq(entidad, "traspasoLineaDto"))
		{
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else if (PhpComparer.CompareEq(entidad, "usuarioDto"))
		{
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else if (PhpComparer.CompareEq(entidad, "auditoriaDto"))
		{
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else if (PhpComparer.CompareEq(entidad, "auditoriaBdDto"))
		{
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else if (PhpComparer.CompareEq(entidad, "menuDto"))
		{
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else if (PhpComparer.CompareEq(entidad, "submenuDto"))
		{
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else if (PhpComparer.CompareEq(entidad, "botonDto"))
		{
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else if (PhpComparer.CompareEq(entidad, "terminalDto"))
		{
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
		else
		{
			// Names not listed above, such as "formaPagoDto" or null, land here and get the same
			// kind of result as the listed names.
			BDMysql bd = new BDMysql(context, true);
			bd.__construct(context);
			return bd;
		}
	}
	#endregion

	// Type definition -----------------------------
	#region BdFactoryTypeDesc
	/// <summary>
	/// Reference to class type desc.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc/*!*/ BdFactoryTypeDesc = PhpTypeDesc.Create (typeof (BDFactory).TypeHandle);

	#region __PopulateTypeDesc

	/// <summary>
	/// Registers getBD as a static PHP method. It is the class's only registered member, and no
	/// constructor is registered.
	/// </summary>
	private static void __PopulateTypeDesc (PhpTypeDesc/*!*/ typeDesc)
	{
		typeDesc.AddMethod ("getBD", PhpMemberAttributes.Static, new RoutineDelegate (getBD));
	}
	#endregion
	#endregion
    
	#region __InitializeStaticFields
	/// <summary>
	/// Empty, because there are no static fields; the constructors still call it.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields (ScriptContext/*!*/ context)
	{
	}
	#endregion

}
