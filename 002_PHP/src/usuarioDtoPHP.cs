using System;
using System.Collections.Generic;
using System.Linq;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Library;
using PHP.Library.Data;
using PHP.Library.SPL;
using PHP.Library.Xml;
using System.ComponentModel;

/// <summary>
/// O arquivo dao/usuarioDto.class.php contém a definição da classe <see cref="usuarioDtoPHP"/>.
/// </summary>
[Serializable]
[ImplementsType]
public class usuarioDtoPHP : objetoDtoPHP
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Id;

	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Usuario;

	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Clave;

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc Descriptor;

	/// <summary>
	/// Builds the type descriptor once per type, before any instance exists, so constructors and
	/// field accessors can all share it.
	/// </summary>
	static usuarioDtoPHP()
	{
		Descriptor = PhpTypeDesc.Create(typeof(usuarioDtoPHP).TypeHandle);
	}

	#region PHP Constructors

	/// <summary>
	/// Called when creating a new instance of a class.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public usuarioDtoPHP(ScriptContext context, bool newInstance)
		: base(context, newInstance)
	{
		// Only the exact type takes this descriptor; a subclass keeps the one its own constructor
		// sets, so PHP reflection reports the real runtime class.
		if (this.GetType() == typeof(usuarioDtoPHP)) this.typeDesc = usuarioDtoPHP.Descriptor;
		// Fields get fresh references before the static initializer runs, so no accessor ever sees
		// a null PhpReference.
		InitFields(context);
		__InitializeStaticFields(context);
	}

	/// <summary>
	/// Called when creating a new instance of a class from a diferent assembly.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public usuarioDtoPHP(ScriptContext context, DTypeDesc caller)
		: this(context, true)
	{
		// Cross-assembly creation runs the PHP constructor on the current stack frame after the
		// fields have been set up by the chained constructor.
		__construct(this, context.Stack);

	}


	// deserialization constructor
	protected usuarioDtoPHP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context)
	{
		// Deserialization skips InitFields, because the base restores the field values; only the
		// static part is set up again, on the current script context.
		__InitializeStaticFields(PHP.Core.ScriptContext.CurrentContext);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	private void InitFields(ScriptContext context)
	{
		this.Id = new PhpSmartReference();
		this.Usuario = new PhpSmartReference();
		this.Clave = new PhpSmartReference();
	}

	#endregion








	[EditorBrowsable(EditorBrowsableState.Never)]
	public new static void __InitializeStaticFields(ScriptContext context)
	{
	}

	/// <summary>
	/// Registers the PHP-visible methods and properties; a name left out here cannot be called or
	/// read from PHP by name.
	/// </summary>
	private static void __PopulateTypeDesc(PhpTypeDesc desc)
	{
		desc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
		desc.AddMethod("getId", PhpMemberAttributes.Public, new RoutineDelegate(getId));
		desc.AddMethod("setId", PhpMemberAttributes.Public, new RoutineDelegate(setId));
		desc.AddMethod("getNodoLista", PhpMemberAttributes.Public, new RoutineDelegate(getNodoLista));
		desc.AddMethod("getNodoObjeto", PhpMemberAttributes.Public, new RoutineDelegate(getNodoObjeto));
		desc.AddMethod("loadXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(loadXmlVS));
		desc.AddMethod("toXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(toXmlVS));
		desc.AddProperty("Id", PhpMemberAttributes.Public, new GetterDelegate(ReadId), new SetterDelegate(WriteId));
		desc.AddProperty("Usuario", PhpMemberAttributes.Public, new GetterDelegate(ReadUsuario), new SetterDelegate(WriteUsuario));
		desc.AddProperty("Clave", PhpMemberAttributes.Public, new GetterDelegate(ReadClave), new SetterDelegate(WriteClave));
	}

	/// <summary>
	/// Returns the reference itself, not its value, so the caller can write through it.
	/// </summary>
	internal static object ReadId(object instance)
	{
		return ((usuarioDtoPHP)instance).Id;
	}

	/// <summary>
	/// The cast throws InvalidCastException for anything that is not a PhpReference.
	/// </summary>
	internal static void WriteId(object instance, object value)
	{
		((usuarioDtoPHP)instance).Id = (PhpReference)value;
	}

	internal static object ReadUsuario(object instance)
	{
		return ((usuarioDtoPHP)instance).Usuario;
	}

	internal static void WriteUsuario(object instance, object value)
	{
		((usuarioDtoPHP)instance).Usuario = (PhpReference)value;
	}

	internal static object ReadClave(object instance)
	{
		return ((usuarioDtoPHP)instance).Clave;
	}

	internal static void WriteClave(object instance, object value)
	{
		((usuarioDtoPHP)instance).Clave = (PhpReference)value;
	}

	#region __construct

	/// <summary>
	/// Gets called on new instantiation.
	/// </summary>
	/// <param name="stack"></param>
	/// <returns></returns>
	[System.Runtime.CompilerServices.SpecialName]
	public static new object __construct(object instance, PhpStack stack)
	{
		// Each stub names the callee, reads its arguments while the frame is still present, and
		// removes the frame before the instance method runs; a peek after RemoveFrame would read
		// the caller's data.
		stack.CalleeName = "__construct";
		usuarioDtoPHP phpThis = (usuarioDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return phpThis.__construct(context);
	}

	/// <summary>
	/// Overridden methods do nothing.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object   __construct(ScriptContext context)
	{
 
{
		return null;
	}

	}

	#endregion


	#region getId

	/// <summary>
	/// Overrides the original implementation of <c>getId</c> if such exists.
	/// </summary>
	/// <param name="stack"></param>
	/// <returns></returns>
	[System.Runtime.CompilerServices.SpecialName]
	public static new object getId(object instance, PhpStack stack)
	{
		stack.CalleeName = "getId";
		usuarioDtoPHP phpThis = (usuarioDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return phpThis.getId(context);
	}

	/// <summary>
	/// <c>
	/// function getId(){return $this->Id;		}</c>
	/// </summary>
	/// <returns>(mixed) A value copy of <c>$this->Id</c>.
	/// Returns a copy of the value because a shared reference could be eventually leaked.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object   getId(ScriptContext context)
	{
 
{
		// The false flag reads the value without marking the field for a quiet read, so an unset
		// Id is reported as in ordinary PHP.
		return Operators.GetObjectFieldDirect(this, this.Id, "Id", usuarioDtoPHP.Descriptor, false);
	}

	}

	#endregion


	#region setId

	/// <summary>
	/// Overrides the original implementation of <c>setId</c> if such exists.
	/// </summary>
	/// <param name="stack"></param>
	/// <returns></returns>
	[System.Runtime.CompilerServices.SpecialName]
	public static new object setId(object instance, PhpStack stack)
	{
		stack.CalleeName = "setId";
		usuarioDtoPHP phpThis = (usuarioDtoPHP)instance;
		ScriptContext context = stack.Context;
		// Argument 1 is the first PHP argument; a missing one comes back as PHP null.
		object /*int*/ id = stack.PeekValue(1);
		stack.RemoveFrame();
		return phpThis.setId(context, id);
	}

	/// <summary>
	/// <code>function setId( $id )
	/// {
	///	$this->Id	= $id;
	///
	///	return;
	///}</code>
	/// </summary>
	/// <returns>(mixed) Nothing.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object   setId(ScriptContext context,   object /*int*/  id)
	{
 
{
		// Two copies mirror PHP semantics: one for passing by value, one for the assignment, so an
		// array passed in is never shared with the caller.
		id = PHP.Core.PhpVariable.Copy(id, PHP.Core.CopyReason.PassedByCopy);
		Operators.SetObjectFieldDirect(PHP.Core.PhpVariable.Copy(id, PHP.Core.CopyReason.Assigned), this, this.@Id, "Id", usuarioDtoPHP.Descriptor);
		return null;
	}

	}

	#endregion


	#region getNodoLista

	/// <summary>
	/// Overrides the original implementation of <c>getNodoLista</c> if such exists.
	/// </summary>
	/// <param name="stack"></param>
	/// <returns></returns>
	[System.Runtime.CompilerServices.SpecialName]
	public static new object getNodoLista(object instance, PhpStack stack)
	{
		stack.CalleeName = "getNodoLista";
		usuarioDtoPHP phpThis = (usuarioDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return phpThis.getNodoLista(context);
	}

	/// <summary>
	/// <c>
	/// function getNodoLista(){return &quot;ArrayOfUsuarioDtoPHP&quot;;		}</c>
	/// </summary>
	/// <returns>(string) Evaluation result.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object   getNodoLista(ScriptContext context)
	{
 
{
		// This name and the one from getNodoObjeto are XML element names; they must match what the
		// readers and writers of the list XML expect.
		return "ArrayOfUsuarioDtoPHP";
	}

	}

	#endregion


	#region getNodoObjeto

	/// <summary>
	/// Overrides the original implementation of <c>getNodoObjeto</c> if such exists.
	/// </summary>
	/// <param name="stack"></param>
	/// <returns></returns>
	[System.Runtime.CompilerServices.SpecialName]
	public static new object getNodoObjeto(object instance, PhpStack stack)
	{
		stack.CalleeName = "getNodoObjeto";
		usuarioDtoPHP phpThis = (usuarioDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return phpThis.getNodoObjeto(context);
	}

	/// <summary>
	/// <c>
	/// function getNodoObjeto(){		return &quot;usuarioDtoPHP&quot;;	}</c>
	/// </summary>
	/// <returns>(string) Evaluation result.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object   getNodoObjeto(ScriptContext context)
	{
 
{
		return "usuarioDtoPHP";
	}

	}

	#endregion


	#region loadXmlVS

	/// <summary>
	/// Overrides the original implementation of <c>loadXmlVS</c> if such exists.
	/// </summary>
	/// <param name="stack"></param>
	/// <returns></returns>
	[System.Runtime.CompilerServices.SpecialName]
	public static new object loadXmlVS(object instance, PhpStack stack)
	{
		stack.CalleeName = "loadXmlVS";
		usuarioDtoPHP phpThis = (usuarioDtoPHP)instance;
		ScriptContext context = stack.Context;
		object /*SimpleXMLElement*/ xml = stack.PeekValue(1);
		stack.RemoveFrame();
		return phpThis.loadXmlVS(context, xml);
	}

	/// <summary>The client's field the first version lacks: an administrator (uc_tickets lets only them change a ticket's user).</summary>
	protected override string[] Campos { get { return new[] { "EsAdmin:BOOLEANO" }; } }

	/// <summary>
	/// <code>function loadXmlVS( $xml )
	/// {
	///	($xml-&gt;Id	== &quot;&quot; ) ? $this-&gt;Id	= null : $this-&gt;Id	= (int) $xml-&gt;Id;
	///	($xml-&gt;Usuario	== &quot;&quot; ) ? $this-&gt;Usuario	= null : $this-&gt;Usuario	= (string) $xml-&gt;Usuario;
	///	($xml-&gt;Clave	== &quot;&quot; ) ? $this-&gt;Clave	= null : $this-&gt;Clave	= (string) $xml-&gt;Clave;
	///
	///	return;
	///}</code>
	/// </summary>
	/// <param name="xml"></param>
	/// <returns>(mixed) Nothing.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object   loadXmlVS(ScriptContext context,  object xml)
	{
 
{
		// Works on a copy of the argument so that reading it cannot change the caller's variable.
		xml = PhpVariable.Copy(xml, CopyReason.PassedByCopy);
		
		// An empty or missing Id node becomes null instead of 0; any other text goes through PHP
		// integer conversion, so "12abc" gives 12 and "abc" gives 0.
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(UsuarioDtoBinders.IdProperty.Target(UsuarioDtoBinders.IdProperty, xml)), "") ? null
		: (object)PHP.Core.Convert.ObjectToInteger(UsuarioDtoBinders.IdPropertySecond.Target(UsuarioDtoBinders.IdPropertySecond, xml)), this, this.@Id, "Id", usuarioDtoPHP.Descriptor);
		
		
		
		// Same rule for the user name: an empty node gives null, otherwise the node text as a
		// string.
		Operators.SetObjectFieldDirect(
		PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(UsuarioDtoBinders.UsuarioProperty.Target(UsuarioDtoBinders.UsuarioProperty, xml)), "") ? (string)null
		: PHP.Core.Convert.ObjectToString(UsuarioDtoBinders.UsuarioPropertySecond.Target(UsuarioDtoBinders.UsuarioPropertySecond, xml)),
		this, this.Usuario, "Usuario", usuarioDtoPHP.Descriptor);
		
		
		
		// The password follows the same rule, so a blank password is stored as null, not as an
		// empty string.
		Operators.SetObjectFieldDirect(
		PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(UsuarioDtoBinders.ClaveProperty.Target(UsuarioDtoBinders.ClaveProperty, xml)), "") ? (string)null
		: PHP.Core.Convert.ObjectToString(UsuarioDtoBinders.ClavePropertySecond.Target(UsuarioDtoBinders.ClavePropertySecond, xml)),
		this, this.Clave, "Clave", usuarioDtoPHP.Descriptor);
		
		// The fields of Campos.
		base.loadXmlVS(context, xml);
		
		return null;
	}

	}

	#endregion


	#region toXmlVS

	/// <summary>
	/// Overrides the original implementation of <c>toXmlVS</c> if such exists.
	/// </summary>
	/// <param name="stack"></param>
	/// <returns></returns>
	[System.Runtime.CompilerServices.SpecialName]
	public static new object toXmlVS(object instance, PhpStack stack)
	{
		stack.CalleeName = "toXmlVS";
		usuarioDtoPHP phpThis = (usuarioDtoPHP)instance;
		ScriptContext context = stack.Context;
		object /*SimpleXMLElement*/ xmlVS = stack.PeekValue(1);
		stack.RemoveFrame();
		return phpThis.toXmlVS(context, xmlVS);
	}

	/// <summary>
	/// <code>function toXmlVS( $xmlVS )
	/// {
	///	($this-&gt;Id		!= null ) ? $xmlVS-&gt;Id			= $this-&gt;Id : "";
	///	($this-&gt;Usuario	!= null ) ? $xmlVS-&gt;Usuario		= $this-&gt;Usuario : "";
	///	($this-&gt;Clave	!= null ) ? $xmlVS-&gt;Clave		= $this-&gt;Clave : "";
	///
	///	return $xmlVS;
	///}</code>
	/// </summary>
	/// <param name="xmlVS"></param>
	/// <returns>(SimpleXMLElement) A value copy of <var>$xmlVS</var>.
	/// Returns a copy of the value because a shared reference could be eventually leaked.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object   toXmlVS(ScriptContext context,  object xmlVS)
	{
 
{
		// xmlVS is a SimpleXMLElement object, so the copy still points to the same node; the
		// properties set below change the caller's XML as well.
		xmlVS = PhpVariable.Copy(xmlVS, CopyReason.PassedByCopy);
		
		// The quiet read (true) avoids a notice for an unset field. PHP emptiness also skips 0,
		// "0" and "", so an Id of 0 is never written out.
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.@Id, "Id", usuarioDtoPHP.Descriptor, true)))
		Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, this.@Id, "Id", usuarioDtoPHP.Descriptor, false)), ref xmlVS, "Id", usuarioDtoPHP.Descriptor, context);
		
		// An empty user name or "0" is left out of the XML, so loading it back gives null.
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.@Usuario, "Usuario", usuarioDtoPHP.Descriptor, true)))
		Operators.SetProperty(PHP.Core.Convert.ObjectToString(Operators.GetObjectFieldDirect(this, this.Usuario, "Usuario", usuarioDtoPHP.Descriptor, false)), ref xmlVS, "Usuario", usuarioDtoPHP.Descriptor, context);
		
		// A password of "0" counts as empty and is dropped, so it does not survive a round trip
		// through XML.
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.Clave, "Clave", usuarioDtoPHP.Descriptor, true)))
		Operators.SetProperty(PHP.Core.Convert.ObjectToString(Operators.GetObjectFieldDirect(this, this.Clave, "Clave", usuarioDtoPHP.Descriptor, false)), ref xmlVS, "Clave", usuarioDtoPHP.Descriptor, context);
		base.toXmlVS(context, xmlVS);
		
		
		// Returns the same node it was given, so calls can be chained.
		return xmlVS;
	}

	}

	#endregion
}
