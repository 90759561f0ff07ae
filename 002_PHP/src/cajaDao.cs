/*
 * Specializes the Dao base class for the table "cajas". __construct obtains a database object from
 * BDFactory.getBD with "cajaDto", then builds a column map tying four DTO property names to
 * Columna entries of column name and type tag. buscar copies only the non-empty Id, Caja and
 * IdAlmacen values of its argument into a fresh cajaDtoPHP, which it passes to base.buscar as the
 * filter. nuevo, modificar and eliminar validate their argument and pass it unchanged to the base
 * class. Static stubs registered in the type descriptor unpack the PhpStack and call the instance
 * overrides.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using PHP.Core;
using PHP.Core.Reflection;

	/// <summary>
	/// Declares no fields of its own; bd and mapDtoPHPBd, written below, are not declared here and
	/// so come from Dao.
	/// </summary>
	[Serializable]
	[ImplementsType]
	public class cajaDao:Dao , IDataAccess
	{

	/// <summary>
	/// Runtime descriptor for this class, set once in the static constructor and used as the class
	/// context for field and property writes.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc CajaDaoTypeDesc;


	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object __construct(ScriptContext/*!*/ context)
	{
		// bd is stored before obtenerMap runs, so the database object is in place before the map
		// is built and before base.obtenerMap is called.
		Operators.SetObjectFieldDirect(
			PhpVariable.Copy(BDFactory.getBD(context, "cajaDto"), CopyReason.ReturnedByCopy),
			this,
			this.bd,
			"bd",
			CajaDaoTypeDesc
		);
		this.obtenerMap(context);
		return null;
		
	}


	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object buscar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		
		// Accepts any objetoDtoPHP, a wider check than the cajaDtoPHP built next; other values are
		// reported through PhpException as an invalid argument type.
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);if (!(DtoPHP is objetoDtoPHP))PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		
		// Builds the filter in two steps, like each PHP object here: the .NET constructor, then
		// __construct.
		object _bdDtoPHP = new cajaDtoPHP(context, true);
        ((cajaDtoPHP)_bdDtoPHP).__construct(context);
		
		
		// Each property is tested through its Quiet site and, only when PHP empty() would be
		// false, read again through the plain site and assigned. For example, an argument with Id
		// 0 and Caja "A1" yields a filter with only Caja set, because 0 counts as empty.
		if(!PhpVariable.IsEmpty(CashBoxDaoSites.IdGetQuietSite.Target.Invoke(CashBoxDaoSites.IdGetQuietSite, DtoPHP)))
			{
				Operators.SetProperty(  
											PhpVariable.Copy(  
															CashBoxDaoSites.IdGetSite.Target.Invoke(CashBoxDaoSites.IdGetSite, DtoPHP),  
															CopyReason.Assigned   
														), 
											ref _bdDtoPHP, 
											"Id", 
											CajaDaoTypeDesc, 
											context
				);
			}
		
		if(!PhpVariable.IsEmpty(CashBoxDaoSites.CajaGetQuietSite.Target.Invoke(CashBoxDaoSites.CajaGetQuietSite, DtoPHP)))
			{
				Operators.SetProperty(  
											PhpVariable.Copy(  
															CashBoxDaoSites.CajaGetSite.Target.Invoke(CashBoxDaoSites.CajaGetSite, DtoPHP),  
															CopyReason.Assigned   
														), 
											ref _bdDtoPHP, 
											"Caja", 
											CajaDaoTypeDesc, 
											context
				);
			}
		
		// Only these three properties are carried over, so no other property of the argument
		// reaches base.buscar.
		if(!PhpVariable.IsEmpty(CashBoxDaoSites.IdAlmacenGetQuietSite.Target.Invoke(CashBoxDaoSites.IdAlmacenGetQuietSite, DtoPHP)))
			{
				Operators.SetProperty(  
											PhpVariable.Copy(  
															CashBoxDaoSites.IdAlmacenGetSite.Target.Invoke(CashBoxDaoSites.IdAlmacenGetSite, DtoPHP),  
															CopyReason.Assigned   
														), 
											ref _bdDtoPHP, 
											"IdAlmacen", 
											CajaDaoTypeDesc, 
											context
				);
			}
		
		// The base search receives the filter object, not the argument, and its result is copied
		// as a return value.
		return PhpVariable.Copy(
					base.buscar(context, _bdDtoPHP),

					CopyReason.ReturnedByCopy
				);
		
	}


	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object nuevo(ScriptContext/*!*/ context, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);if (!(DtoPHP is objetoDtoPHP))PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		
		// Unlike buscar, the validated argument goes to the base class as is.
		return PhpVariable.Copy(
					base.nuevo(context, DtoPHP),

					CopyReason.ReturnedByCopy
				);
		
		
	}


	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object modificar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);if (!(DtoPHP is objetoDtoPHP))PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		
		// Same pass-through as nuevo, with no property filtering.
		return PhpVariable.Copy(
					base.modificar(context, DtoPHP),

					CopyReason.ReturnedByCopy
				);
		
	}


	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object eliminar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);if (!(DtoPHP is objetoDtoPHP))PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		
		// Same pass-through as nuevo, with no property filtering.
		return PhpVariable.Copy(
					base.eliminar(context, DtoPHP),

					CopyReason.ReturnedByCopy
				);
		
	}


	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object tabla(ScriptContext/*!*/ context)
	{
		// Registered as a protected PHP method, so PHP code outside this class hierarchy cannot
		// call it.
		return "cajas";
	}


	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getDtoPHP(ScriptContext/*!*/ context)
	{
		// Each call returns a newly constructed cajaDtoPHP.
		object DtoPHP = new cajaDtoPHP(context, true);
        ((cajaDtoPHP)DtoPHP).__construct(context);
		return DtoPHP;
	}


	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object obtenerMap(ScriptContext/*!*/ context)
	{
		// Keys are DTO property names and values are Columna objects built from a column name and
		// a type tag. For example, "IdAlmacen" maps to column "id_almacen" of type "ENTERO".
		object _objetobd = new PhpArray();
			Columna _Id_ = new Columna(context, true);
				_Id_.__construct(context, "id", "ENTERO");
			Operators.SetItemExact(_Id_, "Id" , ref _objetobd, -840517657);
			
		Columna _Caja_ = new Columna(context, true);
				_Caja_.__construct(context, "caja", "CADENA");
			Operators.SetItemExact(_Caja_, "Caja" , ref _objetobd, 1230683845);
			
		Columna _IdAlmacen_ = new Columna(context, true);
				_IdAlmacen_.__construct(context, "id_almacen", "ENTERO");
			Operators.SetItemExact(_IdAlmacen_, "IdAlmacen" , ref _objetobd, -1435320269);
			// The default opening balance (Configuración > Cajas), which the first version lacks.
			Columna saldo_apertura_defecto = new Columna(context, true);
			saldo_apertura_defecto.__construct(context, "saldo_apertura_defecto", "DECIMAL");
			Operators.SetItem(saldo_apertura_defecto, "SaldoAperturaDefecto", ref _objetobd);
			// The finished four-entry array is copied into mapDtoPHPBd through its PhpReference.
			Operators.SetObjectFieldDirect(
				PhpVariable.Copy(_objetobd, CopyReason.Assigned),
				this,
				this.mapDtoPHPBd,
				"mapDtoPHPBd",
				CajaDaoTypeDesc
			);
			
		
		// Runs only after mapDtoPHPBd holds the full map.
		base.obtenerMap(context);
		return null;
		
	}


	#region PHP Constructors



	/// <summary>PHP Constructor of the class "cajaDao".</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
	public cajaDao(ScriptContext context, bool newInstance) : base(context, newInstance)
	{
		// Only an exact cajaDao takes this descriptor; a derived class assigns its own.
		if (this.GetType() == typeof(cajaDao)) 
			this.typeDesc = CajaDaoTypeDesc;

		this.InitFields(context);
		__InitializeStaticFields(context);
		
	}



    [EditorBrowsable(EditorBrowsableState.Never)]
	public cajaDao(ScriptContext context, DTypeDesc caller)
		:this(context,true)
	{
		// Runs the PHP constructor with the arguments on the runtime stack once the base and local
		// fields exist.
		__construct(this,context.Stack);
	}

	#endregion

   
	

	#region Source Code
    [SpecialName]
	public static object __construct(object instance, PhpStack stack)
	{
		stack.CalleeName = "__construct";
		cajaDao _this = (cajaDao)instance;
		ScriptContext context = stack.Context;  stack.RemoveFrame();
		return _this.__construct(context);
	}

    [SpecialName]
	public static object buscar(object instance, PhpStack stack)
	{
		stack.CalleeName = "buscar";
		cajaDao _this = (cajaDao)instance;
		
		
		
		
		// The first PHP argument is read with PeekValue(1) before RemoveFrame discards the frame.
		ScriptContext context = stack.Context;object DtoPHP = stack.PeekValue(1);  stack.RemoveFrame();
		return _this.buscar(context, DtoPHP);
	}

    [SpecialName]
	public static object nuevo(object instance, PhpStack stack)
	{
		stack.CalleeName = "nuevo";
		cajaDao _this = (cajaDao)instance;
		
		
		
		
		ScriptContext context = stack.Context;object DtoPHP = stack.PeekValue(1);  stack.RemoveFrame();
		return _this.nuevo(context, DtoPHP);
	}

    [SpecialName]
	public static object modificar(object instance, PhpStack stack)
	{
		stack.CalleeName = "modificar";
		cajaDao _this = (cajaDao)instance;
		
		
		
		
		ScriptContext context = stack.Context;object DtoPHP = stack.PeekValue(1);  stack.RemoveFrame();
		return _this.modificar(context, DtoPHP);
	}

    [SpecialName]
	public static object eliminar(object instance, PhpStack stack)
	{
		stack.CalleeName = "eliminar";
		cajaDao _this = (cajaDao)instance;
		
		
		
		
		ScriptContext context = stack.Context;object DtoPHP = stack.PeekValue(1);  stack.RemoveFrame();
		return _this.eliminar(context, DtoPHP);
	}

    [SpecialName]
	protected static object tabla(object instance, PhpStack stack)
	{
		stack.CalleeName = "tabla";
		cajaDao _this = (cajaDao)instance;
		// tabla takes no PHP arguments, so only the context is read before the frame is removed.
		ScriptContext context = stack.Context;  stack.RemoveFrame();
		return _this.tabla(context);
	}

    [SpecialName]
	public static object getDtoPHP(object instance, PhpStack stack)
	{
		stack.CalleeName = "getDtoPHP";
		cajaDao _this = (cajaDao)instance;
		ScriptContext context = stack.Context;  stack.RemoveFrame();
		return _this.getDtoPHP(context);
	}

    [SpecialName]
	protected static object obtenerMap(object instance, PhpStack stack)
	{
		stack.CalleeName = "obtenerMap";
		cajaDao _this = (cajaDao)instance;
		ScriptContext context = stack.Context;  stack.RemoveFrame();
		return _this.obtenerMap(context);
	}
	#endregion

	#region Generated Code







    /// <summary>
    /// Registers the eight overrides with their stubs, marking tabla and obtenerMap protected.
    /// Registers no property, unlike BotonesBean, which registers dao.
    /// </summary>
    private static void __PopulateTypeDesc(PhpTypeDesc/*!*/ tdesc)
    {
     
      tdesc.AddMethod("__construct", PhpMemberAttributes.Public | PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
      tdesc.AddMethod("buscar", PhpMemberAttributes.Public , new RoutineDelegate(buscar));
      tdesc.AddMethod("nuevo", PhpMemberAttributes.Public , new RoutineDelegate(nuevo));
      tdesc.AddMethod("modificar", PhpMemberAttributes.Public , new RoutineDelegate(modificar));
      tdesc.AddMethod("eliminar", PhpMemberAttributes.Public , new RoutineDelegate(eliminar));
      tdesc.AddMethod("tabla", PhpMemberAttributes.Protected , new RoutineDelegate(tabla));
      tdesc.AddMethod("getDtoPHP", PhpMemberAttributes.Public , new RoutineDelegate(getDtoPHP));
      tdesc.AddMethod("obtenerMap", PhpMemberAttributes.Protected , new RoutineDelegate(obtenerMap));

     
    }






	#region Constructors

 	/// <summary>Serialization constructor called by runtime during unserialization.</summary>
	protected cajaDao(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base (info,context){ __InitializeStaticFields(ScriptContext.CurrentContext); }

	#endregion

	#region Initialization
	

	/// <summary>Initialization of fields.</summary>
	private void InitFields(ScriptContext/*!*/ context)
	{
	}



	#endregion

	/// <summary>
	/// Builds CajaDaoTypeDesc before any instance or static member is used.
	/// </summary>
	static cajaDao(){CajaDaoTypeDesc = PhpTypeDesc.Create(typeof(cajaDao).TypeHandle);}
	/// <summary>
	/// Has no body, but both the PHP and serialization constructors call it.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext context)
		{

		}



	#endregion
}
