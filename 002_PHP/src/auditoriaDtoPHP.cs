/*
 * Defines auditoriaDtoPHP, a class for the PHP.Core runtime that holds twelve PhpReference fields
 * and converts them to and from another object's values. Script calls reach static stubs that take
 * (instance, PhpStack). Each stub reads its arguments from the stack, removes the frame and
 * forwards to the instance override of an objetoDtoPHP method. loadXmlVS fills every field from
 * values fetched off its argument through AuditoriaDtoCallSites, storing null for blanks, and
 * toXmlVS writes back only the non-empty fields. Id and IdAuditoriaLogin are handled as integers
 * and the rest as strings, and every field access passes the shared TypeDescriptor built in the
 * static constructor.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using PHP.Core;
using PHP.Core.Reflection;
using Convert = PHP.Core.Convert;

/// <summary>
/// Each PHP-visible property is a public PhpReference field. Code reaches it either directly or
/// through the Read/Write delegate pair that __PopulateTypeDesc registers under the same name.
/// </summary>
[Serializable]
[ImplementsType]
public class auditoriaDtoPHP : objetoDtoPHP
{
	#region Fields

	/// <summary>
	/// Every field here starts as a new PhpSmartReference from Init. The methods below reach it
	/// through Operators.GetObjectFieldDirect/SetObjectFieldDirect, passing the field and a name
	/// string that must match it.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Id;

	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Tipo;

	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Programa;

	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Version;

	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference IdUsuario;

	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Ordenador;

	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Ip;

	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Objeto;

	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Funcion;

	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Excepcion;

	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Info;

	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference IdAuditoriaLogin;

	/// <summary>
	/// Created once in the static constructor from this type's handle. It is passed as the type
	/// context on every field get and set, and it is assigned to typeDesc only for exact instances
	/// of this class.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc/*!*/TypeDescriptor;

	#endregion Fields

	#region Methods

	/// <summary>
	/// Registered as the PHP constructor. It sets CalleeName, casts instance (a non-auditoriaDtoPHP
	/// throws InvalidCastException), takes the ScriptContext and removes the frame before the
	/// instance overload runs.
	/// </summary>
	[SpecialName]
	public static object __construct(object instance, PhpStack stack)
	{
		stack.CalleeName = "__construct";
		auditoriaDtoPHP/*!*/i = (auditoriaDtoPHP)instance;
		ScriptContext/*!*/@as = stack.Context;
		stack.RemoveFrame();
		return (object)i.__construct(@as);
	}

	/// <summary>
	/// The PHP constructor body does nothing and returns null, because the fields are already
	/// allocated by Init during .NET construction.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object __construct(ScriptContext i)
	{
		return null;

	}

	/// <summary>
	/// Same stub shape as __construct, with no arguments read from the stack.
	/// </summary>
	[SpecialName]
	public static object getId(object instance, PhpStack stack)
	{
		stack.CalleeName = "getId";
		auditoriaDtoPHP/*!*/i = (auditoriaDtoPHP)instance;
		ScriptContext/*!*/@as = stack.Context;
		stack.RemoveFrame();
		return (object)i.getId(@as);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getId(ScriptContext i)
	{
		// Reads Id with the false flag through the direct field accessor, the same call toXmlVS
		// makes when it fetches a value to write out.
		return Operators.GetObjectFieldDirect(this, Id, "Id", TypeDescriptor, false);
	}

	[SpecialName]
	public static object setId(object instance, PhpStack stack)
	{
		stack.CalleeName = "setId";
		auditoriaDtoPHP/*!*/i = (auditoriaDtoPHP)instance;
		ScriptContext/*!*/@as = stack.Context;
		// The first script argument is read while the frame is still present, and only then is the
		// frame removed.
		object bd = stack.PeekValue(1);
		stack.RemoveFrame();
		return (object)i.setId(@as, bd);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object setId(ScriptContext i, object id)
	{
		// The argument gets pass-by-value treatment on entry and assignment treatment before being
		// stored, as PHP would apply to $this->Id = $id. The method then returns null rather than
		// the object.
		id = PhpVariable.Copy(id, CopyReason.PassedByCopy);
		Operators.SetObjectFieldDirect(PhpVariable.Copy(id, CopyReason.Assigned), this, Id, "Id", TypeDescriptor);
		return null;

	}

	[SpecialName]
	public static object getNodoLista(object instance, PhpStack stack)
	{
		stack.CalleeName = "getNodoLista";
		auditoriaDtoPHP/*!*/i = (auditoriaDtoPHP)instance;
		ScriptContext/*!*/@as = stack.Context;
		stack.RemoveFrame();
		return (object)i.getNodoLista(@as);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getNodoLista(ScriptContext i)
	{
		// Fixed string that differs from getNodoObjeto's result. Both override objetoDtoPHP
		// members.
		return "ArrayOfAuditoriaDtoPHP";
	}

	[SpecialName]
	public static object getNodoObjeto(object instance, PhpStack stack)
	{
		stack.CalleeName = "getNodoObjeto";
		auditoriaDtoPHP/*!*/i = (auditoriaDtoPHP)instance;
		ScriptContext/*!*/@as = stack.Context;
		stack.RemoveFrame();
		return (object)i.getNodoObjeto(@as);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getNodoObjeto(ScriptContext i)
	{
		// Returns the class's own name as a fixed string.
		return "auditoriaDtoPHP";
	}

	[SpecialName]
	public static object loadXmlVS(object instance, PhpStack stack)
	{
		stack.CalleeName = "loadXmlVS";
		auditoriaDtoPHP/*!*/i = (auditoriaDtoPHP)instance;
		ScriptContext/*!*/@as = stack.Context;
		// The single argument is the source object handed on to the instance loadXmlVS.
		object xml = stack.PeekValue(1);
		stack.RemoveFrame();
		return (object)i.loadXmlVS(@as, xml);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object loadXmlVS(ScriptContext i, object xml)
	{
		// Every field is overwritten in turn, and a blank source value leaves null in the field
		// rather than keeping its old content.
		xml = PhpVariable.Copy(xml, CopyReason.PassedByCopy);
		// Each field uses two call sites on xml: one whose string form is tested against "" and
		// one for the stored value. For example, if both read "42", Id becomes the integer 42; if
		// the first reads as "", Id becomes null.
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(AuditoriaDtoCallSites.GetDtoId.Target.Invoke(AuditoriaDtoCallSites.GetDtoId, xml)), "") ? null : (object)Convert.ObjectToInteger(AuditoriaDtoCallSites.GetDtoIdSecond.Target.Invoke(AuditoriaDtoCallSites.GetDtoIdSecond, xml)), this, Id, "Id", TypeDescriptor);
		// Tipo and the following string fields use the same blank-to-null rule, storing
		// Convert.ObjectToString of the second read.
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(AuditoriaDtoCallSites.GetDtoTipo.Target.Invoke(AuditoriaDtoCallSites.GetDtoTipo, xml)), "") ? null : Convert.ObjectToString(AuditoriaDtoCallSites.GetDtoTipoSecond.Target.Invoke(AuditoriaDtoCallSites.GetDtoTipoSecond, xml)), this, Tipo, "Tipo", TypeDescriptor);
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(AuditoriaDtoCallSites.GetDtoPrograma.Target.Invoke(AuditoriaDtoCallSites.GetDtoPrograma, xml)), "") ? null : Convert.ObjectToString(AuditoriaDtoCallSites.GetDtoProgramaSecond.Target.Invoke(AuditoriaDtoCallSites.GetDtoProgramaSecond, xml)), this, Programa, "Programa", TypeDescriptor);
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(AuditoriaDtoCallSites.GetDtoVersion.Target.Invoke(AuditoriaDtoCallSites.GetDtoVersion, xml)), "") ? null : Convert.ObjectToString(AuditoriaDtoCallSites.GetDtoVersionSecond.Target.Invoke(AuditoriaDtoCallSites.GetDtoVersionSecond, xml)), this, Version, "Version", TypeDescriptor);
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(AuditoriaDtoCallSites.GetDtoIdUsuario.Target.Invoke(AuditoriaDtoCallSites.GetDtoIdUsuario, xml)), "") ? null : Convert.ObjectToString(AuditoriaDtoCallSites.GetDtoIdUsuarioSecond.Target.Invoke(AuditoriaDtoCallSites.GetDtoIdUsuarioSecond, xml)), this, IdUsuario, "IdUsuario", TypeDescriptor);
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(AuditoriaDtoCallSites.GetDtoOrdenador.Target.Invoke(AuditoriaDtoCallSites.GetDtoOrdenador, xml)), "") ? null : Convert.ObjectToString(AuditoriaDtoCallSites.GetDtoOrdenadorSecond.Target.Invoke(AuditoriaDtoCallSites.GetDtoOrdenadorSecond, xml)), this, Ordenador, "Ordenador", TypeDescriptor);
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(AuditoriaDtoCallSites.GetDtoIp.Target.Invoke(AuditoriaDtoCallSites.GetDtoIp, xml)), "") ? null : Convert.ObjectToString(AuditoriaDtoCallSites.GetDtoIpSecond.Target.Invoke(AuditoriaDtoCallSites.GetDtoIpSecond, xml)), this, Ip, "Ip", TypeDescriptor);
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(AuditoriaDtoCallSites.GetDtoObjeto.Target.Invoke(AuditoriaDtoCallSites.GetDtoObjeto, xml)), "") ? null : Convert.ObjectToString(AuditoriaDtoCallSites.GetDtoObjetoSecond.Target.Invoke(AuditoriaDtoCallSites.GetDtoObjetoSecond, xml)), this, Objeto, "Objeto", TypeDescriptor);
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(AuditoriaDtoCallSites.GetDtoFuncion.Target.Invoke(AuditoriaDtoCallSites.GetDtoFuncion, xml)), "") ? null : Convert.ObjectToString(AuditoriaDtoCallSites.GetDtoFuncionSecond.Target.Invoke(AuditoriaDtoCallSites.GetDtoFuncionSecond, xml)), this, Funcion, "Funcion", TypeDescriptor);
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(AuditoriaDtoCallSites.GetDtoExcepcion.Target.Invoke(AuditoriaDtoCallSites.GetDtoExcepcion, xml)), "") ? null : Convert.ObjectToString(AuditoriaDtoCallSites.GetDtoExcepcionSecond.Target.Invoke(AuditoriaDtoCallSites.GetDtoExcepcionSecond, xml)), this, Excepcion, "Excepcion", TypeDescriptor);
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(AuditoriaDtoCallSites.GetDtoInfo.Target.Invoke(AuditoriaDtoCallSites.GetDtoInfo, xml)), "") ? null : Convert.ObjectToString(AuditoriaDtoCallSites.GetDtoInfoSecond.Target.Invoke(AuditoriaDtoCallSites.GetDtoInfoSecond, xml)), this, Info, "Info", TypeDescriptor);
		// IdAuditoriaLogin is the second integer field, converted with Convert.ObjectToInteger
		// like Id.
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(AuditoriaDtoCallSites.GetDtoIdAuditoriaLogin.Target.Invoke(AuditoriaDtoCallSites.GetDtoIdAuditoriaLogin, xml)), "") ? null : (object)Convert.ObjectToInteger(AuditoriaDtoCallSites.GetDtoIdAuditoriaLoginSecond.Target.Invoke(AuditoriaDtoCallSites.GetDtoIdAuditoriaLoginSecond, xml)), this, IdAuditoriaLogin, "IdAuditoriaLogin", TypeDescriptor);
		// Results go into this object's fields, and the method itself returns null.
		return null;

	}

	[SpecialName]
	public static object toXmlVS(object instance, PhpStack stack)
	{
		stack.CalleeName = "toXmlVS";
		auditoriaDtoPHP/*!*/i = (auditoriaDtoPHP)instance;
		ScriptContext/*!*/@as = stack.Context;
		object xmlVS = stack.PeekValue(1);
		stack.RemoveFrame();
		return (object)i.toXmlVS(@as, xmlVS);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object toXmlVS(ScriptContext i, object xmlVS)
	{
		// Each field is first checked with PhpVariable.IsEmpty, PHP's empty() test, so a field
		// holding null, "", "0" or 0 is not written and the target keeps whatever property it
		// already had.
		xmlVS = PhpVariable.Copy(xmlVS, CopyReason.PassedByCopy);
		// For non-empty Id, the value is read again, converted to an integer and set as property
		// "Id" on xmlVS by reference.
		if (!PhpVariable.IsEmpty((object)Operators.GetObjectFieldDirect(this, Id, "Id", TypeDescriptor, true)))
			Operators.SetProperty((object)Convert.ObjectToInteger((object)Operators.GetObjectFieldDirect(this, Id, "Id", TypeDescriptor, false)), ref xmlVS, "Id", TypeDescriptor, i);
		if (!PhpVariable.IsEmpty((object)Operators.GetObjectFieldDirect(this, Tipo, "Tipo", TypeDescriptor, true)))
			Operators.SetProperty((object)Convert.ObjectToString(Operators.GetObjectFieldDirect(this, Tipo, "Tipo", TypeDescriptor, false)), ref xmlVS, "Tipo", TypeDescriptor, i);
		if (!PhpVariable.IsEmpty((object)Operators.GetObjectFieldDirect(this, Programa, "Programa", TypeDescriptor, true)))
			Operators.SetProperty((object)Convert.ObjectToString(Operators.GetObjectFieldDirect(this, Programa, "Programa", TypeDescriptor, false)), ref xmlVS, "Programa", TypeDescriptor, i);
		if (!PhpVariable.IsEmpty((object)Operators.GetObjectFieldDirect(this, Version, "Version", TypeDescriptor, true)))
			Operators.SetProperty((object)Convert.ObjectToString(Operators.GetObjectFieldDirect(this, Version, "Version", TypeDescriptor, false)), ref xmlVS, "Version", TypeDescriptor, i);
		if (!PhpVariable.IsEmpty((object)Operators.GetObjectFieldDirect(this, IdUsuario, "IdUsuario", TypeDescriptor, true)))
			Operators.SetProperty((object)Convert.ObjectToString(Operators.GetObjectFieldDirect(this, IdUsuario, "IdUsuario", TypeDescriptor, false)), ref xmlVS, "IdUsuario", TypeDescriptor, i);
		if (!PhpVariable.IsEmpty((object)Operators.GetObjectFieldDirect(this, Ordenador, "Ordenador", TypeDescriptor, true)))
			Operators.SetProperty((object)Convert.ObjectToString(Operators.GetObjectFieldDirect(this, Ordenador, "Ordenador", TypeDescriptor, false)), ref xmlVS, "Ordenador", TypeDescriptor, i);
		if (!PhpVariable.IsEmpty((object)Operators.GetObjectFieldDirect(this, Ip, "Ip", TypeDescriptor, true)))
			Operators.SetProperty((object)Convert.ObjectToString(Operators.GetObjectFieldDirect(this, Ip, "Ip", TypeDescriptor, false)), ref xmlVS, "Ip", TypeDescriptor, i);
		if (!PhpVariable.IsEmpty((object)Operators.GetObjectFieldDirect(this, Objeto, "Objeto", TypeDescriptor, true)))
			Operators.SetProperty((object)Convert.ObjectToString(Operators.GetObjectFieldDirect(this, Objeto, "Objeto", TypeDescriptor, false)), ref xmlVS, "Objeto", TypeDescriptor, i);
		if (!PhpVariable.IsEmpty((object)Operators.GetObjectFieldDirect(this, Funcion, "Funcion", TypeDescriptor, true)))
			Operators.SetProperty((object)Convert.ObjectToString(Operators.GetObjectFieldDirect(this, Funcion, "Funcion", TypeDescriptor, false)), ref xmlVS, "Funcion", TypeDescriptor, i);
		if (!PhpVariable.IsEmpty((object)Operators.GetObjectFieldDirect(this, Excepcion, "Excepcion", TypeDescriptor, true)))
			Operators.SetProperty((object)Convert.ObjectToString(Operators.GetObjectFieldDirect(this, Excepcion, "Excepcion", TypeDescriptor, false)), ref xmlVS, "Excepcion", TypeDescriptor, i);
		if (!PhpVariable.IsEmpty((object)Operators.GetObjectFieldDirect(this, Info, "Info", TypeDescriptor, true)))
			Operators.SetProperty((object)Convert.ObjectToString(Operators.GetObjectFieldDirect(this, Info, "Info", TypeDescriptor, false)), ref xmlVS, "Info", TypeDescriptor, i);
		// IdAuditoriaLogin is written as an integer. All other fields between Id and this one are
		// written as strings.
		if (!PhpVariable.IsEmpty((object)Operators.GetObjectFieldDirect(this, IdAuditoriaLogin, "IdAuditoriaLogin", TypeDescriptor, true)))
			Operators.SetProperty((object)Convert.ObjectToInteger((object)Operators.GetObjectFieldDirect(this, IdAuditoriaLogin, "IdAuditoriaLogin", TypeDescriptor, false)), ref xmlVS, "IdAuditoriaLogin", TypeDescriptor, i);
		// Returns the received value with the non-empty fields set on it, after the pass-by-value
		// copy at entry.
		return (object)xmlVS;

	}

	#endregion Methods

	#region Construction

	/// <summary>
	/// Has no body, yet it is called from both the normal and the serialization constructor.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext/*!*/ context)
	{
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public auditoriaDtoPHP(ScriptContext/*!*/ context, bool newInstance) : base(context, newInstance)
	{
		// The exact-type check lets a subclass keep the typeDesc its own constructor sets instead
		// of getting this class's descriptor.
		if (this.GetType() == typeof(auditoriaDtoPHP)) this.typeDesc = TypeDescriptor;
		// Init allocates all twelve field references, so every accessor finds a reference in place
		// once construction ends.
		Init(context);
		__InitializeStaticFields(context);

	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public auditoriaDtoPHP(ScriptContext/*!*/ context, DTypeDesc/*!*/ caller) : this(context, true)
	{
		// Runs the PHP-level __construct through its static stub on the context's stack after .NET
		// construction has finished.
		__construct(this, context.Stack);
	}

	/// <summary>
	/// Used when deserializing. It does not call Init and only re-runs static initialization
	/// against ScriptContext.CurrentContext.
	/// </summary>
	protected auditoriaDtoPHP(System.Runtime.Serialization.SerializationInfo/*!*/ i, System.Runtime.Serialization.StreamingContext/*!*/ @as) : base(i,@as)
	{
		__InitializeStaticFields(PHP.Core.ScriptContext.CurrentContext);

	}

	/// <summary>
	/// Allocates a separate PhpSmartReference for each field, so instances never share a slot. The
	/// ScriptContext parameter is not used.
	/// </summary>
	private void Init(ScriptContext i)
	{
		Id = new PhpSmartReference();
		Tipo = new PhpSmartReference();
		Programa = new PhpSmartReference();
		Version = new PhpSmartReference();
		IdUsuario = new PhpSmartReference();
		Ordenador = new PhpSmartReference();
		Ip = new PhpSmartReference();
		Objeto = new PhpSmartReference();
		Funcion = new PhpSmartReference();
		Excepcion = new PhpSmartReference();
		Info = new PhpSmartReference();
		IdAuditoriaLogin = new PhpSmartReference();
	}

	/// <summary>
	/// Maps each PHP method name to its static stub and each PHP property to its Read/Write pair.
	/// The property names must match the field names used in the ObjectFieldDirect calls.
	/// </summary>
	private static void __PopulateTypeDesc(PhpTypeDesc i)
	{
		i.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
		i.AddMethod("getId", PhpMemberAttributes.Public,  new RoutineDelegate(getId));
		i.AddMethod("setId", PhpMemberAttributes.Public,  new RoutineDelegate(setId));
		i.AddMethod("getNodoLista", PhpMemberAttributes.Public,  new RoutineDelegate(getNodoLista));
		i.AddMethod("getNodoObjeto", PhpMemberAttributes.Public,  new RoutineDelegate(getNodoObjeto));
		i.AddMethod("loadXmlVS", PhpMemberAttributes.Public,  new RoutineDelegate(loadXmlVS));
		i.AddMethod("toXmlVS", PhpMemberAttributes.Public,  new RoutineDelegate(toXmlVS));
		i.AddProperty("Id", PhpMemberAttributes.Public, new GetterDelegate(ReadId), new SetterDelegate(WriteId));
		i.AddProperty("Tipo", PhpMemberAttributes.Public, new GetterDelegate(ReadTipo), new SetterDelegate(WriteTipo));
		i.AddProperty("Programa", PhpMemberAttributes.Public, new GetterDelegate(ReadPrograma), new SetterDelegate(WritePrograma));
		i.AddProperty("Version", PhpMemberAttributes.Public, new GetterDelegate(ReadVersion), new SetterDelegate(WriteVersion));
		i.AddProperty("IdUsuario", PhpMemberAttributes.Public, new GetterDelegate(ReadIdUsuario), new SetterDelegate(WriteIdUsuario));
		i.AddProperty("Ordenador", PhpMemberAttributes.Public, new GetterDelegate(ReadOrdenador), new SetterDelegate(WriteOrdenador));
		i.AddProperty("Ip", PhpMemberAttributes.Public, new GetterDelegate(ReadIp), new SetterDelegate(WriteIp));
		i.AddProperty("Objeto", PhpMemberAttributes.Public, new GetterDelegate(ReadObjeto), new SetterDelegate(WriteObjeto));
		i.AddProperty("Funcion", PhpMemberAttributes.Public, new GetterDelegate(ReadFuncion), new SetterDelegate(WriteFuncion));
		i.AddProperty("Excepcion", PhpMemberAttributes.Public, new GetterDelegate(ReadExcepcion), new SetterDelegate(WriteExcepcion));
		i.AddProperty("Info", PhpMemberAttributes.Public, new GetterDelegate(ReadInfo), new SetterDelegate(WriteInfo));
		i.AddProperty("IdAuditoriaLogin", PhpMemberAttributes.Public, new GetterDelegate(ReadIdAuditoriaLogin), new SetterDelegate(WriteIdAuditoriaLogin));
	}

	/// <summary>
	/// Each Read accessor returns the PhpReference container itself, not its value, and casts the
	/// instance, which throws InvalidCastException for another type.
	/// </summary>
	internal static object ReadId(object instance)
	{
		return ((auditoriaDtoPHP)instance).Id;
	}

	/// <summary>
	/// Each Write accessor replaces the whole reference. A value that is not a PhpReference throws
	/// InvalidCastException, and null is stored as is.
	/// </summary>
	internal static void WriteId(object instance, object value)
	{
		((auditoriaDtoPHP)instance).Id = (PhpReference)value;
	}

	internal static object ReadTipo(object instance)
	{
		return ((auditoriaDtoPHP)instance).Tipo;
	}

	internal static void WriteTipo(object instance, object value)
	{
		((auditoriaDtoPHP)instance).Tipo = (PhpReference)value;
	}

	internal static object ReadPrograma(object instance)
	{
		return ((auditoriaDtoPHP)instance).Programa;
	}

	internal static void WritePrograma(object instance, object value)
	{
		((auditoriaDtoPHP)instance).Programa = (PhpReference)value;
	}

	internal static object ReadVersion(object instance)
	{
		return ((auditoriaDtoPHP)instance).Version;
	}

	internal static void WriteVersion(object instance, object value)
	{
		((auditoriaDtoPHP)instance).Version = (PhpReference)value;
	}

	internal static object ReadIdUsuario(object instance)
	{
		return ((auditoriaDtoPHP)instance).IdUsuario;
	}

	internal static void WriteIdUsuario(object instance, object value)
	{
		((auditoriaDtoPHP)instance).IdUsuario = (PhpReference)value;
	}

	internal static object ReadOrdenador(object instance)
	{
		return ((auditoriaDtoPHP)instance).Ordenador;
	}

	internal static void WriteOrdenador(object instance, object value)
	{
		((auditoriaDtoPHP)instance).Ordenador = (PhpReference)value;
	}

	internal static object ReadIp(object instance)
	{
		return ((auditoriaDtoPHP)instance).Ip;
	}

	internal static void WriteIp(object instance, object value)
	{
		((auditoriaDtoPHP)instance).Ip = (PhpReference)value;
	}

	internal static object ReadObjeto(object instance)
	{
		return ((auditoriaDtoPHP)instance).Objeto;
	}

	internal static void WriteObjeto(object instance, object value)
	{
		((auditoriaDtoPHP)instance).Objeto = (PhpReference)value;
	}

	internal static object ReadFuncion(object instance)
	{
		return ((auditoriaDtoPHP)instance).Funcion;
	}

	internal static void WriteFuncion(object instance, object value)
	{
		((auditoriaDtoPHP)instance).Funcion = (PhpReference)value;
	}

	internal static object ReadExcepcion(object instance)
	{
		return ((auditoriaDtoPHP)instance).Excepcion;
	}

	internal static void WriteExcepcion(object instance, object value)
	{
		((auditoriaDtoPHP)instance).Excepcion = (PhpReference)value;
	}

	internal static object ReadInfo(object instance)
	{
		return ((auditoriaDtoPHP)instance).Info;
	}

	internal static void WriteInfo(object instance, object value)
	{
		((auditoriaDtoPHP)instance).Info = (PhpReference)value;
	}

	/// <summary>
	/// The last Read/Write pair follows the same rule as the others, this time for
	/// IdAuditoriaLogin.
	/// </summary>
	internal static object ReadIdAuditoriaLogin(object instance)
	{
		return ((auditoriaDtoPHP)instance).IdAuditoriaLogin;
	}

	internal static void WriteIdAuditoriaLogin(object instance, object value)
	{
		((auditoriaDtoPHP)instance).IdAuditoriaLogin = (PhpReference)value;
	}

	/// <summary>
	/// Runs before the first use of the class, so TypeDescriptor exists before any constructor
	/// compares typeDesc or any field access passes it.
	/// </summary>
	static auditoriaDtoPHP()
	{
		TypeDescriptor = PhpTypeDesc.Create(typeof(auditoriaDtoPHP).TypeHandle);
	}

	#endregion Construction

}
