/*
 * Builds up a PHP array held in the protected query property, which starts as ["from" => "",
 * "where" => []]. from1 sets the "from" entry from a table name and an optional alias, and where
 * appends a Valor to the "where" list. Both return the object itself, so calls can be chained, and
 * getfrom1 and getWhere read the two entries back. Construction from PHP runs no __construct and
 * only drops the argument frame.
 */
using System;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Library;

#pragma warning disable 109

[System.Serializable]
[ImplementsType]
public class Delete : PhpObject
{
	#region Fields (2) 

	/// <summary>Cross reference to property "tpvLib.Delete.query".</summary>
	[PhpHasInitValue]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	protected PhpReference query;

	/// <summary>Used to retrieve type information for this class.</summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc/*!*/ ClassDesc;

	#endregion

	#region Methods (8) 

	[System.Runtime.CompilerServices.SpecialName]
	public static object from1(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "from1";

		Delete obj = ((Delete)instance);
		ScriptContext/*!*/ context = stack.Context;
		object table = (object)stack.PeekValue(1);
		// Argument 2 is optional; PeekValueOptional yields Arg.Default when the caller omitted it.
		object alias = (object)stack.PeekValueOptional(2);
		stack.RemoveFrame();

		return obj.from1(context, table, alias);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual object from1(ScriptContext/*!*/ context, object table, [System.Runtime.InteropServices.Optional]object alias)
	{
		#region Argument Copying/Retreiving

		table = PhpVariable.Copy(table, CopyReason.PassedByCopy);
		// An omitted alias becomes null, which the boolean test below treats as false.
		if (alias != Arg.Default) alias = PhpVariable.Copy(alias, CopyReason.PassedByCopy); else alias = null;

		#endregion

		// When table is empty by PHP rules, query is left unchanged, but the object is still
		// returned.
		if (!(PhpVariable.IsEmpty(table)))
		{
			PhpArray tmp_value;
			// If the query reference is set, its value is made an array in place; otherwise the
			// property is fetched by name through EnsurePropertyIsArray.
			tmp_value = ((this.query.IsSet) ? Operators.EnsureVariableIsArray(ref this.query.value) : Operators.EnsurePropertyIsArray(this, "query", Delete.ClassDesc));

			PhpArray tmp_dim;
			tmp_dim = tmp_value;
			// Stores table joined to alias by one space when alias is truthy. Example: table "t"
			// with alias "x" gives "t x"; with no alias it gives "t". The integer beside "from" is
			// the same one used with that key everywhere in this class.
			if (tmp_dim != null) tmp_dim.SetArrayItemExact("from", Operators.Concat(table, (!PHP.Core.Convert.ObjectToBoolean(alias)) ? ("") : (Operators.Concat(" ", alias))), -1539111511);
		}
		// Returning this allows chaining, such as from1 followed by where.
		return this;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object getfrom1(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getfrom1";

		Delete obj = ((Delete)instance);
		ScriptContext/*!*/ context = stack.Context;
		stack.RemoveFrame();

		return obj.getfrom1(context);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual object getfrom1(ScriptContext/*!*/ context)
	{
		// Reads query through the QueryGetter call site and returns its "from" entry.
		return Operators.GetItemExact(DeleteCallSites.QueryGetter.Target(DeleteCallSites.QueryGetter, this), "from", Operators.GetItemKinds.Get, -1539111511);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object where(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "where";

		Delete obj = ((Delete)instance);
		ScriptContext/*!*/ context = stack.Context;
		object dato = (object)stack.PeekValue(1);
		stack.RemoveFrame();

		return obj.where(context, dato);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual object where(ScriptContext/*!*/ context, [DTypeSpec(3, 33554477)]object dato)
	{
		#region Argument Copying/Retreiving

		dato = PhpVariable.Copy(dato, CopyReason.PassedByCopy);

		#endregion

		#region Argument Check


		// Only Valor instances are accepted; null or any other value is reported as the wrong
		// type.
		if (!(dato is Valor))
		{
			PhpException.InvalidArgumentType("dato", "Valor");
		}

		#endregion

		PhpArray tmp_value;
		tmp_value = ((this.query.IsSet) ? Operators.EnsureVariableIsArray(ref this.query.value) : Operators.EnsurePropertyIsArray(this, "query", Delete.ClassDesc));

		PhpArray tmp_dim;
		// EnsureItemIsArray gives "where" an array value before anything is appended, so a query
		// whose "where" entry was missing still works.
		tmp_dim = ((tmp_value != null) ? (tmp_value.EnsureItemIsArray("where")) : (null));
		// Appends a copy of dato at the next integer index, so conditions keep call order: two
		// where calls fill indexes 0 and 1.
		if (tmp_dim != null) tmp_dim.SetArrayItem(PhpVariable.Copy(dato, CopyReason.Assigned));
		return this;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object getWhere(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getWhere";

		Delete obj = ((Delete)instance);
		ScriptContext/*!*/ context = stack.Context;
		stack.RemoveFrame();

		return obj.getWhere(context);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual object getWhere(ScriptContext/*!*/ context)
	{
		// Reads query through QueryGetterB and returns its "where" list; 729250605 accompanies the
		// "where" key here as it does during initialization.
		return Operators.GetItemExact(DeleteCallSites.QueryGetterB.Target(DeleteCallSites.QueryGetterB, this), "where", Operators.GetItemKinds.Get, 729250605);
	}
	#endregion Methods

	#region Constructors (3) 

	static Delete()
	{
		ClassDesc = PhpTypeDesc.Create(typeof(Delete).TypeHandle);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext/*!*/ context)
	{
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public Delete(ScriptContext/*!*/context, bool newInstance)
		: base(context, newInstance)
	{
		if (this.GetType() == typeof(Delete)) this.typeDesc = Delete.ClassDesc;
		InitializeFields(context);
		__InitializeStaticFields(context);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public Delete(ScriptContext/*!*/ context, PHP.Core.Reflection.DTypeDesc caller)
		: this(context, true)
	{
		// There is no PHP constructor to run, so the frame the caller pushed is removed unread.
		context.Stack.RemoveFrame();
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	protected Delete(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context)
	{
		__InitializeStaticFields(PHP.Core.ScriptContext.CurrentContext);
	}

	/// <summary>Initializes fields to their initial values. To be called from ctors only.</summary>
	private void InitializeFields(PHP.Core.ScriptContext/*!*/context)
	{
		{
			Delete obj = this;

			// A new array is built for every instance, so each Delete starts with its own empty
			// "where" list.
			PhpArray initial = new PhpArray(0, 2);
			initial.SetArrayItemExact("from", "", -1539111511);
			initial.SetArrayItemExact("where", new PhpArray(0, 0), 729250605);
			// The smart reference wraps the initial array, so query.IsSet holds until the property
			// is replaced.
			obj.query = new PhpSmartReference(initial);
		}
	}

	#endregion

	#region Type Declaration

	private static void __PopulateTypeDesc(PhpTypeDesc/*!*/ type)
	{
		#region Description of the Type

		type.AddMethod("from1", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(Delete.from1));
		type.AddMethod("getfrom1", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(Delete.getfrom1));
		type.AddMethod("where", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(Delete.where));
		type.AddMethod("getWhere", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(Delete.getWhere));
		// query is registered as protected, with accessors that exchange the reference itself.
		type.AddProperty("query", PhpMemberAttributes.Protected, new PHP.Core.GetterDelegate(Delete.GetQuery), new PHP.Core.SetterDelegate(Delete.SetQuery));
		#endregion
	}

	/// <summary>Cross reference to property "tpvLib.Delete.query".</summary>
	internal static object GetQuery(object/*!*/ instance)
	{
		return ((Delete)instance).query;
	}

	/// <summary>Cross reference to property "tpvLib.Delete.query".</summary>
	internal static void SetQuery(object/*!*/ instance, object value)
	{
		((Delete)instance).query = (PhpReference)value;
	}

	#endregion Type Declaration
};
