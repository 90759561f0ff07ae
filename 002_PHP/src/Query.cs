/*
 * Builds the pieces of an SQL query, kept as a PHP array of named parts: select, from, join,
 * where, group, having, order and a limit pair of offset and limit. The instance methods fill this
 * array, and each setter returns the object so calls can be chained. Some setters append one item
 * to a part's list, while from1 and limit replace their whole entry. The get methods read one part
 * back by key. Each PHP-visible method has a static stub that takes its arguments from the
 * PhpStack, and __PopulateTypeDesc registers those stubs with the runtime under their PHP names.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using PHP.Core;
using PHP.Core.Reflection;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Convert = PHP.Core.Convert;
using pho = global::PHP.Library;

#pragma warning disable 1591

[Serializable]
[ImplementsType]
public class Query : PhpObject
{
	/// <summary>
	/// Holds the parts array, wrapped in a reference so that setters can change it in place;
	/// InitializeInstanceFields gives it its starting value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[PhpHasInitValue]
	protected PhpReference query;

	/// <summary>Used internally by the runtime library. Do not use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc ClassDescriptor = PhpTypeDesc.Create(typeof(Query).TypeHandle);

	/// <summary>Used internally by the runtime library. Do not use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext context) { }

	/// <summary>Used internally by the runtime library. Do not use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public Query(ScriptContext context, bool newInstance)
		: base(context, newInstance)
	{
		// The descriptor is set only when the exact runtime type is Query, so a subclass keeps the
		// descriptor set for its own type.
		if (GetType() == typeof(Query)) typeDesc = ClassDescriptor;
		// Instance fields are set up before the static initializer runs, so query already holds
		// the default parts array once construction ends.
		InitializeInstanceFields(context);
		__InitializeStaticFields(context);
	}

	/// <summary>Used internally by the runtime library. Do not use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public Query(ScriptContext context, DTypeDesc caller)
		: this(context, true)
	{
		// This constructor runs the full one with newInstance true, then removes the call frame
		// that was pushed for it.
		context.Stack.RemoveFrame();
	}

	/// <summary>
	/// Deserialization runs only the static initializer and not InitializeInstanceFields, so the
	/// default parts array is not rebuilt here.
	/// </summary>
	protected Query(SerializationInfo info, StreamingContext context)
		: base(info,context)
	{
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}

	private void InitializeInstanceFields(ScriptContext context)
	{
		Query _ = this;
		// Every part that collects items starts as an empty array, and "from" starts as an empty
		// string. Setters append to these lists or overwrite these entries.
		PhpArray parts = new PhpArray(0, 8);
		// Each key is passed with the same number it carries at every other write and read of that
		// key in this file, so if one changes, every use must change with it.
		parts.SetArrayItemExact("select", new PhpArray(0, 0), 431776320);
		parts.SetArrayItemExact("from", "", -1539111511);
		parts.SetArrayItemExact("join", new PhpArray(0, 0), 1222920723);
		parts.SetArrayItemExact("where", new PhpArray(0, 0), 729250605);
		parts.SetArrayItemExact("group", new PhpArray(0, 0), -1172193874);
		parts.SetArrayItemExact("having", new PhpArray(0, 0), -753359296);
		parts.SetArrayItemExact("order", new PhpArray(0, 0), 823592379);
		// The default limit pair is offset 0 and limit 0. limit() replaces this whole pair and
		// does not merge into it.
		PhpArray limits = new PhpArray(0, 2);
		limits.SetArrayItemExact("offset", 0, 1082126080);
		limits.SetArrayItemExact("limit", 0, 1180161543);
		parts.SetArrayItemExact("limit", limits, 1180161543);
		// The parts array is wrapped in a PhpSmartReference, which makes query.IsSet true in the
		// setters, so they take the path that changes the array in place.
		_.query = new PhpSmartReference(parts);
	}

	#region select


	/// <summary>
	/// Each static stub reads its arguments from stack slot 1 upward, using PeekValueOptional for
	/// optional ones, before RemoveFrame discards the frame. It then calls the instance overload of
	/// the same name.
	/// </summary>
	[SpecialName]
	public static object select(object instance, PhpStack stack)
	{
		stack.CalleeName = "select";
		Query instance_ = (Query)instance;
		ScriptContext context = stack.Context;
		object fields = stack.PeekValue(1);
		stack.RemoveFrame();
		return instance_.select(context, fields);
	}

	/// <summary>Used internally by the runtime library. Do not use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object select(ScriptContext context, object fields)
	{
			// The argument is copied on entry, as a by-value PHP parameter. The stored item is
			// copied again on assignment.
			fields = PhpVariable.Copy(fields, CopyReason.PassedByCopy);
			// PHP-empty values such as null, "", "0", 0 or an empty array are skipped, and nothing
			// is appended for them.
			if (!PhpVariable.IsEmpty(fields))
			{
				// If the reference is set, its value is turned into an array in place. Otherwise
				// the property route is used. Either path can yield null, which the check below
				// handles.
				PhpArray query_2 = query.IsSet ? Operators.EnsureVariableIsArray(ref query.value) : Operators.EnsurePropertyIsArray(this, "query", ClassDescriptor);
                if (query_2 != null)
                {
                    // EnsureItemIsArray returns the "select" sub-array and creates it if it is
                    // missing. SetArrayItem with no key then appends under the next integer index.
                    // For example, select("a") followed by select("b") gives [0 => "a", 1 => "b"].
                    query_2 = query_2.EnsureItemIsArray("select");
                    query_2?.SetArrayItem(PhpVariable.Copy(fields, CopyReason.Assigned));
                }
			}
			// Returning the object itself lets calls be chained, as in
			// $q->select(...)->from1(...).
			return this;
	}
	#endregion

	#region getSelect


	[SpecialName]
	public static object getSelect(object instance, PhpStack stack)
	{
		stack.CalleeName = "getSelect";
		Query instance_ = (Query)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return instance_.getSelect(context);
	}

	/// <summary>Used internally by the runtime library. Do not use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object getSelect(ScriptContext context)
	{
		DObject _ = this;
            // The value is first taken from QueryCallSites.QueryRead1 applied to this object. Then
            // its "select" entry is read with a plain Get.
            return Operators.GetItemExact(QueryCallSites.QueryRead1.Target(QueryCallSites.QueryRead1, _), "select", Operators.GetItemKinds.Get, 431776320);
	}
	#endregion

	#region from1


	[SpecialName]
	public static object from1(object instance, PhpStack stack)
	{
		stack.CalleeName = "from1";
		Query instance_ = (Query)instance;
		ScriptContext context = stack.Context;
		object table = stack.PeekValue(1);
		object alias = stack.PeekValueOptional(2);
		stack.RemoveFrame();
		return instance_.from1(context, table, alias);
	}

	/// <summary>Used internally by the runtime library. Do not use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object from1(ScriptContext context, object table, [Optional]object alias)
	{
			table = PhpVariable.Copy(table, CopyReason.PassedByCopy);
            // When alias is not supplied it becomes null, which counts as false below, so no alias
            // text is added.
            if (alias != Arg.Default) alias = PhpVariable.Copy(alias, CopyReason.PassedByCopy); else alias = null;
			if (!PhpVariable.IsEmpty(table))
			{
				PhpArray query_2 = query.IsSet ? Operators.EnsureVariableIsArray(ref query.value) : Operators.EnsurePropertyIsArray(this, "query", ClassDescriptor);
                // This overwrites "from" instead of appending to it. from1("users", "u") stores
                // "users u", while from1("users") or an alias of "" or "0" stores "users". An
                // empty table leaves the previous value unchanged.
                query_2?.SetArrayItemExact("from", Operators.Concat(table, Convert.ObjectToBoolean(alias) ? Operators.Concat(" ", alias) : ""), -1539111511);
			}
			return this;
	}
	#endregion

	#region getfrom1


	[SpecialName]
	public static object getfrom1(object instance, PhpStack stack)
	{
		stack.CalleeName = "getfrom1";
		Query instance_ = (Query)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return instance_.getfrom1(context);
	}

	/// <summary>Used internally by the runtime library. Do not use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object getfrom1(ScriptContext context)
	{
		DObject _ = this;
            return Operators.GetItemExact(QueryCallSites.QueryRead2.Target(QueryCallSites.QueryRead2, _), "from", Operators.GetItemKinds.Get, -1539111511);
	}
	#endregion

	#region join


	/// <summary>
	/// join and its instance overload are private, so only code inside this class, such as leftJoin
	/// and innerJoin, reaches them. They append a finished clause string to the "join" list.
	/// </summary>
	[SpecialName]
	private static object join(object instance, PhpStack stack)
	{
		stack.CalleeName = "join";
		Query instance_ = (Query)instance;
		ScriptContext context = stack.Context;
		object join = stack.PeekValue(1);
		stack.RemoveFrame();
		return instance_.join(context, join);
	}

	/// <summary>Used internally by the runtime library. Do not use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	private object join(ScriptContext context, object join)
	{
			join = PhpVariable.Copy(join, CopyReason.PassedByCopy);
			if (!PhpVariable.IsEmpty(join))
			{
				PhpArray query_2 = query.IsSet ? Operators.EnsureVariableIsArray(ref query.value) : Operators.EnsurePropertyIsArray(this, "query", ClassDescriptor);
                if (query_2 != null)
                {
                    query_2 = query_2.EnsureItemIsArray("join");
                    query_2?.SetArrayItem(PhpVariable.Copy(join, CopyReason.Assigned));
                }
			}
			return this;
	}
	#endregion

	#region leftJoin


	[SpecialName]
	private static object leftJoin(object instance, PhpStack stack)
	{
		stack.CalleeName = "leftJoin";
		Query instance_ = (Query)instance;
		ScriptContext context = stack.Context;
		object table = stack.PeekValue(1);
		object alias = stack.PeekValueOptional(2);
		// The optional alias and on arguments sit in stack slots 2 and 3, after table in slot 1.
		object on = stack.PeekValueOptional(3);
		stack.RemoveFrame();
		return instance_.leftJoin(context, table, alias, on);
	}

	/// <summary>Used internally by the runtime library. Do not use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	private object leftJoin(ScriptContext context, object table, [Optional]object alias, [Optional]object on)
	{
            table = PhpVariable.Copy(table, CopyReason.PassedByCopy);
            if (alias != Arg.Default) alias = PhpVariable.Copy(alias, CopyReason.PassedByCopy); else alias = null;
            if (on != Arg.Default) on = PhpVariable.Copy(on, CopyReason.PassedByCopy); else on = null;
			// This builds the clause and passes it to join(). The table name gets the _DB_PREFIX_
			// constant put in front of it, and both table and alias are quoted in backticks. For
			// example, with prefix "ps_", leftJoin("orders", "o", "o.id = u.id") appends "LEFT
			// JOIN `ps_orders` `o` ON o.id = u.id".
			return PhpVariable.Copy(join(context, Operators.Concat("LEFT JOIN `", context.GetConstantValue("_DB_PREFIX_", null), table, "`", Convert.ObjectToBoolean(alias) ? Operators.Concat(" `", alias, "`") : "", Convert.ObjectToBoolean(on) ? Operators.Concat(" ON ", on) : "")), CopyReason.ReturnedByCopy);
	}
	#endregion

	#region innerJoin


	[SpecialName]
	public static object innerJoin(object instance, PhpStack stack)
	{
		stack.CalleeName = "innerJoin";
		Query instance_ = (Query)instance;
		ScriptContext context = stack.Context;
		object table = stack.PeekValue(1);
		object alias = stack.PeekValueOptional(2);
		object on = stack.PeekValueOptional(3);
		stack.RemoveFrame();
		return instance_.innerJoin(context, table, alias, on);
	}

	/// <summary>Used internally by the runtime library. Do not use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object innerJoin(ScriptContext context, object table, [Optional]object alias, [Optional]object on)
	{
            table = PhpVariable.Copy(table, CopyReason.PassedByCopy);
            if (alias != Arg.Default) alias = PhpVariable.Copy(alias, CopyReason.PassedByCopy); else alias = null;
            if (on != Arg.Default) on = PhpVariable.Copy(on, CopyReason.PassedByCopy); else on = null;
			// There is no prefix and no backticks here. For example, innerJoin("orders", "o",
			// "o.id = u.id") appends "INNER JOIN orders o ON o.id = u.id". A false alias or on
			// value is left out.
			return PhpVariable.Copy(join(context, Operators.Concat("INNER JOIN ", table, Convert.ObjectToBoolean(alias) ? Operators.Concat(" ", alias) : "", Convert.ObjectToBoolean(on) ? Operators.Concat(" ON ", on) : "")), CopyReason.ReturnedByCopy);
	}
	#endregion

	#region getJoin


	[SpecialName]
	public static object getJoin(object instance, PhpStack stack)
	{
		stack.CalleeName = "getJoin";
		Query instance_ = (Query)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return instance_.getJoin(context);
	}

	/// <summary>Used internally by the runtime library. Do not use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object getJoin(ScriptContext context)
	{
		DObject _ = this;
            return Operators.GetItemExact(QueryCallSites.QueryRead3.Target(QueryCallSites.QueryRead3, _), "join", Operators.GetItemKinds.Get, 1222920723);
	}
	#endregion

	#region where


	[SpecialName]
	public static object @where(object instance, PhpStack stack)
	{
		stack.CalleeName = "where";
		Query instance_ = (Query)instance;
		ScriptContext context = stack.Context;
		object dato = stack.PeekValue(1);
		stack.RemoveFrame();
		return instance_.@where(context, dato);
	}

	/// <summary>Used internally by the runtime library. Do not use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object @where(ScriptContext context, object dato)
	{
            dato = PhpVariable.Copy(dato, CopyReason.PassedByCopy);
            // A value that is not a Valor is reported as an invalid argument type. Unlike the
            // other setters that append, there is no emptiness check.
            if (!(dato is Valor)) PhpException.InvalidArgumentType("dato", "Valor");
			PhpArray query_2 = query.IsSet ? Operators.EnsureVariableIsArray(ref query.value) : Operators.EnsurePropertyIsArray(this, "query", ClassDescriptor);
            if (query_2 != null)
            {
                query_2 = query_2.EnsureItemIsArray("where");
                // Each call adds one Valor to the "where" list, so repeated calls pile up
                // conditions in the order they are called.
                query_2?.SetArrayItem(PhpVariable.Copy(dato, CopyReason.Assigned));
            }
			return this;
	}
	#endregion

	#region getWhere


	[SpecialName]
	public static object getWhere(object instance, PhpStack stack)
	{
		stack.CalleeName = "getWhere";
		Query instance_ = (Query)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return instance_.getWhere(context);
	}

	/// <summary>Used internally by the runtime library. Do not use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object getWhere(ScriptContext context)
	{
		DObject _ = this;
            return Operators.GetItemExact(QueryCallSites.QueryRead4.Target(QueryCallSites.QueryRead4, _), "where", Operators.GetItemKinds.Get, 729250605);
	}
	#endregion

	#region having


	[SpecialName]
	public static object having(object instance, PhpStack stack)
	{
		stack.CalleeName = "having";
		Query instance_ = (Query)instance;
		ScriptContext context = stack.Context;
		object restriction = stack.PeekValue(1);
		stack.RemoveFrame();
		return instance_.having(context, restriction);
	}

	/// <summary>Used internally by the runtime library. Do not use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object having(ScriptContext context, object restriction)
	{
			restriction = PhpVariable.Copy(restriction, CopyReason.PassedByCopy);
			// having follows the same append pattern as select, storing non-empty restrictions
			// under "having".
			if (!PhpVariable.IsEmpty(restriction))
			{
				PhpArray query_2 = query.IsSet ? Operators.EnsureVariableIsArray(ref query.value) : Operators.EnsurePropertyIsArray(this, "query", ClassDescriptor);
                if (query_2 != null)
                {
                    query_2 = query_2.EnsureItemIsArray("having");
                    query_2?.SetArrayItem(PhpVariable.Copy(restriction, CopyReason.Assigned));
                }
			}
			return this;
	}
	#endregion

	#region orderBy


	[SpecialName]
	public static object orderBy(object instance, PhpStack stack)
	{
		stack.CalleeName = "orderBy";
		Query instance_ = (Query)instance;
		ScriptContext context = stack.Context;
		object fields = stack.PeekValue(1);
		stack.RemoveFrame();
		return instance_.orderBy(context, fields);
	}

	/// <summary>Used internally by the runtime library. Do not use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object orderBy(ScriptContext context, object fields)
	{
			fields = PhpVariable.Copy(fields, CopyReason.PassedByCopy);
			if (!PhpVariable.IsEmpty(fields))
			{
				PhpArray query_2 = query.IsSet ? Operators.EnsureVariableIsArray(ref query.value) : Operators.EnsurePropertyIsArray(this, "query", ClassDescriptor);
                if (query_2 != null)
                {
                    // orderBy stores its items under the key "order", which is the key getOrder
                    // reads.
                    query_2 = query_2.EnsureItemIsArray("order");
                    query_2?.SetArrayItem(PhpVariable.Copy(fields, CopyReason.Assigned));
                }
			}
			return this;
	}
	#endregion

	#region getOrder


	[SpecialName]
	public static object getOrder(object instance, PhpStack stack)
	{
		stack.CalleeName = "getOrder";
		Query instance_ = (Query)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return instance_.getOrder(context);
	}

	/// <summary>Used internally by the runtime library. Do not use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object getOrder(ScriptContext context)
	{
		DObject _ = this;
            return Operators.GetItemExact(QueryCallSites.QueryRead5.Target(QueryCallSites.QueryRead5, _), "order", Operators.GetItemKinds.Get, 823592379);
	}
	#endregion

	#region groupBy


	[SpecialName]
	public static object groupBy(object instance, PhpStack stack)
	{
		stack.CalleeName = "groupBy";
		Query instance_ = (Query)instance;
		ScriptContext context = stack.Context;
		object fields = stack.PeekValue(1);
		stack.RemoveFrame();
		return instance_.groupBy(context, fields);
	}

	/// <summary>Used internally by the runtime library. Do not use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object groupBy(ScriptContext context, object fields)
	{
			fields = PhpVariable.Copy(fields, CopyReason.PassedByCopy);
			if (!PhpVariable.IsEmpty(fields))
			{
				PhpArray query_2 = query.IsSet ? Operators.EnsureVariableIsArray(ref query.value) : Operators.EnsurePropertyIsArray(this, "query", ClassDescriptor);
                if (query_2 != null)
                {
                    // groupBy stores its items under the key "group", which is the key getGroupBy
                    // reads.
                    query_2 = query_2.EnsureItemIsArray("group");
                    query_2?.SetArrayItem(PhpVariable.Copy(fields, CopyReason.Assigned));
                }
			}
			return this;
	}
	#endregion

	#region getGroupBy


	[SpecialName]
	public static object getGroupBy(object instance, PhpStack stack)
	{
		stack.CalleeName = "getGroupBy";
		Query instance_ = (Query)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return instance_.getGroupBy(context);
	}

	/// <summary>Used internally by the runtime library. Do not use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object getGroupBy(ScriptContext context)
	{
		DObject _ = this;
            return Operators.GetItemExact(QueryCallSites.QueryRead6.Target(QueryCallSites.QueryRead6, _), "group", Operators.GetItemKinds.Get, -1172193874);
	}
	#endregion

	#region limit


	[SpecialName]
	public static object limit(object instance, PhpStack stack)
	{
		stack.CalleeName = "limit";
		Query instance_ = (Query)instance;
		ScriptContext context = stack.Context;
		object limit = stack.PeekValue(1);
		object offset = stack.PeekValueOptional(2);
		stack.RemoveFrame();
		return instance_.limit(context, limit, offset);
	}

	/// <summary>Used internally by the runtime library. Do not use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object limit(ScriptContext context, object limit, [Optional]object offset)
	{
			limit = PhpVariable.Copy(limit, CopyReason.PassedByCopy);
			// If offset is not supplied it defaults to 0.
			if (offset != Arg.Default) offset = PhpVariable.Copy(offset, CopyReason.PassedByCopy); else offset = 0;
			// The offset becomes a PHP integer, so "5" becomes 5 and a non-numeric string becomes
			// 0.
			offset = Convert.ObjectToInteger(offset);
            // A negative offset is raised to 0. For example, limit(10, -5) stores offset 0 and
            // limit 10.
            if (PhpComparer.CompareOp(offset, 0, false) < 0) offset = 0;
			PhpArray query_2 = query.IsSet ? Operators.EnsureVariableIsArray(ref query.value) : Operators.EnsurePropertyIsArray(this, "query", ClassDescriptor);
            if (query_2 != null)
            {
                // A new pair replaces the old one, so each call overwrites both values. limit is
                // also turned into an integer, and it is not clamped.
                PhpArray limits = new PhpArray(0, 2);
                limits.SetArrayItemExact("offset", PhpVariable.Copy(offset, CopyReason.Assigned), 1082126080);
                limits.SetArrayItemExact("limit", Convert.ObjectToInteger(limit), 1180161543);
                query_2.SetArrayItemExact("limit", limits, 1180161543);
            }
			return this;
	}
	#endregion

	#region getLimit


	[SpecialName]
	public static object getLimit(object instance, PhpStack stack)
	{
		stack.CalleeName = "getLimit";
		Query instance_ = (Query)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return instance_.getLimit(context);
	}

	/// <summary>Used internally by the runtime library. Do not use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object getLimit(ScriptContext context)
	{
		DObject _ = this;
            // This returns the whole pair with its "offset" and "limit" keys, not a single number.
            return Operators.GetItemExact(QueryCallSites.QueryRead7.Target(QueryCallSites.QueryRead7, _), "limit", Operators.GetItemKinds.Get, 1180161543);
	}
	#endregion

	/// <summary>Used internally by the runtime library. Do not use.</summary>
	private static void __PopulateTypeDesc(PhpTypeDesc/*!*/ type)
	{
		// A flag value of 0 adds no member attributes. Each name is the PHP method name that the
		// runtime maps to the static stub beside it.
		type.AddMethod("select", 0, select);
		type.AddMethod("getSelect", 0, getSelect);
		type.AddMethod("from1", 0, from1);
		type.AddMethod("getfrom1", 0, getfrom1);
		// join and leftJoin are registered as Private, which matches their private C# stubs.
		type.AddMethod("join", PhpMemberAttributes.Private, join);
		type.AddMethod("leftJoin", PhpMemberAttributes.Private, leftJoin);
		type.AddMethod("innerJoin", 0, innerJoin);
		type.AddMethod("getJoin", 0, getJoin);
		type.AddMethod("where", 0, @where);
		type.AddMethod("getWhere", 0, getWhere);
		type.AddMethod("having", 0, having);
		type.AddMethod("orderBy", 0, orderBy);
		type.AddMethod("getOrder", 0, getOrder);
		type.AddMethod("groupBy", 0, groupBy);
		type.AddMethod("getGroupBy", 0, getGroupBy);
		type.AddMethod("limit", 0, limit);
		type.AddMethod("getLimit", 0, getLimit);
		// The query property is exposed as protected, with GetQuery and SetQuery as its accessors.
		type.AddProperty("query", PhpMemberAttributes.Protected, GetQuery, SetQuery);
	}

	internal static object GetQuery(object instance) { return ((Query)instance).query; }
	/// <summary>
	/// The assigned value is cast to PhpReference, so any other type throws InvalidCastException.
	/// </summary>
	internal static void SetQuery(object instance, object value) { ((Query)instance).query = (PhpReference)value; }
}
