/*
 * Defines a PHP-callable class whose listar method returns a fixed array of three opcionTipoDtoPHP
 * objects, and whose getDtoPHP method returns one new, empty opcionTipoDtoPHP. Each PHP-visible
 * method comes in two forms. A static form receives the instance and a PhpStack, reads any
 * argument, removes the stack frame and then calls the typed virtual form. __PopulateTypeDesc
 * registers the static forms by name with their visibility. The CLR constructors attach the shared
 * type descriptor, and only the constructor that takes a caller also runs the PHP __construct.
 */
using System;
using PHP.Core;

[System.Serializable]
[PHP.Core.ImplementsTypeAttribute]
public class OpcionTiposBean : PHP.Core.PhpObject {
	/// <summary>
	/// Descriptor built once from this class's type handle; constructors assign it to instances
	/// whose runtime type is exactly OpcionTiposBean.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static readonly PHP.Core.Reflection.PhpTypeDesc OpcionTiposBeanTypeDesc = PHP.Core.Reflection.PhpTypeDesc.Create(typeof(OpcionTiposBean).TypeHandle);

	/// <remarks>
	/// This method is invoked when the object is constructed by the keyword <c>new</c>.
	/// Drived class constructors must call this method explicitly.
	/// </remarks>
	[System.Runtime.CompilerServices.SpecialName]
	public static object __construct(object instance, PHP.Core.PhpStack stack) {
        // Stack-based entry point: it records the callee name, casts the instance and takes the
        // context before RemoveFrame discards the frame, then calls the typed overload with no PHP
        // arguments.
        stack.CalleeName = "__construct";
		OpcionTiposBean self = ((OpcionTiposBean)instance);
		ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return self.__construct(context);
	}

	/// <summary>
	/// Default CLR constructor.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public OpcionTiposBean(ScriptContext context, bool newInstance) : base(context, newInstance) {
		// The descriptor is assigned only when the runtime type is exactly this class, so a
		// derived class's constructor is left to set its own.
		if (this.GetType() == typeof(OpcionTiposBean)) this.typeDesc = OpcionTiposBeanTypeDesc;
		objectInitialized (context);
		__InitializeStaticFields (context); 
	}

	/// <summary>
	/// Deserialization receives no script context, so the static initialization runs against
	/// ScriptContext.CurrentContext.
	/// </summary>
	protected OpcionTiposBean (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)  { __InitializeStaticFields (PHP.Core.ScriptContext.CurrentContext); }

	/// <summary>
	/// Unlike the (context, bool) constructor, this one also runs the PHP constructor by passing
	/// itself through the static __construct wrapper on the context's stack.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public OpcionTiposBean(ScriptContext context, PHP.Core.Reflection.DTypeDesc caller) :
		this(context, true) { __construct(this, context.Stack); }

	/// <summary>
	/// Performs non-static initialization of objects when created either from within this assembly or externally.
	/// </summary>
	/// <param name="context">Active script context.</param>
	void objectInitialized(PHP.Core.ScriptContext context) {
	
	}

	//<generated>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void __InitializeStaticFields (PHP.Core.ScriptContext context) {
	}
	//</generated>

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	private static void __PopulateTypeDesc(PHP.Core.Reflection.PhpTypeDesc type) {
		// Each registered delegate points at the static stack-based wrapper rather than at the
		// typed overload; the names given here are the ones PHP code calls, and all six are
		// registered as public or as the constructor.
		type.AddMethod("__construct", PHP.Core.Reflection.PhpMemberAttributes.Constructor, new PHP.Core.RoutineDelegate(OpcionTiposBean.__construct));
		type.AddMethod("getDtoPHP", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(OpcionTiposBean.getDtoPHP));
		type.AddMethod("listar", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(OpcionTiposBean.listar));
		type.AddMethod("nuevo", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(OpcionTiposBean.nuevo));
		type.AddMethod("modificar", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(OpcionTiposBean.modificar));
		type.AddMethod("eliminar", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(OpcionTiposBean.eliminar));
	}

	/// <summary>
	/// This method is invoked when the object is constructed by the keyword <c>new</c>.
	/// Drived class constructors must call this method explicitly.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	 public virtual object __construct(PHP.Core.ScriptContext context) {
		return null;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object getDtoPHP(object instance, PHP.Core.PhpStack stack) {
        stack.CalleeName = "getDtoPHP";
		OpcionTiposBean self = ((OpcionTiposBean)instance);
		ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return self.getDtoPHP(context);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	 public virtual object getDtoPHP(PHP.Core.ScriptContext context) {
		// Creating the object runs only the CLR constructor, so __construct is then called
		// explicitly before the new object is returned.
		opcionTipoDtoPHP Object = new opcionTipoDtoPHP(context, true);
		Object.__construct(context);
		return (object)Object;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object listar(object instance, PHP.Core.PhpStack stack) {
        stack.CalleeName = "listar";
		OpcionTiposBean @this = ((OpcionTiposBean)instance);
		ScriptContext context = stack.Context;
		// The single PHP argument is read at position 1 before RemoveFrame pops the frame, because
		// it cannot be read after that.
		object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return @this.listar(context, DtoPHP);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	 public virtual object listar(PHP.Core.ScriptContext context, object DtoPHP) {
		// Builds the result one element at a time: for each index it creates and constructs an
		// opcionTipoDtoPHP, stores it, then sets Id, Codigo and Descripcion on the object at that
		// index.
		opcionTipoDtoPHP Object = (new opcionTipoDtoPHP(context, true));
		Object.__construct(context);
		object result = null;
		// result starts as null, and this PHP-style item assignment turns it into an array holding
		// the object at key 0.
		PHP.Core.Operators.SetItem((object)(Object), (int)(0), ref result);
		{
		PHP.Core.PhpArray var = PHP.Core.Operators.EnsureVariableIsArray(ref result);
		// Each property write fetches the array and the object at the index again, and it is
		// skipped when either one comes back null.
		if(var!=null)
		{
		PHP.Core.Reflection.DObject obj = var.EnsureItemIsObject((int)(0), context);
		if((obj!=null)) PHP.Core.Operators.SetObjectProperty(obj, "Id", 1, OpcionTiposBean.OpcionTiposBeanTypeDesc); }}
		{
		PHP.Core.PhpArray var = PHP.Core.Operators.EnsureVariableIsArray(ref result);
		if(var!=null)
		{
		PHP.Core.Reflection.DObject obj = var.EnsureItemIsObject((int)(0), context);
		if((obj!=null)) PHP.Core.Operators.SetObjectProperty(obj, "Codigo", "radio", OpcionTiposBean.OpcionTiposBeanTypeDesc); }}
		{
		PHP.Core.PhpArray var = PHP.Core.Operators.EnsureVariableIsArray(ref result);
		if(var!=null)
		{
		PHP.Core.Reflection.DObject obj = var.EnsureItemIsObject((int)(0), context);
		if((obj!=null)) PHP.Core.Operators.SetObjectProperty(obj, "Descripcion", "Opciones Excluyentes", OpcionTiposBean.OpcionTiposBeanTypeDesc); }}
		// Second element, traced: index 1 ends with Id 2, Codigo "select" and Descripcion "Lista
		// desplegable".
		opcionTipoDtoPHP Object1 = (new opcionTipoDtoPHP(context, true));
		Object1.__construct(context);
		PHP.Core.Operators.SetItem((object)(Object1), (int)(1), ref result);
		{
		PHP.Core.PhpArray var = PHP.Core.Operators.EnsureVariableIsArray(ref result);
		if(var!=null)
		{
		PHP.Core.Reflection.DObject obj = var.EnsureItemIsObject((int)(1), context);
		if((obj!=null)) PHP.Core.Operators.SetObjectProperty(obj, "Id", 2, OpcionTiposBean.OpcionTiposBeanTypeDesc); }}
		{
		PHP.Core.PhpArray var = PHP.Core.Operators.EnsureVariableIsArray(ref result);
		if(var!=null)
		{
		PHP.Core.Reflection.DObject obj = var.EnsureItemIsObject((int)(1), context);
		if((obj!=null)) PHP.Core.Operators.SetObjectProperty(obj, "Codigo", "select", OpcionTiposBean.OpcionTiposBeanTypeDesc); }}
		{
		PHP.Core.PhpArray var = PHP.Core.Operators.EnsureVariableIsArray(ref result);
		if(var!=null)
		{
		PHP.Core.Reflection.DObject obj = var.EnsureItemIsObject((int)(1), context);
		if((obj!=null)) PHP.Core.Operators.SetObjectProperty(obj, "Descripcion", "Lista desplegable", OpcionTiposBean.OpcionTiposBeanTypeDesc); }}
		// Third element: index 2 ends with Id 3, Codigo "color" and Descripcion "Color".
		opcionTipoDtoPHP Object2 = (new opcionTipoDtoPHP(context, true));
		Object2.__construct(context);
		PHP.Core.Operators.SetItem((object)(Object2), (int)(2), ref result);
		{
		PHP.Core.PhpArray var = PHP.Core.Operators.EnsureVariableIsArray(ref result);
		if(var!=null)
		{
		PHP.Core.Reflection.DObject obj = var.EnsureItemIsObject((int)(2), context);
		if((obj!=null)) PHP.Core.Operators.SetObjectProperty(obj, "Id", 3, OpcionTiposBean.OpcionTiposBeanTypeDesc); }}
		{
		PHP.Core.PhpArray var = PHP.Core.Operators.EnsureVariableIsArray(ref result);
		if(var!=null)
		{
		PHP.Core.Reflection.DObject obj = var.EnsureItemIsObject((int)(2), context);
		if((obj!=null)) PHP.Core.Operators.SetObjectProperty(obj, "Codigo", "color", OpcionTiposBean.OpcionTiposBeanTypeDesc); }}
		{
		PHP.Core.PhpArray var = PHP.Core.Operators.EnsureVariableIsArray(ref result);
		if(var!=null)
		{
		PHP.Core.Reflection.DObject obj = var.EnsureItemIsObject((int)(2), context);
		if((obj!=null)) PHP.Core.Operators.SetObjectProperty(obj, "Descripcion", "Color", OpcionTiposBean.OpcionTiposBeanTypeDesc); }}
		// The array returned has integer keys 0, 1 and 2, with Id values 1, 2 and 3 in that order.
		return (object)result;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object nuevo(object instance, PHP.Core.PhpStack stack) {
        // Same wrapper pattern as listar: the argument is read at position 1, the frame is
        // removed, and the call goes to the typed overload.
        stack.CalleeName = "nuevo";
		OpcionTiposBean @this = ((OpcionTiposBean)instance);
		ScriptContext context = stack.Context;
		object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return @this.nuevo(context, DtoPHP);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	 public virtual object nuevo(PHP.Core.ScriptContext context, object DtoPHP) {
		return null;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object modificar(object instance, PHP.Core.PhpStack stack) {
        stack.CalleeName = "modificar";
		OpcionTiposBean @this = ((OpcionTiposBean)instance);
		ScriptContext context = stack.Context;
		object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return @this.modificar(context, DtoPHP);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	 public virtual object modificar(PHP.Core.ScriptContext context, object DtoPHP) {
		return null;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object eliminar(object instance, PHP.Core.PhpStack stack) {
        stack.CalleeName = "eliminar";
		OpcionTiposBean @this = ((OpcionTiposBean)instance);
		ScriptContext context = stack.Context;
		object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return @this.eliminar(context, DtoPHP);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	 public virtual object eliminar(PHP.Core.ScriptContext context, object DtoPHP) {
		return null;
	}
}
