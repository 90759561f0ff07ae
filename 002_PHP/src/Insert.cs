/*
 * Builds a query description as a PHP array held in the protected query field. from1 overwrites
 * its "from" entry, values and where each append a Valor to the list under their key, and
 * getfrom1, getValues and getWhere read those entries back. The three setters return the object
 * itself, so calls can be chained. Each instance method has a static twin taking the object and a
 * PhpStack; the twin reads any argument from the stack, drops the frame and calls the instance
 * method. __PopulateTypeDesc registers these twins as public methods and query as a protected
 * property, and construction seeds query so every key exists before any call.
 */
using System;
using System.Collections;
using System.ComponentModel;
using PHP.Core;
using PHP.Core.Reflection;

#pragma warning disable 219

[Serializable]
[ImplementsType]
public class Insert : PhpObject {
	#region Runtime Instance Fields

	/// <summary>
	/// Reference to the query array; InitializeFields sets it to an array with "from" as an empty
	/// string and "values" and "where" as empty arrays.
	/// </summary>
	[PhpHasInitValue]
	[EditorBrowsable( EditorBrowsableState.Never )]
	protected PhpReference query;

	#endregion

	#region User Methods

	public virtual object from1(ScriptContext _ctx, object/*string*/ table)
	{
		// The argument is copied on entry and again when stored, following PHP pass-by-value rules
		// for the stored entry.
		table = PhpVariable.Copy( table, CopyReason.PassedByCopy );
		// If the reference is set, its value is made into an array in place; otherwise the query
		// property is made into one through the type descriptor. Either way queryArray may come
		// back null, which the next line checks.
		PhpArray queryArray = this.query.IsSet ? Operators.EnsureVariableIsArray( ref this.query.value ) : Operators.EnsurePropertyIsArray( this, "query", InsertTypeDesc );

		// Overwrites rather than appends, so a second call replaces the earlier table. The number
		// passed with "from" is the same at every use of that key in this class.
		if( queryArray != null ) queryArray.SetArrayItemExact( "from", PhpVariable.Copy( table, CopyReason.Assigned ), -1539111511 );

		return this;
	}

	[EditorBrowsable( EditorBrowsableState.Never )]
	public static object @from1(object instance, PhpStack stack)
	{
		stack.CalleeName = "from1";
		Insert insert = (Insert)instance;
		ScriptContext context = stack.Context;
		/*string*/object arg0 = stack.PeekValue( 1 ); 
		// The argument is read with PeekValue(1) before RemoveFrame drops the frame, then the
		// instance method does the work.
		stack.RemoveFrame();
		return insert.@from1(context, arg0);
	}

	public virtual object values(ScriptContext _ctx, [DTypeSpec( 3, 33554477 )] object valor)
	{
		valor = PhpVariable.Copy( valor, CopyReason.PassedByCopy );
		// An argument that is not a Valor is reported through PhpException.InvalidArgumentType.
		if( !( valor is Valor ) ) PhpException.InvalidArgumentType( "valor", "Valor" );

		PhpArray queryArray;

		// Same two routes to the query array as from1, but SetArrayItem appends to the "values"
		// list, created by EnsureItemIsArray if missing; starting from the seeded empty list, two
		// calls leave items under indexes 0 and 1.
		if( this.query.IsSet ) {
			if( (queryArray = Operators.EnsureVariableIsArray( ref this.query.value )) != null ) {
				queryArray = queryArray.EnsureItemIsArray( "values");
				if( queryArray != null ) {
					queryArray.SetArrayItem( PhpVariable.Copy( valor , CopyReason.Assigned ) );
				}
			}
		}
		else {
			if( (queryArray = Operators.EnsurePropertyIsArray( this , "query" , InsertTypeDesc )) != null ) {
				queryArray = queryArray.EnsureItemIsArray( "values");
				if( queryArray != null ) {
					queryArray.SetArrayItem( PhpVariable.Copy( valor , CopyReason.Assigned ) );
				}
			}
		}

		return this;
	}

	[EditorBrowsable( EditorBrowsableState.Never )]
	public static object values(object instance, PhpStack stack)
	{
		stack.CalleeName = "values";
		Insert insert = (Insert)instance;
		ScriptContext context = stack.Context;
		/*Valor*/object arg0 = stack.PeekValue( 1 ); 
		stack.RemoveFrame();
		return insert.values(context, arg0);
	}

	public virtual object getfrom1(ScriptContext _ctx)
	{
		// Reads query through the cached QuerySite in InsertBinders and returns its "from" entry,
		// which is the empty string seeded by InitializeFields until from1 runs.
		return Operators.GetItemExact( InsertBinders.QuerySite.Target.Invoke( InsertBinders.QuerySite, this ), "from", Operators.GetItemKinds.Get, -1539111511);
	}

	[EditorBrowsable( EditorBrowsableState.Never )]
	public static object @getfrom1(object instance, PhpStack stack)
	{
		stack.CalleeName = "getfrom1";
		Insert insert = (Insert)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return insert.@getfrom1(context);
	}

	public virtual object getValues(ScriptContext _ctx)
	{
		// Returns the "values" list, an empty array until values is called; each getter uses its
		// own call site.
		return Operators.GetItemExact( InsertBinders.QuerySecondSite.Target.Invoke( InsertBinders.QuerySecondSite, this ), "values", Operators.GetItemKinds.Get, -796040807);
	}

	[EditorBrowsable( EditorBrowsableState.Never )]
	public static object getValues(object instance, PhpStack stack)
	{
		stack.CalleeName = "getValues";
		Insert insert = (Insert)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return insert.getValues(context);
	}

	public virtual object where(ScriptContext _ctx, [DTypeSpec( 3, 33554477 )] object dato)
	{
		dato = PhpVariable.Copy( dato, CopyReason.PassedByCopy );
		// Same check and append pattern as values, applied to the "where" list.
		if( !( dato is Valor ) ) PhpException.InvalidArgumentType( "dato", "Valor" );

		PhpArray queryArray;

		if( this.query.IsSet ) {
			if( (queryArray = Operators.EnsureVariableIsArray( ref this.query.value )) != null ) {
				queryArray = queryArray.EnsureItemIsArray( "where");
				if( queryArray != null ) {
					queryArray.SetArrayItem( PhpVariable.Copy( dato , CopyReason.Assigned ) );
				}
			}
		}
		else {
			if( (queryArray = Operators.EnsurePropertyIsArray( this , "query" , InsertTypeDesc )) != null ) {
				queryArray = queryArray.EnsureItemIsArray( "where");
				if( queryArray != null ) {
					queryArray.SetArrayItem( PhpVariable.Copy( dato , CopyReason.Assigned ) );
				}
			}
		}

		return this;
	}

	[EditorBrowsable( EditorBrowsableState.Never )]
	public static object @where(object instance, PhpStack stack)
	{
		stack.CalleeName = "where";
		Insert insert = (Insert)instance;
		ScriptContext context = stack.Context;
		/*Valor*/object arg0 = stack.PeekValue( 1 ); 
		stack.RemoveFrame();
		return insert.@where(context, arg0);
	}

	public virtual object getWhere(ScriptContext _ctx)
	{
		// Same as getValues for the "where" list, read through QueryThirdSite.
		return Operators.GetItemExact( InsertBinders.QueryThirdSite.Target.Invoke( InsertBinders.QueryThirdSite, this ), "where", Operators.GetItemKinds.Get, 729250605);
	}

	[EditorBrowsable( EditorBrowsableState.Never )]
	public static object getWhere(object instance, PhpStack stack)
	{
		stack.CalleeName = "getWhere";
		Insert insert = (Insert)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return insert.getWhere(context);
	}

	#endregion

	#region Construction Injection Code

	[EditorBrowsable( EditorBrowsableState.Never )]
	public static readonly PhpTypeDesc InsertTypeDesc;

	/// <summary>
	/// The type descriptor is created once, in the static constructor, and shared by all instances.
	/// </summary>
	static Insert() { InsertTypeDesc = PhpTypeDesc.Create( typeof( Insert).TypeHandle ); }

	[EditorBrowsable( EditorBrowsableState.Never )]
	public static void __InitializeStaticFields( ScriptContext context) {
	}

	[EditorBrowsable( EditorBrowsableState.Never )]
	public Insert( ScriptContext context, bool newInstance ): base( context, newInstance ) {
		// Only an object whose exact type is Insert is given this descriptor here; a subclass
		// instance is not.
		if( GetType() == typeof( Insert ) ) this.typeDesc = InsertTypeDesc;
		this.InitializeFields( context ); __InitializeStaticFields( context);
	}

	/// <summary>
	/// Builds the object and then drops the stack frame straight away; no __construct is called on
	/// this path, unlike menuDao.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	public Insert( ScriptContext context, DTypeDesc caller ): this( context, true ) { context.Stack.RemoveFrame(); }

	/// <summary>
	/// Deserialization path: it runs only the empty static initializer, not InitializeFields.
	/// </summary>
	protected Insert( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
		: base( info, context ) { __InitializeStaticFields( PHP.Core.ScriptContext.CurrentContext); }

	private void InitializeFields( ScriptContext/*!*/ context) {
		Insert/*!*/ @this=this;

		// Seeds "values" and "where" as empty arrays and "from" as an empty string, so the getters
		// find every key before any setter runs.
		PhpArray InitValue_3 = new PhpArray(0,3);
		InitValue_3.SetArrayItemExact( "values" , new PhpArray(0,0) , -796040807 );
		InitValue_3.SetArrayItemExact( "where" , new PhpArray(0,0) , 729250605 );
		InitValue_3.SetArrayItemExact( "from" , "" , -1539111511 );
		// Wrapped in a PhpSmartReference, the reference type that the query field and SetQuery
		// work with.
		@this.query = new PhpSmartReference( InitValue_3 );
	}

	#endregion

	#region Reflection

	private static void __PopulateTypeDesc( PhpTypeDesc/*!*/ typeDesc) {
		// PHP callers reach the methods by these names, each mapped to the static stub above.
		typeDesc.AddMethod( "from1", PhpMemberAttributes.Public, new RoutineDelegate( @from1 ) );
		typeDesc.AddMethod( "values", PhpMemberAttributes.Public, new RoutineDelegate( @values ) );
		typeDesc.AddMethod( "getfrom1", PhpMemberAttributes.Public, new RoutineDelegate( @getfrom1 ) );
		typeDesc.AddMethod( "getValues", PhpMemberAttributes.Public, new RoutineDelegate( @getValues ) );
		typeDesc.AddMethod( "where", PhpMemberAttributes.Public, new RoutineDelegate( @where ) );
		typeDesc.AddMethod( "getWhere", PhpMemberAttributes.Public, new RoutineDelegate( @getWhere ) );
		// query is exposed as protected through GetQuery and SetQuery.
		typeDesc.AddProperty( "query", PhpMemberAttributes.Protected, new GetterDelegate( GetQuery ), new SetterDelegate( SetQuery ) );
	}

	internal static object GetQuery( object/*!*/instance)  {  return ((Insert)instance).query;  }

	/// <summary>
	/// The value is cast to PhpReference, so setting anything else throws InvalidCastException.
	/// </summary>
	internal static void SetQuery( object/*!*/instance, object/*!*/ value) {  ((Insert)instance).query = (PhpReference)value;  }

	#endregion
}
