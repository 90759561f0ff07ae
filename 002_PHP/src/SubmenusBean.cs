/*
 * Exposes to the Phalanger runtime a PHP class that keeps one data-access object in the private
 * field dao and passes each operation on to it. Each PHP method has two forms. A static stub reads
 * its arguments from the PhpStack, removes the frame and calls the instance form, which does the
 * work. __construct fills dao from DaoFactory.getDao with the key "submenuDto", so it must run
 * before any other method reads the field. Methods that take an argument copy it, check that it is
 * a submenuDtoPHP, wrap it in a PhpReference and hand it, with the dao, to a cached call site.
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
public class SubmenusBean : PhpObject
{
	/// <summary>
	/// Holds the data-access object set by __construct. It starts as the empty PhpSmartReference
	/// made in InitializeFields and is read only through GetDao.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	private PhpReference dao;
	/// <summary>
	/// Runtime descriptor for this class. The static constructor creates it once, and every direct
	/// field read and write passes it.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc TypeDescriptor;

	[System.Runtime.CompilerServices.SpecialName]
	public static object __construct(object instance, PhpStack stack)
	{
		// The stub records the PHP method name on the stack, takes what it needs from the frame
		// and removes the frame before calling the instance method.
		stack.CalleeName = "__construct";
		SubmenusBean bean = (SubmenusBean)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return bean.__construct(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object __construct(ScriptContext context)
	{
		// Copies the value returned by DaoFactory.getDao and writes it straight into the dao slot.
		// The method then returns null, as a PHP constructor with no return value would.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(DaoFactory.getDao(context, "submenuDto"), CopyReason.ReturnedByCopy), this, dao, "dao", TypeDescriptor);
		return null;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object getDtoPHP(object instance, PhpStack stack)
	{
		stack.CalleeName = "getDtoPHP";
		SubmenusBean bean = (SubmenusBean)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return bean.getDtoPHP(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object getDtoPHP(ScriptContext context)
	{
		// Passes the current dao to the GetDto call site and returns whatever that call yields.
		return SubmenusBeanCallSites.GetDto.Target(SubmenusBeanCallSites.GetDto, GetDao(), context);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object listar(object instance, PhpStack stack)
	{
		stack.CalleeName = "listar";
		SubmenusBean bean = (SubmenusBean)instance;
		ScriptContext context = stack.Context;
		// PeekValue(1) reads the first PHP argument. It has to be read before RemoveFrame discards
		// the frame that holds it.
		object dtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return bean.listar(context, dtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object listar(ScriptContext context, [DTypeSpec(3, 33554519)] object DtoPHP)
	{
		// PrepareDto copies and type-checks the argument, and the call site receives the DTO
		// wrapped as a reference.
		PhpReference dtoReference = PrepareDto(ref DtoPHP);
		return SubmenusBeanCallSites.SearchPrimary.Target(SubmenusBeanCallSites.SearchPrimary, GetDao(), context, dtoReference);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object buscar(object instance, PhpStack stack)
	{
		stack.CalleeName = "buscar";
		SubmenusBean bean = (SubmenusBean)instance;
		ScriptContext context = stack.Context;
		object dtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return bean.buscar(context, dtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object buscar(ScriptContext context, [DTypeSpec(3, 33554519)] object DtoPHP)
	{
		PhpReference dtoReference = PrepareDto(ref DtoPHP);
		// Follows the same path as listar; only the call site that receives the dao and the DTO
		// differs.
		return SubmenusBeanCallSites.SearchSecondary.Target(SubmenusBeanCallSites.SearchSecondary, GetDao(), context, dtoReference);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object nuevo(object instance, PhpStack stack)
	{
		stack.CalleeName = "nuevo";
		SubmenusBean bean = (SubmenusBean)instance;
		ScriptContext context = stack.Context;
		object dtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return bean.nuevo(context, dtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object nuevo(ScriptContext context, [DTypeSpec(3, 33554519)] object DtoPHP)
	{
		PhpReference dtoReference = PrepareDto(ref DtoPHP);
		return SubmenusBeanCallSites.Create.Target(SubmenusBeanCallSites.Create, GetDao(), context, dtoReference);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object modificar(object instance, PhpStack stack)
	{
		stack.CalleeName = "modificar";
		SubmenusBean bean = (SubmenusBean)instance;
		ScriptContext context = stack.Context;
		object dtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return bean.modificar(context, dtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object modificar(ScriptContext context, [DTypeSpec(3, 33554519)] object DtoPHP)
	{
		PhpReference dtoReference = PrepareDto(ref DtoPHP);
		return SubmenusBeanCallSites.Update.Target(SubmenusBeanCallSites.Update, GetDao(), context, dtoReference);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object eliminar(object instance, PhpStack stack)
	{
		stack.CalleeName = "eliminar";
		SubmenusBean bean = (SubmenusBean)instance;
		ScriptContext context = stack.Context;
		object dtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return bean.eliminar(context, dtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object eliminar(ScriptContext context, [DTypeSpec(3, 33554519)] object DtoPHP)
	{
		PhpReference dtoReference = PrepareDto(ref DtoPHP);
		return SubmenusBeanCallSites.Delete.Target(SubmenusBeanCallSites.Delete, GetDao(), context, dtoReference);
	}

	/// <summary>
	/// Copies the argument with PHP by-value semantics, writing the copy back through ref. If the
	/// argument is not a submenuDtoPHP, it reports an invalid type under the parameter name DtoPHP.
	/// It then wraps the copy in a new PhpReference. For example, passing an array reports the type
	/// error with expected type submenuDtoPHP.
	/// </summary>
	private static PhpReference PrepareDto(ref object dtoPHP)
	{
		dtoPHP = PhpVariable.Copy(dtoPHP, CopyReason.PassedByCopy);
		if (!(dtoPHP is submenuDtoPHP))
			PhpException.InvalidArgumentType("DtoPHP", "submenuDtoPHP");
		return new PhpReference(dtoPHP);
	}

	private object GetDao()
	{
		// Reads dao directly through the type descriptor. Before __construct runs, the field holds
		// only the empty reference from InitializeFields.
		return Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false);
	}

	static SubmenusBean()
	{
		// Builds the descriptor once, when the class is first used; all instances share it.
		TypeDescriptor = PhpTypeDesc.Create(typeof(SubmenusBean).TypeHandle);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext context)
	{
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public SubmenusBean(ScriptContext context, bool newInstance)
		: base(context, newInstance)
	{
		// Only an exact SubmenusBean sets typeDesc here, so a subclass keeps whatever descriptor
		// its own construction assigns.
		if (GetType() == typeof(SubmenusBean))
			typeDesc = TypeDescriptor;
		// Fresh references are created before any PHP code runs, so __construct has a dao slot to
		// write into.
		InitializeFields(context);
		__InitializeStaticFields(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public SubmenusBean(ScriptContext context, DTypeDesc caller)
		: this(context, true)
	{
		// Runs the PHP __construct through its static stub, using the context's stack.
		__construct(this, context.Stack);
	}

	protected SubmenusBean(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext streamingContext)
		: base(info, streamingContext)
	{
		// Fields are restored from the serialized data by the base constructor, so
		// InitializeFields is not called on this path.
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}

	private void InitializeFields(ScriptContext context)
	{
		dao = new PhpSmartReference();
	}

	private static void __PopulateTypeDesc(PhpTypeDesc desc)
	{
		// Registers each PHP-visible method and the private dao property under its PHP name, with
		// the stubs and accessors defined in this class.
		desc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
		desc.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate(getDtoPHP));
		desc.AddMethod("listar", PhpMemberAttributes.Public, new RoutineDelegate(listar));
		desc.AddMethod("buscar", PhpMemberAttributes.Public, new RoutineDelegate(buscar));
		desc.AddMethod("nuevo", PhpMemberAttributes.Public, new RoutineDelegate(nuevo));
		desc.AddMethod("modificar", PhpMemberAttributes.Public, new RoutineDelegate(modificar));
		desc.AddMethod("eliminar", PhpMemberAttributes.Public, new RoutineDelegate(eliminar));
		desc.AddProperty("dao", PhpMemberAttributes.Private, new GetterDelegate(ReadDao), new SetterDelegate(WriteDao));
	}

	/// <summary>
	/// The descriptor uses this accessor pair. The setter casts to PhpReference, so a non-null
	/// value of any other type throws InvalidCastException.
	/// </summary>
	internal static object ReadDao(object instance)
	{
		return ((SubmenusBean)instance).dao;
	}

	internal static void WriteDao(object instance, object value)
	{
		((SubmenusBean)instance).dao = (PhpReference)value;
	}
}
