/*
 * Exposes a PHP-callable class whose methods forward to an object held in the private dao field.
 * The methods are getDtoPHP, listar, buscar, nuevo, modificar and eliminar. The PHP constructor
 * fills dao from DaoFactory.getDao with "botonDto". Every forwarding method reads dao back and
 * invokes a cached dynamic call site from ButtonsBeanCallSites on it. Each PHP-visible method
 * exists twice: an instance method with typed arguments, and a static stub registered in the type
 * descriptor that takes the context and arguments off the PhpStack. Construction is ordered: the
 * .NET constructor creates the empty dao reference, then __construct fills it.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using PHP.Core;
using PHP.Core.Reflection;

	[Serializable]
	[ImplementsType]
	public class BotonesBean:PhpObject{


	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object __construct(ScriptContext/*!*/ context)
	{
		// Writes the object returned by DaoFactory.getDao into the existing dao reference, so
		// InitFields must already have created that reference; the value is copied as a return
		// value before it is stored.
		Operators.SetObjectFieldDirect(
			PhpVariable.Copy(DaoFactory.getDao(context, "botonDto"), CopyReason.ReturnedByCopy),
			this,
			this.dao,
			"dao",
			BotonesTypeDesc
		);
		
		return null;
		
	}


	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object getDtoPHP(ScriptContext/*!*/ context)
	{
		// Reads the current dao value and invokes the cached InvokeGetDtoSite call site on it with
		// only the context; whatever comes back is returned without a copy.
		return ButtonsBeanCallSites.InvokeGetDtoSite.Target.Invoke(
					ButtonsBeanCallSites.InvokeGetDtoSite,
					Operators.GetObjectFieldDirect(
						this, 
						this.dao, 
						"dao",
						BotonesTypeDesc,
						false

					),
					context
				);
	}


	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object listar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554461)] object DtoPHP)
	{
		
		// Copies the argument, then reports an invalid-argument-type error through PhpException
		// for anything that is not a botonDtoPHP; the same guard opens all five forwarding
		// methods.
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);if (!(DtoPHP is botonDtoPHP))PhpException.InvalidArgumentType("DtoPHP", "botonDtoPHP");
		
		// The call site takes its argument as a PhpReference, so the local copy is wrapped before
		// the call.
		PhpReference _DtoPHPref = new PhpReference(DtoPHP);
		// Forwards to dao through InvokeSearchSite; buscar below has the same shape but goes
		// through the separate InvokeSearchSiteCopy site.
		return ButtonsBeanCallSites.InvokeSearchSite.Target.Invoke(
					ButtonsBeanCallSites.InvokeSearchSite,
					Operators.GetObjectFieldDirect(
						this, 
						this.dao, 
						"dao",
						BotonesTypeDesc,
						false

					),
					context,
					_DtoPHPref
				);
	}


	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object buscar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554461)] object DtoPHP)
	{
		
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);if (!(DtoPHP is botonDtoPHP))PhpException.InvalidArgumentType("DtoPHP", "botonDtoPHP");
		
		PhpReference _DtoPHPref = new PhpReference(DtoPHP);
		// This separate site is the only difference from listar.
		return ButtonsBeanCallSites.InvokeSearchSiteCopy.Target.Invoke(
					ButtonsBeanCallSites.InvokeSearchSiteCopy,
					Operators.GetObjectFieldDirect(
						this, 
						this.dao, 
						"dao",
						BotonesTypeDesc,
						false

					),
					context,
					_DtoPHPref
				);
	}


	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object nuevo(ScriptContext/*!*/ context, [DTypeSpec(3, 33554461)] object DtoPHP)
	{
		
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);if (!(DtoPHP is botonDtoPHP))PhpException.InvalidArgumentType("DtoPHP", "botonDtoPHP");
		
		PhpReference _DtoPHPref = new PhpReference(DtoPHP);
		// Forwards the wrapped argument to dao through InvokeCreateSite.
		return ButtonsBeanCallSites.InvokeCreateSite.Target.Invoke(
					ButtonsBeanCallSites.InvokeCreateSite,
					Operators.GetObjectFieldDirect(
						this, 
						this.dao, 
						"dao",
						BotonesTypeDesc,
						false

					),
					context,
					_DtoPHPref
				);
	}


	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object modificar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554461)] object DtoPHP)
	{
		
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);if (!(DtoPHP is botonDtoPHP))PhpException.InvalidArgumentType("DtoPHP", "botonDtoPHP");
		
		PhpReference _DtoPHPref = new PhpReference(DtoPHP);
		// Forwards the wrapped argument to dao through InvokeUpdateSite.
		return ButtonsBeanCallSites.InvokeUpdateSite.Target.Invoke(
					ButtonsBeanCallSites.InvokeUpdateSite,
					Operators.GetObjectFieldDirect(
						this, 
						this.dao, 
						"dao",
						BotonesTypeDesc,
						false

					),
					context,
					_DtoPHPref
				);
	}


	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object eliminar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554461)] object DtoPHP)
	{
		
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);if (!(DtoPHP is botonDtoPHP))PhpException.InvalidArgumentType("DtoPHP", "botonDtoPHP");
		
		PhpReference _DtoPHPref = new PhpReference(DtoPHP);
		// Forwards the wrapped argument to dao through InvokeDeleteSite.
		return ButtonsBeanCallSites.InvokeDeleteSite.Target.Invoke(
					ButtonsBeanCallSites.InvokeDeleteSite,
					Operators.GetObjectFieldDirect(
						this, 
						this.dao, 
						"dao",
						BotonesTypeDesc,
						false

					),
					context,
					_DtoPHPref
				);
	}

	#region Fields
	/// <summary>
	/// A PhpReference, so SetObjectFieldDirect and the GetDao/SetDao accessors can write through
	/// it; InitFields sets it before any method runs, so it is not null on a constructed instance.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	private PhpReference dao;

	/// <summary>
	/// Runtime descriptor for this class, set once in the static constructor and passed as the
	/// class context on each dao field access.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc BotonesTypeDesc;
	#endregion

	#region PHP Constructors



	/// <summary>PHP Constructor of the class "BotonesBean".</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
	public BotonesBean(ScriptContext context, bool newInstance) : base(context, newInstance)
	{
		// Only an exact BotonesBean takes this descriptor; a derived class leaves the assignment
		// to its own constructor.
		if (this.GetType() == typeof(BotonesBean)) 
			this.typeDesc = BotonesTypeDesc;

		// The dao reference must exist before __construct writes into it.
		this.InitFields(context);
		__InitializeStaticFields(context);
		
	}



    [EditorBrowsable(EditorBrowsableState.Never)]
	public BotonesBean(ScriptContext context, DTypeDesc caller)
		:this(context,true)
	{
		// Runs the PHP constructor with whatever arguments are already on the runtime stack, after
		// the fields exist.
		__construct(this,context.Stack);
	}

	#endregion

   
	

	#region Source Code
    [SpecialName]
	public static object __construct(object instance, PhpStack stack)
	{
		stack.CalleeName = "__construct";
		BotonesBean _this = (BotonesBean)instance;
		// The context is taken before RemoveFrame pops the call frame; the instance method then
		// runs without touching the stack.
		ScriptContext context = stack.Context;  stack.RemoveFrame();
		return _this.__construct(context);
	}

    [SpecialName]
	public static object getDtoPHP(object instance, PhpStack stack)
	{
		stack.CalleeName = "getDtoPHP";
		BotonesBean _this = (BotonesBean)instance;
		ScriptContext context = stack.Context;  stack.RemoveFrame();
		return _this.getDtoPHP(context);
	}

    [SpecialName]
	public static object listar(object instance, PhpStack stack)
	{
		stack.CalleeName = "listar";
		BotonesBean _this = (BotonesBean)instance;
		
		
		
		
		// PeekValue(1) reads the first PHP argument and must come before RemoveFrame discards the
		// frame; for $bean->listar($dto), $dto is at position 1.
		ScriptContext context = stack.Context;object DtoPHP = stack.PeekValue(1);  stack.RemoveFrame();
		return _this.listar(context, DtoPHP);
	}

    [SpecialName]
	public static object buscar(object instance, PhpStack stack)
	{
		stack.CalleeName = "buscar";
		BotonesBean _this = (BotonesBean)instance;
		
		
		
		
		ScriptContext context = stack.Context;object DtoPHP = stack.PeekValue(1);  stack.RemoveFrame();
		return _this.buscar(context, DtoPHP);
	}

    [SpecialName]
	public static object nuevo(object instance, PhpStack stack)
	{
		stack.CalleeName = "nuevo";
		BotonesBean _this = (BotonesBean)instance;
		
		
		
		
		ScriptContext context = stack.Context;object DtoPHP = stack.PeekValue(1);  stack.RemoveFrame();
		return _this.nuevo(context, DtoPHP);
	}

    [SpecialName]
	public static object modificar(object instance, PhpStack stack)
	{
		stack.CalleeName = "modificar";
		BotonesBean _this = (BotonesBean)instance;
		
		
		
		
		ScriptContext context = stack.Context;object DtoPHP = stack.PeekValue(1);  stack.RemoveFrame();
		return _this.modificar(context, DtoPHP);
	}

    [SpecialName]
	public static object eliminar(object instance, PhpStack stack)
	{
		stack.CalleeName = "eliminar";
		BotonesBean _this = (BotonesBean)instance;
		
		
		
		
		ScriptContext context = stack.Context;object DtoPHP = stack.PeekValue(1);  stack.RemoveFrame();
		return _this.eliminar(context, DtoPHP);
	}
	#endregion

	#region Generated Code







    /// <summary>
    /// Registers the seven PHP methods under the names PHP code calls, each bound to its static
    /// stub, with __construct flagged as the constructor. Also registers the private dao property
    /// with its accessors.
    /// </summary>
    private static void __PopulateTypeDesc(PhpTypeDesc/*!*/ tdesc)
    {
     
      tdesc.AddMethod("__construct", PhpMemberAttributes.Public | PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
      tdesc.AddMethod("getDtoPHP", PhpMemberAttributes.Public , new RoutineDelegate(getDtoPHP));
      tdesc.AddMethod("listar", PhpMemberAttributes.Public , new RoutineDelegate(listar));
      tdesc.AddMethod("buscar", PhpMemberAttributes.Public , new RoutineDelegate(buscar));
      tdesc.AddMethod("nuevo", PhpMemberAttributes.Public , new RoutineDelegate(nuevo));
      tdesc.AddMethod("modificar", PhpMemberAttributes.Public , new RoutineDelegate(modificar));
      tdesc.AddMethod("eliminar", PhpMemberAttributes.Public , new RoutineDelegate(eliminar));

     
      tdesc.AddProperty("dao", PhpMemberAttributes.Private, new GetterDelegate(GetDao), new SetterDelegate(SetDao));
     
    }

    internal static object GetDao(object instance)
    {
    	// Returns the PhpReference itself, not the value inside it.
    	return ((BotonesBean)instance).dao;
    }

    /// <summary>
    /// The cast means any value that is not a PhpReference throws InvalidCastException.
    /// </summary>
    internal static void SetDao(object instance, object value)
    {
        ((BotonesBean)instance).dao = ((PhpReference)value);
    }



	#region Constructors

 	/// <summary>Serialization constructor called by runtime during unserialization.</summary>
	protected BotonesBean(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base (info,context){ __InitializeStaticFields(ScriptContext.CurrentContext); }

	#endregion

	#region Initialization
	

	/// <summary>Initialization of fields.</summary>
	private void InitFields(ScriptContext/*!*/ context)
	{
		// Starts as an empty PhpSmartReference; __construct later stores the dao object in it.
		this.dao = new PhpSmartReference();
	}



	#endregion

	/// <summary>
	/// Builds BotonesTypeDesc before any instance or static member is used.
	/// </summary>
	static BotonesBean(){BotonesTypeDesc = PhpTypeDesc.Create(typeof(BotonesBean).TypeHandle);}
	/// <summary>
	/// Has no body, yet every constructor, including the serialization one, calls it.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext context)
		{

		}



	#endregion
}
