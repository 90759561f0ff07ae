/*
 * Exposes a PHP class to the PHP runtime that passes each data operation on to a DAO object it
 * gets during construction. PHP calls reach the static overloads, which take an instance and a
 * PhpStack. Each one reads its arguments from the stack, removes the frame and calls the typed
 * virtual overload that does the work. __construct stores DaoFactory.getDao(context, "cajaDto") in
 * the private dao field, and every other method reads that field back, so __construct must run
 * before they are called. __PopulateTypeDesc registers the static entry points and the dao
 * accessors on the type descriptor.
 */
using System;
using Exception = System.Exception;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using System.Collections.Generic;
using PHP;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Core.InteropServices;

// classes

#region CajasBean

/// <summary>
/// Represents a PHP class type.
/// </summary>
[Serializable]
[ImplementsType()]
public class CajasBean : PhpObject
{
	#region Runtime Instance Fields
	
	/// <summary>
	/// Holds the DAO object. RuntimeInitializeObjectInstance sets it to a new empty
	/// PhpSmartReference, and __construct then fills it through SetObjectFieldDirect.
	/// </summary>
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	private PhpReference dao;
	
	#endregion

	#region Construction

	// CONSTRUCTOR 
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public static new object __construct(object/*!*/ instance, PhpStack/*!*/ stack)
	{
		// Sets the callee name on the stack and reads the context and instance before RemoveFrame
		// discards this call's frame.
		stack.CalleeName = "__construct";
		CajasBean instance_ = (CajasBean)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return instance_.__construct(context);
	}
	
	/// <summary>
	/// Stores a by-copy copy of the factory result in dao, passing the field name and TypeDesc to
	/// the runtime setter. It returns null, like a PHP constructor with no return value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object/*!*/ __construct(ScriptContext/*!*/ context)
	{
		// $this->dao = DaoFactory::getDao("cajaDto");
		Operators.SetObjectFieldDirect(PhpVariable.Copy(DaoFactory.getDao(context, "cajaDto"), CopyReason.PassedByCopy), (DObject)this, this.dao, "dao", TypeDesc);
		return null;
	}
	
	// CALL RUNTIME METHOD 
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public static new object getDtoPHP(object/*!*/ instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getDtoPHP";
		CajasBean instance_ = (CajasBean)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return instance_.getDtoPHP(context);
	}
	
	/// <summary>
	/// Reads dao and dispatches dynamically on whatever object it holds. As the delegate's Target
	/// expects, the call site object is passed in as its own first argument.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object/*!*/ getDtoPHP(ScriptContext/*!*/ context)
	{
		// return $this->dao->DtoPHP( );
		return CashBoxesBeanCallSites.InvokeGetDtoSite.Target(CashBoxesBeanCallSites.InvokeGetDtoSite, Operators.GetObjectFieldDirect((DObject)this, this.dao, "dao", TypeDesc, false), context);
	}
	
	// CALL RUNTIME METHOD 
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public static new object listar(object/*!*/ instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "listar";
		CajasBean instance_ = (CajasBean)instance;
		ScriptContext context = stack.Context;
		// PeekValue(1) takes the first PHP argument, and it must be read before RemoveFrame
		// discards the frame.
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return instance_.listar(context, DtoPHP);
	}
	
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object/*!*/ listar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554464)] object DtoPHP)
	{
		// Applies PHP assignment copy semantics to the argument, then checks that it is a
		// cajaDtoPHP. Null or any other type fails the is test, so
		// PhpException.InvalidArgumentType is reported for "DtoPHP".
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.Assigned);
		if (!(DtoPHP is cajaDtoPHP))
			PhpException.InvalidArgumentType("DtoPHP", "cajaDtoPHP");
		// Wraps the checked value in a new PhpReference because the DAO's listar takes its
		// parameter by reference.
		PhpReference DtoPHP_ = new PhpReference(DtoPHP);
		// return $this->dao->listar( &$DtoPHP );
		return CashBoxesBeanCallSites.InvokeSearchSite.Target(CashBoxesBeanCallSites.InvokeSearchSite, Operators.GetObjectFieldDirect((DObject)this, this.dao, "dao", TypeDesc, false), context, DtoPHP_);
	}
	
	// CALL RUNTIME METHOD 
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public static new object buscar(object/*!*/ instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "buscar";
		CajasBean instance_ = (CajasBean)instance;
		ScriptContext context = stack.Context;
		// Same argument handling as listar: the argument is read before the frame is dropped.
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return instance_.buscar(context, DtoPHP);
	}
	
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object/*!*/ buscar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554464)] object DtoPHP)
	{
		// Same copy and type check as listar. Only the call site and the DAO method invoked are
		// different.
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.Assigned);
		if (!(DtoPHP is cajaDtoPHP))
			PhpException.InvalidArgumentType("DtoPHP", "cajaDtoPHP");
		PhpReference DtoPHP_ = new PhpReference(DtoPHP);
		// return $this->dao->buscar( &$DtoPHP ); 
		return CashBoxesBeanCallSites.InvokeSearchSiteCopy.Target(CashBoxesBeanCallSites.InvokeSearchSiteCopy, Operators.GetObjectFieldDirect((DObject)this, this.dao, "dao", TypeDesc, false), context, DtoPHP_);
	}
	
	// CALL RUNTIME METHOD 
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public static new object nuevo(object/*!*/ instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "nuevo";
		CajasBean instance_ = (CajasBean)instance;
		ScriptContext context = stack.Context;
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		// Forwards the single argument to the typed nuevo overload.
		return instance_.nuevo(context, DtoPHP);
	}
	
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object/*!*/ nuevo(ScriptContext/*!*/ context, [DTypeSpec(3, 33554464)] object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.Assigned);
		if (!(DtoPHP is cajaDtoPHP))
			PhpException.InvalidArgumentType("DtoPHP", "cajaDtoPHP");
		// The DAO's nuevo receives the argument as a reference, in the same way as the other data
		// methods.
		PhpReference DtoPHP_ = new PhpReference(DtoPHP);
		// return $this->dao->nuevo( &$DtoPHP );
		return CashBoxesBeanCallSites.InvokeCreateSite.Target(CashBoxesBeanCallSites.InvokeCreateSite, Operators.GetObjectFieldDirect((DObject)this, this.dao, "dao", TypeDesc, false), context, DtoPHP_);
	}
	
	// CALL RUNTIME METHOD 
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public static new object modificar(object/*!*/ instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "modificar";
		CajasBean instance_ = (CajasBean)instance;
		ScriptContext context = stack.Context;
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return instance_.modificar(context, DtoPHP);
	}
	
	/// <summary>
	/// Same checks as listar, and then the DAO's modificar is called.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object/*!*/ modificar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554464)] object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.Assigned);
		if (!(DtoPHP is cajaDtoPHP))
			PhpException.InvalidArgumentType("DtoPHP", "cajaDtoPHP");
		PhpReference DtoPHP_ = new PhpReference(DtoPHP);
		// return $this->dao->modificar( &$DtoPHP );
		return CashBoxesBeanCallSites.InvokeUpdateSite.Target(CashBoxesBeanCallSites.InvokeUpdateSite, Operators.GetObjectFieldDirect((DObject)this, this.dao, "dao", TypeDesc, false), context, DtoPHP_);
	}
	
	// CALL RUNTIME METHOD 
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public static new object eliminar(object/*!*/ instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "eliminar";
		CajasBean instance_ = (CajasBean)instance;
		ScriptContext context = stack.Context;
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return instance_.eliminar(context, DtoPHP);
	}
	
	/// <summary>
	/// Same checks as listar, and then the DAO's eliminar is called.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object/*!*/ eliminar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554464)] object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.Assigned);
		if (!(DtoPHP is cajaDtoPHP))
			PhpException.InvalidArgumentType("DtoPHP", "cajaDtoPHP");
		PhpReference DtoPHP_ = new PhpReference(DtoPHP);
		// return $this->dao->eliminar( &$DtoPHP );    
		return CashBoxesBeanCallSites.InvokeDeleteSite.Target(CashBoxesBeanCallSites.InvokeDeleteSite, Operators.GetObjectFieldDirect((DObject)this, this.dao, "dao", TypeDesc, false), context, DtoPHP_);
	}
	
	#endregion
	
	#region Runtime Type Descriptor
	
	/// <summary>
	/// Type descriptor of this class.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static new readonly PhpTypeDesc/*!*/ TypeDesc;
	
	/// <summary>
	/// Builds the type descriptor once for the class from its runtime type handle. The instance
	/// constructor copies it into typeDesc.
	/// </summary>
	static CajasBean()
	{
		TypeDesc = PhpTypeDesc.Create(typeof(CajasBean).TypeHandle);
	}
	
	#endregion
	
	#region Construction
	
	/// <summary>
	/// Empty because the class declares no static fields, but both constructor paths still call it.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext/*!*/ context)
	{
	}
	
	/// <summary>
	/// Shared setup for both creation paths. It sets typeDesc only when the object is exactly a
	/// CajasBean, which leaves that assignment to a derived class. It then creates the empty dao
	/// reference. It does not run __construct.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public CajasBean(ScriptContext/*!*/ context, bool newInstance)
		: base(context, newInstance)
	{
		if (this.GetType() == typeof(CajasBean)) this.typeDesc = TypeDesc;
		RuntimeInitializeObjectInstance(context);
		__InitializeStaticFields(context);
	}
	
	/// <summary>
	/// Path used by PHP new: it builds the object, then runs __construct through the stack-based
	/// entry point. That entry point removes a frame from context.Stack, so the caller must already
	/// have pushed one.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public CajasBean(ScriptContext/*!*/ context, DTypeDesc/*!*/ caller)
		: this(context, true)
	{
		__construct(this, context.Stack);
	}
	
	/// <summary>
	/// Deserialization path: state comes from the base constructor, and neither
	/// RuntimeInitializeObjectInstance nor __construct is called.
	/// </summary>
	protected CajasBean(SerializationInfo/*!*/ info, StreamingContext context)
		: base(info, context)
	{
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}
	
	private void RuntimeInitializeObjectInstance(ScriptContext/*!*/ context)
	{
		this.dao = new PhpSmartReference();
	}
	
	#endregion
	
	#region Constants, Static Fields, Properties, Static Properties, Methods, Nested Types, Fields
	
	/// <summary>
	/// Registers __construct as the constructor, six public methods, and dao as a private property
	/// backed by ReadDao and WriteDao.
	/// </summary>
	private static void __PopulateTypeDesc(PhpTypeDesc/*!*/ desc)
	{
		 desc.AddMethod(@"__construct", PhpMemberAttributes.Constructor,
			            new RoutineDelegate(CajasBean.__construct));
		 desc.AddMethod(@"getDtoPHP", PhpMemberAttributes.Public,
			            new RoutineDelegate(CajasBean.getDtoPHP));
		 desc.AddMethod(@"listar", PhpMemberAttributes.Public,
			            new RoutineDelegate(CajasBean.listar));
		 desc.AddMethod(@"buscar", PhpMemberAttributes.Public,
			            new RoutineDelegate(CajasBean.buscar));
		 desc.AddMethod(@"nuevo", PhpMemberAttributes.Public,
			            new RoutineDelegate(CajasBean.nuevo));
		 desc.AddMethod(@"modificar", PhpMemberAttributes.Public,
			            new RoutineDelegate(CajasBean.modificar));
		 desc.AddMethod(@"eliminar", PhpMemberAttributes.Public,
			            new RoutineDelegate(CajasBean.eliminar));
		 desc.AddProperty(@"dao", PhpMemberAttributes.Private, new GetterDelegate(ReadDao), new SetterDelegate(WriteDao));
	}
	
	/// <summary>
	/// Returns the PhpReference itself rather than the value inside it.
	/// </summary>
	internal static object ReadDao(object instance)
	{
		return ((CajasBean)instance).dao;
	}
	
	/// <summary>
	/// Casts the incoming value to PhpReference, so a non-null value of any other type throws
	/// InvalidCastException.
	/// </summary>
	internal static void WriteDao(object instance, object value)
	{
		((CajasBean)instance).dao = (PhpReference)value;
	}
	
	#endregion
}

#endregion
