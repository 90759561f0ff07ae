/*
 * Data-access class for menus built on the Dao base class. Construction stores the value
 * BDFactory.getBD returns for "menuDto" and then builds the column map. buscar turns a search
 * object into a menuDtoPHP filter holding only its non-empty values, while nuevo, modificar and
 * eliminar check their argument and hand it to Dao. tabla and obtenerMap supply the table name and
 * the mapping from property names to Columna descriptions. As in Insert, each method has a static
 * stub that reads arguments from a PhpStack, removes the frame and calls the instance method, and
 * __PopulateTypeDesc registers those stubs.
 */
using System;
using System.Collections;
using System.ComponentModel;
using PHP.Core;
using PHP.Core.Reflection;

#pragma warning disable 219

[Serializable]
[ImplementsType]
public class menuDao : global::Dao, IDataAccess {
	#region User Methods

	public override object __construct(ScriptContext _ctx)
	{
		// bd is assigned first, then obtenerMap fills mapDtoPHPBd; both happen on every run of
		// __construct.
		Operators.SetObjectFieldDirect( PhpVariable.Copy( BDFactory.getBD( _ctx, "menuDto" ), CopyReason.ReturnedByCopy ), this, bd, "bd", MenuDaoTypeDesc );
		this.obtenerMap(_ctx);
		return null;
	}

	[EditorBrowsable( EditorBrowsableState.Never )]
	public static object @__construct(object instance, PhpStack stack)
	{
		stack.CalleeName = "__construct";
		menuDao dao = (menuDao)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return dao.@__construct(context);
	}

	public override object buscar(ScriptContext _ctx, [DTypeSpec( 3, 33554439 )] object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy( DtoPHP, CopyReason.PassedByCopy );
		// Arguments must be objetoDtoPHP instances; a mismatch is reported through
		// PhpException.InvalidArgumentType.
		if( !( DtoPHP is objetoDtoPHP ) ) PhpException.InvalidArgumentType( "DtoPHP", "objetoDtoPHP" );

		// A fresh menuDtoPHP becomes the filter passed to the base search; the caller's object is
		// not passed on.
		menuDtoPHP dtophp = new menuDtoPHP( _ctx, true );
		dtophp.__construct(_ctx);
		object query = dtophp;
		// Each of the three values is tested through its checked call site and read through its
		// plain one, and only non-empty values are set on the filter. For example, if the
		// description and order sites yield empty values, the filter has only Id set.
		if( !PhpVariable.IsEmpty( MenuDaoBinders.IdCheckedSite.Target.Invoke( MenuDaoBinders.IdCheckedSite, DtoPHP ) ) ) 
		  Operators.SetProperty( PhpVariable.Copy( MenuDaoBinders.IdPlainSite.Target.Invoke( MenuDaoBinders.IdPlainSite, DtoPHP ) , CopyReason.Assigned ), ref query, "Id", MenuDaoTypeDesc, _ctx);
		if( !PhpVariable.IsEmpty( MenuDaoBinders.DescriptionCheckedSite.Target.Invoke( MenuDaoBinders.DescriptionCheckedSite, DtoPHP ) ) ) 
		  Operators.SetProperty( PhpVariable.Copy( MenuDaoBinders.DescriptionPlainSite.Target.Invoke( MenuDaoBinders.DescriptionPlainSite, DtoPHP ) , CopyReason.Assigned ), ref query, "Descripcion", MenuDaoTypeDesc, _ctx);
		if( !PhpVariable.IsEmpty( MenuDaoBinders.OrderCheckedSite.Target.Invoke( MenuDaoBinders.OrderCheckedSite, DtoPHP ) ) ) 
		  Operators.SetProperty( PhpVariable.Copy( MenuDaoBinders.OrderPlainSite.Target.Invoke( MenuDaoBinders.OrderPlainSite, DtoPHP ) , CopyReason.Assigned ), ref query, "Orden", MenuDaoTypeDesc, _ctx);
		// The filter is handed to the base buscar and its result is returned as a copy.
		return PhpVariable.Copy( base.buscar( _ctx, query ), CopyReason.ReturnedByCopy );
	}

	[EditorBrowsable( EditorBrowsableState.Never )]
	public static object buscar(object instance, PhpStack stack)
	{
		stack.CalleeName = "buscar";
		menuDao dao = (menuDao)instance;
		ScriptContext context = stack.Context;
		/*objetoDtoPHP*/object arg0 = stack.PeekValue( 1 ); 
		stack.RemoveFrame();
		return dao.buscar(context, arg0);
	}

	public override object nuevo(ScriptContext _ctx, [DTypeSpec( 3, 33554439 )] object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy( DtoPHP, CopyReason.PassedByCopy );
		if( !( DtoPHP is objetoDtoPHP ) ) PhpException.InvalidArgumentType( "DtoPHP", "objetoDtoPHP" );

		// No menu-specific work here: after the type check, the copied argument goes straight to
		// the base nuevo. modificar and eliminar follow the same pattern.
		return PhpVariable.Copy( base.nuevo( _ctx, DtoPHP ), CopyReason.ReturnedByCopy );
	}

	[EditorBrowsable( EditorBrowsableState.Never )]
	public static object nuevo(object instance, PhpStack stack)
	{
		stack.CalleeName = "nuevo";
		menuDao dao = (menuDao)instance;
		ScriptContext context = stack.Context;
		/*objetoDtoPHP*/object arg0 = stack.PeekValue( 1 ); 
		stack.RemoveFrame();
		return dao.nuevo(context, arg0);
	}

	public override object modificar(ScriptContext _ctx, [DTypeSpec( 3, 33554439 )] object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy( DtoPHP, CopyReason.PassedByCopy );
		if( !( DtoPHP is objetoDtoPHP ) ) PhpException.InvalidArgumentType( "DtoPHP", "objetoDtoPHP" );

		return PhpVariable.Copy( base.modificar( _ctx, DtoPHP ), CopyReason.ReturnedByCopy );
	}

	[EditorBrowsable( EditorBrowsableState.Never )]
	public static object modificar(object instance, PhpStack stack)
	{
		stack.CalleeName = "modificar";
		menuDao dao = (menuDao)instance;
		ScriptContext context = stack.Context;
		/*objetoDtoPHP*/object arg0 = stack.PeekValue( 1 ); 
		stack.RemoveFrame();
		return dao.modificar(context, arg0);
	}

	public override object eliminar(ScriptContext _ctx, [DTypeSpec( 3, 33554439 )] object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy( DtoPHP, CopyReason.PassedByCopy );
		if( !( DtoPHP is objetoDtoPHP ) ) PhpException.InvalidArgumentType( "DtoPHP", "objetoDtoPHP" );

		return PhpVariable.Copy( base.eliminar( _ctx, DtoPHP ), CopyReason.ReturnedByCopy );
	}

	[EditorBrowsable( EditorBrowsableState.Never )]
	public static object eliminar(object instance, PhpStack stack)
	{
		stack.CalleeName = "eliminar";
		menuDao dao = (menuDao)instance;
		ScriptContext context = stack.Context;
		/*objetoDtoPHP*/object arg0 = stack.PeekValue( 1 ); 
		stack.RemoveFrame();
		return dao.eliminar(context, arg0);
	}

	protected override object tabla(ScriptContext _ctx)
	{
		// Fixed table name for this class, returned from the protected tabla override.
		return "apl_menus";
	}

	[EditorBrowsable( EditorBrowsableState.Never )]
	protected static object tabla(object instance, PhpStack stack)
	{
		stack.CalleeName = "tabla";
		menuDao dao = (menuDao)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return dao.tabla(context);
	}

	public override object getDtoPHP(ScriptContext _ctx)
	{
		// Each call returns a new menuDtoPHP with __construct already run; buscar builds its
		// filter the same way.
		menuDtoPHP dtophp = new menuDtoPHP( _ctx, true );
		dtophp.__construct(_ctx);
		return dtophp;
	}

	[EditorBrowsable( EditorBrowsableState.Never )]
	public static object getDtoPHP(object instance, PhpStack stack)
	{
		stack.CalleeName = "getDtoPHP";
		menuDao dao = (menuDao)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return dao.getDtoPHP(context);
	}

	protected override object obtenerMap(ScriptContext _ctx)
	{
		// The keys here are the same property names buscar sets on its filter. Each maps to a
		// Columna built from a column name and a type tag, "ENTERO" or "CADENA".
		object Columnas = new PhpArray(0,0);

		Columna Id = new Columna( _ctx, true );
		Id.__construct(_ctx,"id" , "ENTERO" );
		Operators.SetItemExact( Id, "Id", ref Columnas, -840517657);

		Columna Descripcion = new Columna( _ctx, true );
		Descripcion.__construct(_ctx,"descripcion" , "CADENA" );
		Operators.SetItemExact( Descripcion, "Descripcion", ref Columnas, 1628605886);

		Columna Orden = new Columna( _ctx, true );
		Orden.__construct(_ctx,"orden" , "ENTERO" );
		Operators.SetItemExact( Orden, "Orden", ref Columnas, 823593375);

		// The map is copied into mapDtoPHPBd before base.obtenerMap runs, so that call finds the
		// field already filled.
		Operators.SetObjectFieldDirect( PhpVariable.Copy( Columnas, CopyReason.Assigned ), this, mapDtoPHPBd, "mapDtoPHPBd", MenuDaoTypeDesc);
		base.obtenerMap( _ctx);
		return null;
	}

	[EditorBrowsable( EditorBrowsableState.Never )]
	protected static object obtenerMap(object instance, PhpStack stack)
	{
		stack.CalleeName = "obtenerMap";
		menuDao dao = (menuDao)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return dao.obtenerMap(context);
	}

	#endregion

	#region Construction Injection Code

	[EditorBrowsable( EditorBrowsableState.Never )]
	public static readonly PhpTypeDesc MenuDaoTypeDesc;

	static menuDao() { MenuDaoTypeDesc = PhpTypeDesc.Create( typeof( menuDao).TypeHandle ); }

	[EditorBrowsable( EditorBrowsableState.Never )]
	public static void __InitializeStaticFields( ScriptContext context) {
	}

	[EditorBrowsable( EditorBrowsableState.Never )]
	public menuDao( ScriptContext context, bool newInstance ): base( context, newInstance ) {
		// Only an object whose exact type is menuDao is given MenuDaoTypeDesc here.
		if( GetType() == typeof( menuDao ) ) this.typeDesc = MenuDaoTypeDesc;
		this.InitializeFields( context ); __InitializeStaticFields( context);
	}

	/// <summary>
	/// Unlike Insert, this path runs the PHP constructor: it passes the context's stack to the
	/// __construct stub, which removes the frame and calls __construct.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	public menuDao( ScriptContext context, DTypeDesc caller ): this( context, true ) { @__construct( (object)this, context.Stack ); }

	protected menuDao( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
		: base( info, context ) { __InitializeStaticFields( PHP.Core.ScriptContext.CurrentContext); }

	/// <summary>
	/// There are no instance fields to seed here; bd and mapDtoPHPBd are set in __construct.
	/// </summary>
	private void InitializeFields( ScriptContext/*!*/ context) {
	}

	#endregion

	#region Reflection

	private static void __PopulateTypeDesc( PhpTypeDesc/*!*/ typeDesc) {
		// __construct is registered as the constructor, tabla and obtenerMap as protected, and the
		// rest as public.
		typeDesc.AddMethod( "__construct", PhpMemberAttributes.Constructor, new RoutineDelegate( @__construct ) );
		typeDesc.AddMethod( "buscar", PhpMemberAttributes.Public, new RoutineDelegate( @buscar ) );
		typeDesc.AddMethod( "nuevo", PhpMemberAttributes.Public, new RoutineDelegate( @nuevo ) );
		typeDesc.AddMethod( "modificar", PhpMemberAttributes.Public, new RoutineDelegate( @modificar ) );
		typeDesc.AddMethod( "eliminar", PhpMemberAttributes.Public, new RoutineDelegate( @eliminar ) );
		typeDesc.AddMethod( "tabla", PhpMemberAttributes.Protected, new RoutineDelegate( @tabla ) );
		typeDesc.AddMethod( "getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate( @getDtoPHP ) );
		typeDesc.AddMethod( "obtenerMap", PhpMemberAttributes.Protected, new RoutineDelegate( @obtenerMap ) );
	}

	#endregion
}
