/*
 * Update collects the parts of an update statement in one protected PHP array, query, which holds
 * a "from" string and two lists, "values" and "where". The from1, values and where methods write
 * into that array and return the object itself, so calls can be chained. The getfrom1, getValues
 * and getWhere methods read the matching entry back. Each PHP-visible method has a static overload
 * that takes its arguments off the PhpStack, removes the frame and calls the typed instance
 * overload. __PopulateTypeDesc registers those static overloads, plus the query getter and setter,
 * under their PHP names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ComponentModel;

using PHP;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Library;

[Serializable]
[ImplementsType]
public class Update : PhpObject {
	/// <summary>
	/// Holds the array built in InitializeFields. Writers go through query.value when the reference
	/// is set, and otherwise resolve the property by name.
	/// </summary>
	[PhpHasInitValue]
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected /*private*/ PhpReference query;
	#region from1
	[SpecialName]
	public static new object from1(object instance, PhpStack stack){
        stack.CalleeName = "from1";
        Update phpThis = (Update)instance;
        ScriptContext context = stack.Context;
        object table = stack.PeekValue(1);
        stack.RemoveFrame();
        return phpThis.from1(context,table);
    }
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object from1(ScriptContext __php_ctx, object table) {
	table = PhpVariable.Copy(table, CopyReason.PassedByCopy);
	// When query is set, its value is turned into an array in place; otherwise the "query"
	// property is looked up on this object through UpdateTypeInfo. A null result makes the next
	// line do nothing.
	PhpArray queryArray = query.IsSet ? Operators.EnsureVariableIsArray(ref query.value) : Operators.EnsurePropertyIsArray(this, "query", UpdateTypeInfo);
	// Overwrites "from" rather than appending, so calling from1 twice keeps only the last table.
	// The number beside the key is the one paired with "from" in InitializeFields and getfrom1.
	queryArray?.SetArrayItemExact("from", PhpVariable.Copy(table, CopyReason.Assigned), -1539111511);
	
	return this;
}
	#endregion from1
	#region values
	[SpecialName]
	public static new object values(object instance, PhpStack stack){
        stack.CalleeName = "values";
        Update phpThis = (Update)instance;
        ScriptContext context = stack.Context;
        object valor = stack.PeekValue(1);
        stack.RemoveFrame();
        return phpThis.values(context,valor);
    }
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object values(ScriptContext __php_ctx, [DTypeSpec(3, 33554477)] object valor) {
	valor = PhpVariable.Copy(valor, CopyReason.PassedByCopy);
	// An argument that is not a Valor is reported through PhpException.InvalidArgumentType.
	if(!(valor is Valor)) PhpException.InvalidArgumentType("valor", "Valor");
	PhpArray queryArray = query.IsSet ? Operators.EnsureVariableIsArray(ref query.value) : Operators.EnsurePropertyIsArray(this, "query", UpdateTypeInfo);
	if(queryArray != null) {
		// EnsureItemIsArray returns the nested "values" array, and SetArrayItem with no key
		// appends to it. Two calls with v1 and v2 leave values as [0 => v1, 1 => v2].
		queryArray = queryArray.EnsureItemIsArray("values");
		queryArray?.SetArrayItem(PhpVariable.Copy(valor, CopyReason.Assigned));
	}
	
	return this;
}
	#endregion values
	#region getfrom1
	[SpecialName]
	public static new object getfrom1(object instance, PhpStack stack){
        stack.CalleeName = "getfrom1";
        Update phpThis = (Update)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return phpThis.getfrom1(context);
    }
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object getfrom1(ScriptContext __php_ctx) {
	// Reads query through a binder and returns its "from" entry. Before any from1 call, this is
	// the empty string set in InitializeFields.
	return Operators.GetItemExact(UpdateQueryBinders.QueryProperty.Target.Invoke(UpdateQueryBinders.QueryProperty, this), "from", Operators.GetItemKinds.Get, -1539111511);
}
	#endregion getfrom1
	#region getValues
	[SpecialName]
	public static new object getValues(object instance, PhpStack stack){
        stack.CalleeName = "getValues";
        Update phpThis = (Update)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return phpThis.getValues(context);
    }
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object getValues(ScriptContext __php_ctx) {
	// Returns the "values" list, which stays an empty array until values is called.
	return Operators.GetItemExact(UpdateQueryBinders.QueryPropertySecond.Target.Invoke(UpdateQueryBinders.QueryPropertySecond, this), "values", Operators.GetItemKinds.Get, -796040807);
}
	#endregion getValues
	#region where
	[SpecialName]
	public static new object where(object instance, PhpStack stack){
        stack.CalleeName = "where";
        Update phpThis = (Update)instance;
        ScriptContext context = stack.Context;
        object dato = stack.PeekValue(1);
        stack.RemoveFrame();
        return phpThis.where(context,dato);
    }
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object where(ScriptContext __php_ctx, [DTypeSpec(3, 33554477)] object dato) {
	dato = PhpVariable.Copy(dato, CopyReason.PassedByCopy);
	if(!(dato is Valor)) PhpException.InvalidArgumentType("dato", "Valor");
	PhpArray queryArray = query.IsSet ? Operators.EnsureVariableIsArray(ref query.value) : Operators.EnsurePropertyIsArray(this, "query", UpdateTypeInfo);
	if(queryArray != null) {
		queryArray = queryArray.EnsureItemIsArray("where");
		queryArray?.SetArrayItem(PhpVariable.Copy(dato, CopyReason.Assigned));
	}
	
	return this;
}
	#endregion where
	#region getWhere
	[SpecialName]
	public static new object getWhere(object instance, PhpStack stack){
        stack.CalleeName = "getWhere";
        Update phpThis = (Update)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return phpThis.getWhere(context);
    }
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object getWhere(ScriptContext __php_ctx) {
	// Returns the accumulated "where" list, which is empty on a fresh object.
	return Operators.GetItemExact(UpdateQueryBinders.QueryPropertyThird.Target.Invoke(UpdateQueryBinders.QueryPropertyThird, this), "where", Operators.GetItemKinds.Get, 729250605);
}
	#endregion getWhere
	#region Initializers
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc UpdateTypeInfo;
	
	static Update() { UpdateTypeInfo = PhpTypeDesc.Create(typeof(Update).TypeHandle); }
	
	[EditorBrowsable(EditorBrowsableState.Never)]
    public new static void __InitializeStaticFields(ScriptContext context ) {
    }
	[EditorBrowsable(EditorBrowsableState.Never)]
	public Update(ScriptContext context, bool newInstance) : base(context, newInstance) {
		// typeDesc is set only when the runtime type is exactly Update, so a subclass keeps its
		// own descriptor.
		if (this.GetType() == typeof(Update)) typeDesc = UpdateTypeInfo;InitializeFields(context);__InitializeStaticFields(context);}
	[EditorBrowsable(EditorBrowsableState.Never)]
	public Update(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); }
	/// <summary>
	/// The deserialization path runs only the static initializer, not InitializeFields, so query is
	/// not rebuilt here.
	/// </summary>
	protected Update(SerializationInfo info, StreamingContext context) : base(info, context) { __InitializeStaticFields(ScriptContext.CurrentContext);}

	private void InitializeFields(ScriptContext context)
{
Update @this = this;
// Builds the default query: values and where as empty arrays, and from as the empty string. Each
// key carries the same number wherever that key is read or written.
PhpArray initialQuery = new PhpArray(0,3);
initialQuery.SetArrayItemExact("values", new PhpArray(0,0), -796040807);
initialQuery.SetArrayItemExact("from", "", -1539111511);
initialQuery.SetArrayItemExact("where", new PhpArray(0,0), 729250605);
@this.query= new PhpSmartReference(initialQuery);}
	#endregion Initializers
	#region TypeDesc
	private static void __PopulateTypeDesc(PhpTypeDesc t) {
	
	t.AddMethod("from1", PhpMemberAttributes.Public, new RoutineDelegate(from1));
	
	t.AddMethod("values", PhpMemberAttributes.Public, new RoutineDelegate(values));
	
	t.AddMethod("getfrom1", PhpMemberAttributes.Public, new RoutineDelegate(getfrom1));
	
	t.AddMethod("getValues", PhpMemberAttributes.Public, new RoutineDelegate(getValues));
	
	t.AddMethod("where", PhpMemberAttributes.Public, new RoutineDelegate(where));
	
	t.AddMethod("getWhere", PhpMemberAttributes.Public, new RoutineDelegate(getWhere));
	
	// query is exposed to the runtime as protected, with ReadQuery and WriteQuery as its
	// accessors.
	t.AddProperty("query", PhpMemberAttributes.Protected,new GetterDelegate(ReadQuery), new SetterDelegate(WriteQuery));}
	
	/// <summary>Getter method of query property.</summary>
	internal static object ReadQuery(object instance) { return ((Update)instance).query; }
	
	/// <summary>Setter method of query property.</summary>
	internal static void WriteQuery(object instance, object value) { ((Update)instance).query = (PhpReference)value; }
	#endregion TypeDesc
}
