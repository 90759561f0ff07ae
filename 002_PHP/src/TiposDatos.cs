/*
 * Declares eight string type tags, each equal to its own name, and registers them as PHP class
 * constants, so PHP code can read TiposDatos::ENTERO and similar. traspasoDao passes these values
 * to Columna to give the type of each mapped column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Library;
using PHP.Library.Data;
[Serializable]
[PHP.Core.ImplementsType()]
#pragma warning disable 109
public class TiposDatos : PhpObject
{
	/// <summary>
	/// The value of each constant is its name, so the literal "ENTERO" and TiposDatos.ENTERO are
	/// interchangeable.
	/// </summary>
	public const string ENTERO = "ENTERO";
	public const string FECHA = "FECHA";
	public const string CADENA = "CADENA";
	public const string CADENA_LANG = "CADENA_LANG";
	public const string DECIMAL = "DECIMAL";
	public const string BOOLEANO = "BOOLEANO";
	public const string ARRAYINT = "ARRAYINT";
	public const string TIMESTAMP = "TIMESTAMP";

	#region class DATA

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly new PhpTypeDesc/*!*/ TypeDescriptor = PhpTypeDesc.Create(typeof(TiposDatos).TypeHandle);

	#endregion
	#region class INITIALIZATION

	/// <summary>The class constructor (called e.g. on script load or library init.).</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public new static void __InitializeStaticFields(ScriptContext context) { }

	private void Initialize(ScriptContext context)
	{
	}
	
	#endregion

	#region Construction
	
	/// <summary>Constructs the object and initializes fields.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public TiposDatos(ScriptContext/*!*/ context, bool newInstance) : base(context, newInstance)
	{
		// The descriptor is assigned only for the exact type, which leaves a subclass's descriptor
		// in place.
		if (this.GetType() == typeof(TiposDatos)) this.typeDesc = TiposDatos.TypeDescriptor;
		Initialize(context);
		__InitializeStaticFields(context);
	}

	/// <summary>Constructor for deserialized instances.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected TiposDatos(System.Runtime.Serialization.SerializationInfo/*!*/ info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context) { __InitializeStaticFields(ScriptContext.CurrentContext); }

	/// <summary>Constructs the object and initializes it.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public TiposDatos(ScriptContext/*!*/ context, DTypeDesc caller)
		: this(context, true)
	{
		// The class defines no PHP constructor, so this path only removes the caller's stack
		// frame, which would otherwise be left on the stack.
		context.Stack.RemoveFrame();
	}

	#endregion

	#region class PopulateTypeDesc
	
	/// <summary>
	/// Publishes all eight constants under the same names; a constant added above but not listed
	/// here is not visible to PHP code.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	private new static void __PopulateTypeDesc(PhpTypeDesc/*!*/ typeDesc)
	{
		typeDesc.AddConstant("ENTERO", (object)TiposDatos.ENTERO);
		typeDesc.AddConstant("FECHA", (object)TiposDatos.FECHA);
		typeDesc.AddConstant("CADENA", (object)TiposDatos.CADENA);
		typeDesc.AddConstant("CADENA_LANG", (object)TiposDatos.CADENA_LANG);
		typeDesc.AddConstant("DECIMAL", (object)TiposDatos.DECIMAL);
		typeDesc.AddConstant("BOOLEANO", (object)TiposDatos.BOOLEANO);
		typeDesc.AddConstant("ARRAYINT", (object)TiposDatos.ARRAYINT);
		typeDesc.AddConstant("TIMESTAMP", (object)TiposDatos.TIMESTAMP);
	}

	#endregion

}
