/*
 * Defines two script-callable classes: menuDtoPHP, a data object with Id, Descripcion and Orden
 * slots, and MenusBean, which passes such objects to a data-access object. menuDtoPHP fills its
 * slots from an input object in loadXmlVS and copies the non-empty ones onto a target in toXmlVS.
 * MenusBean gets its dao from DaoFactory in __construct, then hands each listar, buscar, nuevo,
 * modificar and eliminar argument to that dao through a call site in MenusBeanCalls. In both
 * classes, each script method has a static stub that reads arguments off the PhpStack, removes the
 * frame and calls an instance overload. __PopulateTypeDesc registers those stubs and the property
 * accessors by name.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Reflection;

#region PHP Classes
/// <summary>
/// Extends objetoDtoPHP and overrides its instance methods. Each slot starts as an empty
/// PhpSmartReference, so a fresh instance holds null in all three fields until setId or loadXmlVS
/// assigns them.
/// </summary>
[Serializable]
[ImplementsType]
public class menuDtoPHP : objetoDtoPHP
{
	#region Fields
	/// <summary>
	/// Shared descriptor for this exact type. It is passed to every field access below so the
	/// runtime resolves "Id", "Descripcion" and "Orden" against menuDtoPHP.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc DtoTypeDesc = PhpTypeDesc.Create(typeof(menuDtoPHP).TypeHandle);

	/// <summary>
	/// The three PhpReference slots are replaced wholesale by the Set*Value accessors and filled by
	/// value through SetObjectFieldDirect elsewhere.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Id;
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Descripcion;
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Orden;
	#endregion

	#region Construction

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext context) { }

	[EditorBrowsable(EditorBrowsableState.Never)]
	public menuDtoPHP(ScriptContext context, bool newInstance)
		: base(context, newInstance)
	{
		// The type check stops a subclass's descriptor from being overwritten with this class's
		// one. Fields are created before static initialization runs.
		if (GetType() == typeof(menuDtoPHP)) this.typeDesc = DtoTypeDesc;
		__InitializeFields(context);
		__InitializeStaticFields(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public menuDtoPHP(ScriptContext context, DTypeDesc caller)
		: this(context, true)
	{
		// Builds the object through the other constructor, then runs the script-level constructor
		// through its stack stub. That stub removes the current frame from context.Stack.
		__construct(this, context.Stack);
	}

	/// <summary>
	/// The deserialization path runs only the static initializer. __InitializeFields is not called
	/// here.
	/// </summary>
	protected menuDtoPHP(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}

	private void __InitializeFields(ScriptContext context)
	{
		this.Id = new PhpSmartReference();
		this.Descripcion = new PhpSmartReference();
		this.Orden = new PhpSmartReference();
	}

	#endregion

	#region __construct
	public static object __construct(object instance, PhpStack stack)
	{
		// Shape shared by every static stub: record the callee name, capture the context, then
		// remove the frame before calling the instance overload. Any PeekValue must happen before
		// RemoveFrame, because the arguments live in that frame.
		stack.CalleeName = "__construct";
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return ((menuDtoPHP)instance).__construct(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object __construct(ScriptContext context)
	{
		// No setup is done; the slots are already created by __InitializeFields.
		return null;
	}
	#endregion
	#region getId
	public static object getId(object instance, PhpStack stack)
	{
		stack.CalleeName = "getId";
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return ((menuDtoPHP)instance).getId(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getId(ScriptContext context)
	{
		// Reads the current value of the Id slot. For a new instance that has not been loaded,
		// this is null.
		return Operators.GetObjectFieldDirect(this, Id, "Id", DtoTypeDesc, false);
	}
	#endregion
	#region setId
	public static object setId(object instance, PhpStack stack)
	{
		stack.CalleeName = "setId";
		ScriptContext context = stack.Context;
		object id = stack.PeekValue(1);
		stack.RemoveFrame();
		return ((menuDtoPHP)instance).setId(context, id);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object setId(ScriptContext context, object id)
	{
		// The incoming value is copied as a by-value parameter, and copied again with the Assigned
		// reason when it is stored. The stored value gets both copy reasons applied.
		id = PhpVariable.Copy(id, CopyReason.PassedByCopy);

		Operators.SetObjectFieldDirect(PhpVariable.Copy(id, CopyReason.Assigned), this, Id, "Id", DtoTypeDesc);

		return null;
	}
	#endregion
	#region getNodoLista
	public static object getNodoLista(object instance, PhpStack stack)
	{
		stack.CalleeName = "getNodoLista";
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return ((menuDtoPHP)instance).getNodoLista(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getNodoLista(ScriptContext context)
	{
		// Returns fixed names: "ArrayOfMenuDtoPHP" for the list node here and "menuDtoPHP" for the
		// single-object node below.
		return @"ArrayOfMenuDtoPHP";
	}
	#endregion
	#region getNodoObjeto
	public static object getNodoObjeto(object instance, PhpStack stack)
	{
		stack.CalleeName = "getNodoObjeto";
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return ((menuDtoPHP)instance).getNodoObjeto(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getNodoObjeto(ScriptContext context)
	{
		return @"menuDtoPHP";
	}
	#endregion
	#region loadXmlVS
	public static object loadXmlVS(object instance, PhpStack stack)
	{
		stack.CalleeName = "loadXmlVS";
		ScriptContext context = stack.Context;
		// PeekValue(1) reads the first argument, the source object passed to loadXmlVS.
		object xml = stack.PeekValue(1);
		stack.RemoveFrame();
		return ((menuDtoPHP)instance).loadXmlVS(context, xml);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object loadXmlVS(ScriptContext context, object xml)
	{
		xml = PhpVariable.Copy(xml, CopyReason.PassedByCopy);

		// Each field reads the source through two different binder sites: the first only for the
		// emptiness test, the second for the stored value. If the first read converts to the
		// string "", the slot gets null. Otherwise the second read is converted to an integer. For
		// example, an Id that reads as "" leaves Id null instead of becoming an integer.
		Operators.SetObjectFieldDirect(
			PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(MenuDtoBinders.IdSite.Target(MenuDtoBinders.IdSite, xml)), @"")
				? null
				: (object)PHP.Core.Convert.ObjectToInteger(MenuDtoBinders.IdSecondSite.Target(MenuDtoBinders.IdSecondSite, xml)),
			this, Id, "Id", DtoTypeDesc);

		// Same rule as Id, but the stored value is kept as a string, not converted to an integer.
		Operators.SetObjectFieldDirect(
			PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(MenuDtoBinders.DescriptionSite.Target(MenuDtoBinders.DescriptionSite, xml)), @"")
				? null
				: PHP.Core.Convert.ObjectToString(MenuDtoBinders.DescriptionSecondSite.Target(MenuDtoBinders.DescriptionSecondSite, xml)),
			this, Descripcion, "Descripcion", DtoTypeDesc);

		// Same rule as Id: a value that reads as "" becomes null, anything else is converted to an
		// integer for Orden.
		Operators.SetObjectFieldDirect(
			PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(MenuDtoBinders.OrderSite.Target(MenuDtoBinders.OrderSite, xml)), @"")
				? null
				: (object)PHP.Core.Convert.ObjectToInteger(MenuDtoBinders.OrderSecondSite.Target(MenuDtoBinders.OrderSecondSite, xml)),
			this, Orden, "Orden", DtoTypeDesc);

		return null;
	}
	#endregion
	#region toXmlVS
	public static object toXmlVS(object instance, PhpStack stack)
	{
		stack.CalleeName = "toXmlVS";
		ScriptContext context = stack.Context;
		object xmlVS = stack.PeekValue(1);
		stack.RemoveFrame();
		return ((menuDtoPHP)instance).toXmlVS(context, xmlVS);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object toXmlVS(ScriptContext context, object xmlVS)
	{
		// The target is copied on entry and updated through ref by SetProperty. The updated value
		// is what the method returns.
		xmlVS = PhpVariable.Copy(xmlVS, CopyReason.PassedByCopy);

		// Each slot is written only when PhpVariable.IsEmpty rejects its value. For example, an
		// instance whose Id is still null adds no Id property to the target. Id and Orden are
		// written as integers and Descripcion as a string, matching the conversions loadXmlVS
		// applies.
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Id, "Id", DtoTypeDesc, true)))
			Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, Id, "Id", DtoTypeDesc, false)), ref xmlVS, "Id", DtoTypeDesc, context);
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Descripcion, "Descripcion", DtoTypeDesc, true)))
			Operators.SetProperty(PHP.Core.Convert.ObjectToString(Operators.GetObjectFieldDirect(this, Descripcion, "Descripcion", DtoTypeDesc, false)), ref xmlVS, "Descripcion", DtoTypeDesc, context);
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Orden, "Orden", DtoTypeDesc, true)))
			Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, Orden, "Orden", DtoTypeDesc, false)), ref xmlVS, "Orden", DtoTypeDesc, context);

		// Returns the target after any properties were set, so callers must use this return value.
		return xmlVS;
	}
	#endregion
	#region Methods
	/// <summary>
	/// Maps each script-visible name to its static stub or accessor pair. "Id", "Descripcion" and
	/// "Orden" are public properties backed by the Get/Set*Value pairs below.
	/// </summary>
	private static void __PopulateTypeDesc(PhpTypeDesc/*!*/ typeDesc)
	{
		typeDesc.AddMethod("__construct", PhpMemberAttributes.Public | PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
		typeDesc.AddMethod("getId", PhpMemberAttributes.Public, new RoutineDelegate(getId));
		typeDesc.AddMethod("setId", PhpMemberAttributes.Public, new RoutineDelegate(setId));
		typeDesc.AddMethod("getNodoLista", PhpMemberAttributes.Public, new RoutineDelegate(getNodoLista));
		typeDesc.AddMethod("getNodoObjeto", PhpMemberAttributes.Public, new RoutineDelegate(getNodoObjeto));
		typeDesc.AddMethod("loadXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(loadXmlVS));
		typeDesc.AddMethod("toXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(toXmlVS));
		typeDesc.AddProperty("Id", PhpMemberAttributes.Public, new GetterDelegate(GetIdValue), new SetterDelegate(SetIdValue));
		typeDesc.AddProperty("Descripcion", PhpMemberAttributes.Public, new GetterDelegate(GetDescripcionValue), new SetterDelegate(SetDescripcionValue));
		typeDesc.AddProperty("Orden", PhpMemberAttributes.Public, new GetterDelegate(GetOrdenValue), new SetterDelegate(SetOrdenValue));
	}

	internal static object GetIdValue(object instance)
	{
		return ((menuDtoPHP)instance).Id;
	}

	/// <summary>
	/// The cast accepts only PhpReference or null; any other value raises InvalidCastException. The
	/// same holds for the other setters.
	/// </summary>
	internal static void SetIdValue(object instance, object value)
	{
		((menuDtoPHP)instance).Id = ((PhpReference)value);
	}

	internal static object GetDescripcionValue(object instance)
	{
		return ((menuDtoPHP)instance).Descripcion;
	}

	internal static void SetDescripcionValue(object instance, object value)
	{
		((menuDtoPHP)instance).Descripcion = ((PhpReference)value);
	}

	internal static object GetOrdenValue(object instance)
	{
		return ((menuDtoPHP)instance).Orden;
	}

	internal static void SetOrdenValue(object instance, object value)
	{
		((menuDtoPHP)instance).Orden = ((PhpReference)value);
	}
	#endregion
}
#endregion
#region PHP Classes
/// <summary>
/// Holds one dao slot and forwards each operation to it. Until __construct has run, that slot is an
/// empty reference, so the forwarding methods depend on construction happening first.
/// </summary>
[Serializable]
[ImplementsType]
public class MenusBean : PhpObject
{
	#region Fields
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc MenusTypeDesc = PhpTypeDesc.Create(typeof(MenusBean).TypeHandle);

	/// <summary>
	/// Private slot holding whatever DaoFactory.getDao returns for "menuDto". It is registered
	/// below as a private script property.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	private PhpReference dao;
	#endregion

	#region Construction

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext context) { }

	[EditorBrowsable(EditorBrowsableState.Never)]
	public MenusBean(ScriptContext context, bool newInstance)
		: base(context, newInstance)
	{
		// Same exact-type check as menuDtoPHP: subclasses keep their own descriptor.
		if (GetType() == typeof(MenusBean)) this.typeDesc = MenusTypeDesc;
		__InitializeFields(context);
		__InitializeStaticFields(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public MenusBean(ScriptContext context, DTypeDesc caller)
		: this(context, true)
	{
		// Running the script constructor here means an instance created this way already has its
		// dao assigned.
		__construct(this, context.Stack);
	}

	protected MenusBean(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}

	private void __InitializeFields(ScriptContext context)
	{
		this.dao = new PhpSmartReference();
	}

	#endregion

	#region __construct
	public static object __construct(object instance, PhpStack stack)
	{
		stack.CalleeName = "__construct";
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return ((MenusBean)instance).__construct(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object __construct(ScriptContext context)
	{
		// Asks DaoFactory for the dao under the key "menuDto" and stores a copy of the result in
		// the dao slot.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(DaoFactory.getDao(context, @"menuDto"), CopyReason.ReturnedByCopy), this, dao, "dao", MenusTypeDesc);

		return null;
	}
	#endregion
	#region getDtoPHP
	public static object getDtoPHP(object instance, PhpStack stack)
	{
		stack.CalleeName = "getDtoPHP";
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return ((MenusBean)instance).getDtoPHP(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object getDtoPHP(ScriptContext context)
	{
		// Invokes the GetDtoCall site on the dao with the context and returns its result
		// unchanged.
		return MenusBeanCalls.GetDtoCall.Target(MenusBeanCalls.GetDtoCall,
			Operators.GetObjectFieldDirect(this, dao, "dao", MenusTypeDesc, false), context);
	}
	#endregion
	#region listar
	public static object listar(object instance, PhpStack stack)
	{
		stack.CalleeName = "listar";
		ScriptContext context = stack.Context;
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return ((MenusBean)instance).listar(context, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object listar(ScriptContext context, object DtoPHP)
	{
		// Same sequence in all five forwarding methods: copy the argument, report it through
		// PhpException.InvalidArgumentType if it is not a menuDtoPHP, wrap it in a new
		// PhpReference, and invoke one MenusBeanCalls site on the dao. Only the site differs:
		// SearchCall here.
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);

		if (!(DtoPHP is menuDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "menuDtoPHP");

		PhpReference dtoReference = new PhpReference(DtoPHP);
		// The dao is read from its slot on each call, so a dao replaced through SetDaoValue is
		// used from then on.
		return MenusBeanCalls.SearchCall.Target(MenusBeanCalls.SearchCall,
			Operators.GetObjectFieldDirect(this, dao, "dao", MenusTypeDesc, false), context, dtoReference);
	}
	#endregion
	#region buscar
	public static object buscar(object instance, PhpStack stack)
	{
		stack.CalleeName = "buscar";
		ScriptContext context = stack.Context;
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return ((MenusBean)instance).buscar(context, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object buscar(ScriptContext context, object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);

		if (!(DtoPHP is menuDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "menuDtoPHP");

		PhpReference dtoReference = new PhpReference(DtoPHP);
		// buscar uses the SearchAgainCall site. Otherwise it is identical to listar.
		return MenusBeanCalls.SearchAgainCall.Target(MenusBeanCalls.SearchAgainCall,
			Operators.GetObjectFieldDirect(this, dao, "dao", MenusTypeDesc, false), context, dtoReference);
	}
	#endregion
	#region nuevo
	public static object nuevo(object instance, PhpStack stack)
	{
		stack.CalleeName = "nuevo";
		ScriptContext context = stack.Context;
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return ((MenusBean)instance).nuevo(context, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object nuevo(ScriptContext context, object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);

		if (!(DtoPHP is menuDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "menuDtoPHP");

		PhpReference dtoReference = new PhpReference(DtoPHP);
		// nuevo uses the CreateCall site.
		return MenusBeanCalls.CreateCall.Target(MenusBeanCalls.CreateCall,
			Operators.GetObjectFieldDirect(this, dao, "dao", MenusTypeDesc, false), context, dtoReference);
	}
	#endregion
	#region modificar
	public static object modificar(object instance, PhpStack stack)
	{
		stack.CalleeName = "modificar";
		ScriptContext context = stack.Context;
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return ((MenusBean)instance).modificar(context, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object modificar(ScriptContext context, object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);

		if (!(DtoPHP is menuDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "menuDtoPHP");

		PhpReference dtoReference = new PhpReference(DtoPHP);
		// modificar uses the UpdateCall site.
		return MenusBeanCalls.UpdateCall.Target(MenusBeanCalls.UpdateCall,
			Operators.GetObjectFieldDirect(this, dao, "dao", MenusTypeDesc, false), context, dtoReference);
	}
	#endregion
	#region eliminar
	public static object eliminar(object instance, PhpStack stack)
	{
		stack.CalleeName = "eliminar";
		ScriptContext context = stack.Context;
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return ((MenusBean)instance).eliminar(context, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object eliminar(ScriptContext context, object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);

		if (!(DtoPHP is menuDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "menuDtoPHP");

		PhpReference dtoReference = new PhpReference(DtoPHP);
		// eliminar uses the DeleteCall site.
		return MenusBeanCalls.DeleteCall.Target(MenusBeanCalls.DeleteCall,
			Operators.GetObjectFieldDirect(this, dao, "dao", MenusTypeDesc, false), context, dtoReference);
	}
	#endregion
	#region Methods
	/// <summary>
	/// Registers the seven script methods as public and marks __construct as the constructor. Only
	/// dao is registered as a property, and it is private.
	/// </summary>
	private static void __PopulateTypeDesc(PhpTypeDesc/*!*/ typeDesc)
	{
		typeDesc.AddMethod("__construct", PhpMemberAttributes.Public | PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
		typeDesc.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate(getDtoPHP));
		typeDesc.AddMethod("listar", PhpMemberAttributes.Public, new RoutineDelegate(listar));
		typeDesc.AddMethod("buscar", PhpMemberAttributes.Public, new RoutineDelegate(buscar));
		typeDesc.AddMethod("nuevo", PhpMemberAttributes.Public, new RoutineDelegate(nuevo));
		typeDesc.AddMethod("modificar", PhpMemberAttributes.Public, new RoutineDelegate(modificar));
		typeDesc.AddMethod("eliminar", PhpMemberAttributes.Public, new RoutineDelegate(eliminar));
		typeDesc.AddProperty("dao", PhpMemberAttributes.Private, new GetterDelegate(GetDaoValue), new SetterDelegate(SetDaoValue));
	}

	internal static object GetDaoValue(object instance)
	{
		return ((MenusBean)instance).dao;
	}

	/// <summary>
	/// Swaps the whole dao reference. A non-PhpReference value raises InvalidCastException from the
	/// cast.
	/// </summary>
	internal static void SetDaoValue(object instance, object value)
	{
		((MenusBean)instance).dao = ((PhpReference)value);
	}
	#endregion
}
#endregion
