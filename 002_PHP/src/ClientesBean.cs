/*
 * Exposes a PHP class whose instances hold one private value, dao, and forward each public PHP
 * method to it. __construct fills dao from DaoFactory.getDao with the key "clienteDto". Each PHP
 * method has a static stub that the runtime calls with the instance and a PhpStack: the stub reads
 * arguments from the current frame, removes the frame, then calls the virtual instance form. The
 * instance forms copy their argument, check that it is a clienteDtoPHP, wrap it in a new
 * PhpReference and invoke a ClientesBeanCallSites call site on the dao value.
 */
using System;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Library;

#pragma warning disable 109

[System.Serializable]
[ImplementsType]
public class ClientesBean : PhpObject
{
	#region Fields (2) 

	/// <summary>Cross reference to property "tpvLib.ClientesBean.dao".</summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	private PhpReference dao;

	/// <summary>Used to retrieve type information for this class.</summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc/*!*/ ClassDesc;

	#endregion

	#region Methods (12) 

	/// <summary>
	/// Runtime entry point for the PHP constructor. It takes no arguments, so it only captures the
	/// context before the frame is removed, then runs the instance form.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object __construct(object instance, PhpStack/*!*/ stack)
	{
		// Records the PHP-visible routine name on the stack before anything is read from the
		// frame.
		stack.CalleeName = "__construct";

		ClientesBean obj = ((ClientesBean)instance);
		ScriptContext/*!*/ context = stack.Context;
		stack.RemoveFrame();

		return obj.__construct(context);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual object __construct(ScriptContext/*!*/ context)
	{
		// Stores a copy of the value returned by DaoFactory.getDao for the key "clienteDto". The
		// write goes through the reference InitializeFields placed in this.dao, and ClassDesc is
		// passed as the calling class so the private property can be written.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(DaoFactory.getDao(context, "clienteDto"), CopyReason.ReturnedByCopy), this, this.dao, "dao", ClientesBean.ClassDesc);
		// PHP constructors yield no value, so null is returned.
		return null;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object getDtoPHP(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getDtoPHP";

		ClientesBean obj = ((ClientesBean)instance);
		ScriptContext/*!*/ context = stack.Context;
		stack.RemoveFrame();

		return obj.getDtoPHP(context);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual object getDtoPHP(ScriptContext/*!*/ context)
	{
		// Reads the current dao value and invokes GetDtoSite on it with the context, returning
		// that call's result unchanged. Before __construct has run, dao still holds the empty
		// reference from InitializeFields.
		return ClientesBeanCallSites.GetDtoSite.Target(ClientesBeanCallSites.GetDtoSite, Operators.GetObjectFieldDirect(this, dao, "dao", ClientesBean.ClassDesc, false), context);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object listar(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "listar";

		ClientesBean obj = ((ClientesBean)instance);
		ScriptContext/*!*/ context = stack.Context;
		// Frame slot 1 holds the DtoPHP argument; it must be read before RemoveFrame, after which
		// this frame is no longer on the stack.
		object DtoPHP = (object)stack.PeekValue(1);
		stack.RemoveFrame();

		return obj.listar(context, DtoPHP);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual object listar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554474)]object DtoPHP)
	{
		#region Argument Copying/Retreiving

		// The argument is copied with PassedByCopy, so later writes inside this method do not
		// touch the caller's value.
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);

		#endregion

		#region Argument Check


		// Anything that is not a clienteDtoPHP instance, null included, is reported through
		// PhpException.InvalidArgumentType.
		if (!(DtoPHP is clienteDtoPHP))
		{
			PhpException.InvalidArgumentType("DtoPHP", "clienteDtoPHP");
		}

		#endregion

		// A fresh PhpReference wraps the checked copy because the call site takes the argument as
		// a reference. Being local, any reassignment through it does not reach the caller's
		// variable.
		PhpReference DtoPHPRef = new PhpReference(DtoPHP);
		// Dispatches through SearchClientes with the current dao value as target and returns its
		// result unchanged.
		return ClientesBeanCallSites.SearchClientes.Target(ClientesBeanCallSites.SearchClientes, Operators.GetObjectFieldDirect(this, dao, "dao", ClientesBean.ClassDesc, false), context, DtoPHPRef);
	}

	/// <summary>
	/// Stub for buscar; same frame handling as the listar stub.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object buscar(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "buscar";

		ClientesBean obj = ((ClientesBean)instance);
		ScriptContext/*!*/ context = stack.Context;
		object DtoPHP = (object)stack.PeekValue(1);
		stack.RemoveFrame();

		return obj.buscar(context, DtoPHP);
	}

	/// <summary>
	/// Same copy, type check and wrapping as listar; the only difference is the call site,
	/// SearchClientesSecond.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual object buscar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554474)]object DtoPHP)
	{
		#region Argument Copying/Retreiving

		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);

		#endregion

		#region Argument Check


		if (!(DtoPHP is clienteDtoPHP))
		{
			PhpException.InvalidArgumentType("DtoPHP", "clienteDtoPHP");
		}

		#endregion

		PhpReference DtoPHPRef = new PhpReference(DtoPHP);
		return ClientesBeanCallSites.SearchClientesSecond.Target(ClientesBeanCallSites.SearchClientesSecond, Operators.GetObjectFieldDirect(this, dao, "dao", ClientesBean.ClassDesc, false), context, DtoPHPRef);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object nuevo(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "nuevo";

		ClientesBean obj = ((ClientesBean)instance);
		ScriptContext/*!*/ context = stack.Context;
		object DtoPHP = (object)stack.PeekValue(1);
		stack.RemoveFrame();

		return obj.nuevo(context, DtoPHP);
	}

	/// <summary>
	/// Same copy, type check and wrapping as listar, then dispatches to CreateClienteSite on dao.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual object nuevo(ScriptContext/*!*/ context, [DTypeSpec(3, 33554474)]object DtoPHP)
	{
		#region Argument Copying/Retreiving

		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);

		#endregion

		#region Argument Check


		if (!(DtoPHP is clienteDtoPHP))
		{
			PhpException.InvalidArgumentType("DtoPHP", "clienteDtoPHP");
		}

		#endregion

		PhpReference DtoPHPRef = new PhpReference(DtoPHP);
		return ClientesBeanCallSites.CreateClienteSite.Target(ClientesBeanCallSites.CreateClienteSite, Operators.GetObjectFieldDirect(this, dao, "dao", ClientesBean.ClassDesc, false), context, DtoPHPRef);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object modificar(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "modificar";

		ClientesBean obj = ((ClientesBean)instance);
		ScriptContext/*!*/ context = stack.Context;
		object DtoPHP = (object)stack.PeekValue(1);
		stack.RemoveFrame();

		return obj.modificar(context, DtoPHP);
	}

	/// <summary>
	/// Same steps as listar, dispatching to UpdateClienteSite on dao.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual object modificar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554474)]object DtoPHP)
	{
		#region Argument Copying/Retreiving

		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);

		#endregion

		#region Argument Check


		if (!(DtoPHP is clienteDtoPHP))
		{
			PhpException.InvalidArgumentType("DtoPHP", "clienteDtoPHP");
		}

		#endregion

		PhpReference DtoPHPRef = new PhpReference(DtoPHP);
		return ClientesBeanCallSites.UpdateClienteSite.Target(ClientesBeanCallSites.UpdateClienteSite, Operators.GetObjectFieldDirect(this, dao, "dao", ClientesBean.ClassDesc, false), context, DtoPHPRef);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object eliminar(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "eliminar";

		ClientesBean obj = ((ClientesBean)instance);
		ScriptContext/*!*/ context = stack.Context;
		object DtoPHP = (object)stack.PeekValue(1);
		stack.RemoveFrame();

		return obj.eliminar(context, DtoPHP);
	}

	/// <summary>
	/// Same steps as listar, dispatching to DeleteClienteSite on dao.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual object eliminar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554474)]object DtoPHP)
	{
		#region Argument Copying/Retreiving

		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);

		#endregion

		#region Argument Check


		if (!(DtoPHP is clienteDtoPHP))
		{
			PhpException.InvalidArgumentType("DtoPHP", "clienteDtoPHP");
		}

		#endregion

		PhpReference DtoPHPRef = new PhpReference(DtoPHP);
		return ClientesBeanCallSites.DeleteClienteSite.Target(ClientesBeanCallSites.DeleteClienteSite, Operators.GetObjectFieldDirect(this, dao, "dao", ClientesBean.ClassDesc, false), context, DtoPHPRef);
	}

	#endregion Methods

	#region Constructors (3) 

	static ClientesBean()
	{
		// Runs once per type, before first use. The descriptor it builds is what the constructors
		// assign to typeDesc and what every by-name field access passes as the calling class.
		ClassDesc = PhpTypeDesc.Create(typeof(ClientesBean).TypeHandle);
	}

	/// <summary>
	/// Empty because the class has no static fields, but each constructor still calls it.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext/*!*/ context)
	{
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public ClientesBean(ScriptContext/*!*/context, bool newInstance)
		: base(context, newInstance)
	{
		// typeDesc is set only for an exact ClientesBean, so a derived type keeps the descriptor
		// its own constructor assigns.
		if (this.GetType() == typeof(ClientesBean)) this.typeDesc = ClientesBean.ClassDesc;
		// Field setup runs before any PHP-level construction. On the newInstance path, which never
		// calls __construct, dao is still a valid empty reference.
		InitializeFields(context);
		__InitializeStaticFields(context);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public ClientesBean(ScriptContext/*!*/ context, PHP.Core.Reflection.DTypeDesc caller)
		: this(context, true)
	{
		// Runs the PHP constructor through the static stub, which reads from the frame the caller
		// pushed onto context.Stack and removes it.
		__construct(this, context.Stack);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	protected ClientesBean(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context)
	{
		// The deserialization path restores state through the base constructor and does not call
		// InitializeFields.
		__InitializeStaticFields(PHP.Core.ScriptContext.CurrentContext);
	}

	/// <summary>Initializes fields to their initial values. To be called from ctors only.</summary>
	private void InitializeFields(PHP.Core.ScriptContext/*!*/context)
	{


		// Starts empty; __construct later writes the dao value through this reference.
		this.dao = new PhpSmartReference();
	}

	#endregion

	#region Type Declaration

	private static void __PopulateTypeDesc(PhpTypeDesc/*!*/ type)
	{
		#region Description of the Type

		// Binds each PHP-visible name to its static stub; these are the same strings the stubs
		// store in CalleeName.
		type.AddMethod("__construct", PhpMemberAttributes.Constructor, new PHP.Core.RoutineDelegate(ClientesBean.__construct));
		type.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(ClientesBean.getDtoPHP));
		type.AddMethod("listar", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(ClientesBean.listar));
		type.AddMethod("buscar", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(ClientesBean.buscar));
		type.AddMethod("nuevo", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(ClientesBean.nuevo));
		type.AddMethod("modificar", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(ClientesBean.modificar));
		type.AddMethod("eliminar", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(ClientesBean.eliminar));
		// dao is registered as private. Its accessors exchange the PhpReference object itself, not
		// the value inside it.
		type.AddProperty("dao", PhpMemberAttributes.Private, new GetterDelegate(ClientesBean.GetDao), new SetterDelegate(ClientesBean.SetDao));
		#endregion
	}

	/// <summary>Cross reference to property "tpvLib.ClientesBean.dao".</summary>
	internal static object GetDao(object/*!*/ instance)
	{
		// Returns the reference rather than its value, so the caller can read or write through it.
		return ((ClientesBean)instance).dao;
	}

	/// <summary>Cross reference to property "tpvLib.ClientesBean.dao".</summary>
	internal static void SetDao(object/*!*/ instance, object value)
	{
		((ClientesBean)instance).dao = (PhpReference)value;
	}

	#endregion Type Declaration
};
