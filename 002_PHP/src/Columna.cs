/*
 * Defines two PHP classes. Columna holds public campo and tipo values, set by its two-argument
 * __construct. Valor extends Columna with a public valor, and its constructor takes an existing
 * Columna in place of separate campo and tipo. It reads those two properties from the given object
 * through ValorCallSites getters, passes them to Columna's constructor, then stores valor. Each
 * class keeps its own type descriptor and its own private InitializeFields, so building a Valor
 * runs Columna's field setup first and then its own.
 */
using System;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Library;

#pragma warning disable 109

[System.Serializable]
[ImplementsType]
public class Columna : PhpObject
{
	#region Fields (1) 

	/// <summary>Used to retrieve type information for this class.</summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc/*!*/ ClassDesc;

	#endregion

	#region Fields (2) 

	/// <summary>Cross reference to field "tpvLib.Columna.campo".</summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public PhpReference campo;

	/// <summary>Cross reference to field "tpvLib.Columna.tipo".</summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public PhpReference tipo;

	#endregion Fields

	#region Methods (2) 

	[System.Runtime.CompilerServices.SpecialName]
	public static object __construct(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "__construct";

		Columna obj = ((Columna)instance);
		ScriptContext/*!*/ context = stack.Context;
		// Slots 1 and 2 follow PHP argument order, campo then tipo; both are read before
		// RemoveFrame discards the frame.
		object campo = (object)stack.PeekValue(1);
		object tipo = (object)stack.PeekValue(2);
		stack.RemoveFrame();

		return obj.__construct(context, campo, tipo);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual object __construct(ScriptContext/*!*/ context, object campo, object tipo)
	{
		#region Argument Copying/Retreiving

		// Arguments are copied once on entry and again with Assigned when stored, following PHP
		// by-value assignment.
		campo = PhpVariable.Copy(campo, CopyReason.PassedByCopy);
		tipo = PhpVariable.Copy(tipo, CopyReason.PassedByCopy);

		#endregion

		// Both writes go through the references created in InitializeFields, with
		// Columna.ClassDesc as the calling class.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(campo, CopyReason.Assigned), this, this.campo, "campo", Columna.ClassDesc);
		Operators.SetObjectFieldDirect(PhpVariable.Copy(tipo, CopyReason.Assigned), this, this.tipo, "tipo", Columna.ClassDesc);
		return null;
	}
	#endregion Methods

	#region Constructors (3) 

	static Columna()
	{
		// Builds the Columna descriptor once from the type handle; Valor builds its own
		// separately.
		ClassDesc = PhpTypeDesc.Create(typeof(Columna).TypeHandle);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext/*!*/ context)
	{
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public Columna(ScriptContext/*!*/context, bool newInstance)
		: base(context, newInstance)
	{
		// Only an exact Columna takes Columna.ClassDesc. For a Valor the test fails here, and
		// Valor's constructor assigns Valor.ClassDesc2 afterwards.
		if (this.GetType() == typeof(Columna)) this.typeDesc = Columna.ClassDesc;
		// This InitializeFields is private to Columna, so it sets up only campo and tipo; Valor
		// runs its own for valor.
		InitializeFields(context);
		__InitializeStaticFields(context);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public Columna(ScriptContext/*!*/ context, PHP.Core.Reflection.DTypeDesc caller)
		: this(context, true)
	{
		// Runs the PHP constructor through the static stub, which reads campo and tipo from the
		// frame the caller pushed.
		__construct(this, context.Stack);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	protected Columna(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context)
	{
		__InitializeStaticFields(PHP.Core.ScriptContext.CurrentContext);
	}

	/// <summary>Initializes fields to their initial values. To be called from ctors only.</summary>
	private void InitializeFields(PHP.Core.ScriptContext/*!*/context)
	{

		// Both fields start as empty smart references, so SetObjectFieldDirect always has a
		// reference to write through.
		this.campo = new PhpSmartReference();
		this.tipo = new PhpSmartReference();
	}

	#endregion

	#region Type Declaration

	private static void __PopulateTypeDesc(PhpTypeDesc/*!*/ type)
	{
		#region Description of the Type

		type.AddMethod("__construct", PhpMemberAttributes.Constructor, new PHP.Core.RoutineDelegate(Columna.__construct));
		// Both properties are public, and their accessors exchange the PhpReference objects
		// themselves.
		type.AddProperty("campo", PhpMemberAttributes.Public, new PHP.Core.GetterDelegate(Columna.GetCampo), new PHP.Core.SetterDelegate(Columna.SetCampo));
		type.AddProperty("tipo", PhpMemberAttributes.Public, new PHP.Core.GetterDelegate(Columna.GetTipo), new PHP.Core.SetterDelegate(Columna.SetTipo));
		#endregion
	}

	/// <summary>Cross reference to property "tpvLib.Columna.campo".</summary>
	internal static object GetCampo(object/*!*/ instance)
	{
		return ((Columna)instance).campo;
	}

	/// <summary>Cross reference to property "tpvLib.Columna.campo".</summary>
	internal static void SetCampo(object/*!*/ instance, object value)
	{
		((Columna)instance).campo = (PhpReference)value;
	}

	/// <summary>Cross reference to property "tpvLib.Columna.tipo".</summary>
	internal static object GetTipo(object/*!*/ instance)
	{
		return ((Columna)instance).tipo;
	}

	/// <summary>Cross reference to property "tpvLib.Columna.tipo".</summary>
	internal static void SetTipo(object/*!*/ instance, object value)
	{
		((Columna)instance).tipo = (PhpReference)value;
	}

	#endregion Type Declaration
};

/// <summary>
/// Adds valor to Columna. Because the inherited static name ClassDesc already belongs to Columna,
/// Valor's own descriptor is held in ClassDesc2.
/// </summary>
[System.Serializable]
[ImplementsType]
public class Valor : Columna
{
	#region Fields (1) 

	/// <summary>Used to retrieve type information for this class.</summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc/*!*/ ClassDesc2;

	#endregion

	#region Fields (1) 

	/// <summary>Cross reference to field "tpvLib.Valor.valor".</summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public PhpReference valor;

	#endregion Fields

	#region Methods (2) 

	[System.Runtime.CompilerServices.SpecialName]
	public static new object __construct(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "__construct";

		Valor obj = ((Valor)instance);
		ScriptContext/*!*/ context = stack.Context;
		// Slot 1 is the source Columna object and slot 2 the valor value.
		object columna = (object)stack.PeekValue(1);
		object valor = (object)stack.PeekValue(2);
		stack.RemoveFrame();

		return obj.__construct(context, columna, valor);
	}

	/// <summary>
	/// Overrides Columna's three-parameter __construct, so the second parameter is the source
	/// Columna and the third is valor. A call made through a Columna-typed reference with (campo,
	/// tipo) on a Valor lands here.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object __construct(ScriptContext/*!*/ context, [DTypeSpec(3, 33554476)]object columna, object valor)
	{
		#region Argument Copying/Retreiving

		columna = PhpVariable.Copy(columna, CopyReason.PassedByCopy);

		valor = PhpVariable.Copy(valor, CopyReason.PassedByCopy);

		#endregion

		#region Argument Check


		// A Valor also passes this check, since it derives from Columna; null and any other value
		// are reported as the wrong type.
		if (!(columna is Columna))
		{
			PhpException.InvalidArgumentType("columna", "Columna");
		}

		#endregion

		// Reads campo and tipo off the given object through the two ValorCallSites getters and
		// hands them to Columna's instance constructor, which copies and stores them on this
		// object. Example: a Columna built with ("id", "int") gives the new Valor campo "id" and
		// tipo "int".
		base.__construct(context, ValorCallSites.CampoValorGetter.Target(ValorCallSites.CampoValorGetter, columna), ValorCallSites.TipoValorGetter.Target(ValorCallSites.TipoValorGetter, columna));

		// valor is stored after the base call, using Valor.ClassDesc2 as the calling class.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(valor, CopyReason.Assigned), this, this.valor, "valor", Valor.ClassDesc2);
		return null;
	}
	#endregion Methods

	#region Constructors (3) 

	static Valor()
	{
		ClassDesc2 = PhpTypeDesc.Create(typeof(Valor).TypeHandle);
	}

	/// <summary>
	/// new hides Columna's empty method of the same name; both are called while a Valor is
	/// constructed.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static new void __InitializeStaticFields(ScriptContext/*!*/ context)
	{
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public Valor(ScriptContext/*!*/context, bool newInstance)
		: base(context, newInstance)
	{
		// Assigns Valor's descriptor after Columna's constructor has skipped its own assignment.
		if (this.GetType() == typeof(Valor)) this.typeDesc = Valor.ClassDesc2;
		InitializeFields(context);
		__InitializeStaticFields(context);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public Valor(ScriptContext/*!*/ context, PHP.Core.Reflection.DTypeDesc caller)
		: this(context, true)
	{
		// The chain this(context, true) reaches Columna's bool constructor, which never invokes
		// __construct. The PHP constructor therefore runs once, here, through Valor's stub.
		__construct(this, context.Stack);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	protected Valor(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context)
	{
		// Deserialization skips InitializeFields at both levels; only the empty static initializer
		// runs.
		__InitializeStaticFields(PHP.Core.ScriptContext.CurrentContext);
	}

	/// <summary>Initializes fields to their initial values. To be called from ctors only.</summary>
	private void InitializeFields(PHP.Core.ScriptContext/*!*/context)
	{


		// Columna's fields were already set up by the base constructor; only valor is added here.
		this.valor = new PhpSmartReference();
	}

	#endregion

	#region Type Declaration

	/// <summary>
	/// Registers only Valor's constructor and valor; campo and tipo are not listed again here.
	/// </summary>
	private static new void __PopulateTypeDesc(PhpTypeDesc/*!*/ type)
	{
		#region Description of the Type

		type.AddMethod("__construct", PhpMemberAttributes.Constructor, new PHP.Core.RoutineDelegate(Valor.__construct));
		type.AddProperty("valor", PhpMemberAttributes.Public, new PHP.Core.GetterDelegate(Valor.GetValor), new PHP.Core.SetterDelegate(Valor.SetValor));
		#endregion
	}

	/// <summary>Cross reference to property "tpvLib.Valor.valor".</summary>
	internal static object GetValor(object/*!*/ instance)
	{
		// Returns the reference object, not the value it holds.
		return ((Valor)instance).valor;
	}

	/// <summary>Cross reference to property "tpvLib.Valor.valor".</summary>
	internal static void SetValor(object/*!*/ instance, object value)
	{
		((Valor)instance).valor = (PhpReference)value;
	}

	#endregion Type Declaration
};
