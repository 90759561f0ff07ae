/*
 * Defines a PHP-visible entry object, and a filter form of it, whose nine fields are held as PHP
 * references and moved between PHP properties and a client-side object. Each PHP method has a
 * static stub that takes the instance and a PhpStack, reads the arguments, drops the frame and
 * calls the instance override. loadXmlVS fills the identifiers, RefProv and Fecha from the
 * incoming object, then hands the lines, base fields and states to movimientoDtoPHP and the base
 * class. toXmlVS goes the other way, writing the fields that are not empty, then the lists, the
 * base fields and the state. The filter subclass changes only its type descriptor and its Campos
 * list.
 */
using System.ComponentModel;
using PHP.Core;

/// <summary>
/// Registered as a PHP type through ImplementsType, and Serializable together with the protected
/// serialization constructor.
/// </summary>
[PHP.Core.ImplementsType()]
[System.Serializable()]
public class entradaDtoPHP :
	objetoDtoPHP
{
	/// <summary>
	/// Type descriptor built once from this class's handle. Every field read and write below passes
	/// it to the PHP operators, and the constructor installs it as typeDesc only for exact
	/// instances.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PHP.Core.Reflection.PhpTypeDesc/*!*/ EntryTypeDesc = PHP.Core.Reflection.PhpTypeDesc.Create(typeof(entradaDtoPHP).TypeHandle); [EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(PHP.Core.ScriptContext/*!*/ context) { }

	[EditorBrowsable(EditorBrowsableState.Never)]
	public entradaDtoPHP(PHP.Core.ScriptContext/*!*/ context, bool newInstance) : base(context, newInstance)
	{
		// Only an exact entradaDtoPHP takes EntryTypeDesc here. For entradaDtoPHPFiltro this test
		// fails, and that class's constructor, which runs after this one, sets its own descriptor.
		if (GetType() == typeof(entradaDtoPHP)) this.typeDesc = EntryTypeDesc;
		// Gives each field its own fresh PhpSmartReference, so none of the nine fields is null
		// when the constructor returns.
		this.__InitializeInstanceFields(context);
		__InitializeStaticFields(context);
	}

	/// <summary>
	/// Creation from PHP: builds the object as a new instance, then runs the PHP __construct
	/// through its static stub, which removes the call's frame from the stack.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public entradaDtoPHP(PHP.Core.ScriptContext/*!*/ context, PHP.Core.Reflection.DTypeDesc/*!*/ caller)
		: this(context, true)
	{ __construct(this, context.Stack); }
	/// <summary>
	/// Deserialization path: reruns the empty static initializer against the current script
	/// context, but unlike the other constructors it creates no fresh references for the nine
	/// fields.
	/// </summary>
	protected entradaDtoPHP(System.Runtime.Serialization.SerializationInfo/*!*/ info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { __InitializeStaticFields(ScriptContext.CurrentContext); }
	private void __InitializeInstanceFields(PHP.Core.ScriptContext/*!*/ context)
	{
		this.Id = new PHP.Core.PhpSmartReference();
		this.Fecha = new PHP.Core.PhpSmartReference();
		this.IdAlmacen = new PHP.Core.PhpSmartReference();
		this.RefProv = new PHP.Core.PhpSmartReference();
		this.IdProveedor = new PHP.Core.PhpSmartReference();
		this.TotalUnidades = new PHP.Core.PhpSmartReference();
		this.TotalArticulos = new PHP.Core.PhpSmartReference();
		this.TotalNeto = new PHP.Core.PhpSmartReference();
		this.Total = new PHP.Core.PhpSmartReference();
	}

	/// <summary>
	/// Fields hold PhpReference objects, not bare values. PHP code reaches them through
	/// GetObjectFieldDirect and SetObjectFieldDirect, while the GetXValue and SetXValue accessors
	/// at the end of the class swap the reference itself.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PHP.Core.PhpReference Id;
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PHP.Core.PhpReference Fecha;
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PHP.Core.PhpReference IdAlmacen;
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PHP.Core.PhpReference RefProv;
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PHP.Core.PhpReference IdProveedor;
	/// <summary>
	/// The four totals are written out by toXmlVS as doubles, but loadXmlVS never assigns them, so
	/// they keep whatever PHP code or an earlier call put there.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PHP.Core.PhpReference TotalUnidades;
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PHP.Core.PhpReference TotalArticulos;
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PHP.Core.PhpReference TotalNeto;
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PHP.Core.PhpReference Total;
	/// <summary>
	/// Static entry point bound in the type descriptor. It names the callee, casts the instance,
	/// takes the context from the stack and removes the call frame before calling the instance
	/// override. The other stubs share this shape and read any argument with PeekValue(1) before
	/// the frame is removed.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object @__construct(object @instance, PHP.Core.PhpStack/*!*/ stack)
	{
		stack.CalleeName = "__construct";
		var @this = (entradaDtoPHP/*!*/)instance;
		PHP.Core.ScriptContext @context = stack.Context;
		stack.RemoveFrame();
		return @this.@__construct(@context);
	}
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object @__construct(PHP.Core.ScriptContext/*!*/ @context)
	{
		// Takes no arguments and sets nothing beyond what the .NET constructors already did; its
		// PHP result is null.
		return null;
	}
	[System.Runtime.CompilerServices.SpecialName]
	public static object @getId(object @instance, PHP.Core.PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getId";
		var @this = (entradaDtoPHP/*!*/)instance;
		PHP.Core.ScriptContext @context = stack.Context;
		stack.RemoveFrame();
		return @this.@getId(@context);
	}
	/// <summary>
	/// Returns the value currently held in the Id reference, read through the PHP field operator
	/// with this class's descriptor.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object @getId(PHP.Core.ScriptContext/*!*/ @context)
	{
		{ return PHP.Core.Operators.GetObjectFieldDirect(unchecked(this), @Id, "Id", EntryTypeDesc, false); }
	}
	[System.Runtime.CompilerServices.SpecialName]
	public static object @setId(object @instance, PHP.Core.PhpStack/*!*/ stack)
	{
		stack.CalleeName = "setId";
		var @this = (entradaDtoPHP/*!*/)instance;
		PHP.Core.ScriptContext @context = stack.Context;
		// The only argument; it has to be read before RemoveFrame discards the frame.
		object @id = stack.PeekValue(1);
		stack.RemoveFrame();
		return @this.@setId(@context, @id);
	}
	/// <summary>
	/// The new value passes through PhpVariable.Copy with CopyReason.Assigned and again with
	/// CopyReason.Unknown, then SetObjectFieldDirect stores it in the Id reference. The PHP result
	/// is null.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object @setId(PHP.Core.ScriptContext/*!*/ @context, object @id)
	{
		@id = PHP.Core.PhpVariable.Copy(@id, PHP.Core.CopyReason.Assigned);
		{ PHP.Core.Operators.SetObjectFieldDirect(PHP.Core.PhpVariable.Copy(@id, PHP.Core.CopyReason.Unknown), unchecked(this), @Id, "Id", EntryTypeDesc); return null; }
	}
	[System.Runtime.CompilerServices.SpecialName]
	public static object @getNodoLista(object @instance, PHP.Core.PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getNodoLista";
		var @this = (entradaDtoPHP/*!*/)instance;
		PHP.Core.ScriptContext @context = stack.Context;
		stack.RemoveFrame();
		return @this.@getNodoLista(@context);
	}
	/// <summary>
	/// Constant and independent of instance state: the object node name from getNodoObjeto with
	/// ArrayOf in front and its first letter raised, so entradaDtoPHP gives ArrayOfEntradaDtoPHP.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object @getNodoLista(PHP.Core.ScriptContext/*!*/ @context)
	{
		{ return "ArrayOfEntradaDtoPHP"; }
	}
	[System.Runtime.CompilerServices.SpecialName]
	public static object @getNodoObjeto(object @instance, PHP.Core.PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getNodoObjeto";
		var @this = (entradaDtoPHP/*!*/)instance;
		PHP.Core.ScriptContext @context = stack.Context;
		stack.RemoveFrame();
		return @this.@getNodoObjeto(@context);
	}
	/// <summary>
	/// Returns the class's own name as the node name. The filter subclass does not override it, so
	/// a filter also reports entradaDtoPHP.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object @getNodoObjeto(PHP.Core.ScriptContext/*!*/ @context)
	{
		{ return "entradaDtoPHP"; }
	}
	[System.Runtime.CompilerServices.SpecialName]
	public static object @loadXmlVS(object @instance, PHP.Core.PhpStack/*!*/ stack)
	{
		stack.CalleeName = "loadXmlVS";
		var @this = (entradaDtoPHP/*!*/)instance;
		PHP.Core.ScriptContext @context = stack.Context;
		object @xml = stack.PeekValue(1);
		stack.RemoveFrame();
		return @this.@loadXmlVS(@context, @xml);
	}
	/// <summary>The client's document base fields that the first version lacks.</summary>
	protected override string[] Campos { get { return movimientoDtoPHP.CamposBase; } }
	/// <summary>
	/// Fills this object from xml field by field, then hands over to movimientoDtoPHP and the base
	/// class, and returns null. For Id, IdAlmacen and IdProveedor, a member whose string form
	/// equals the empty string stores null; otherwise the member is read again and converted to an
	/// integer. For example, a member holding "42" stores 42, and one holding "" stores null.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object @loadXmlVS(PHP.Core.ScriptContext/*!*/ @context, object @xml)
	{
		// Each member is fetched through two separate call sites in EntradaDtoPhpBindings, one for
		// the empty test and one for the conversion. RefProv takes the same empty test but is kept
		// as a string. Fecha has no empty test and always goes through Module.fechaFromVs. The
		// lines load with entradaLineaDtoPHP as their type, then base.loadXmlVS runs, then
		// aplicaEstadoNuevo on the loaded object, and cargaEstados last.
		@xml = PHP.Core.PhpVariable.Copy(@xml, PHP.Core.CopyReason.Assigned);
		{ PHP.Core.Operators.SetObjectFieldDirect(PHP.Core.PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(EntradaDtoPhpBindings.IdFirstReadSite.Target(EntradaDtoPhpBindings.IdFirstReadSite, @xml)), string.Empty) ? null : (object)(PHP.Core.Convert.ObjectToInteger(EntradaDtoPhpBindings.IdSecondReadSite.Target(EntradaDtoPhpBindings.IdSecondReadSite, @xml))), unchecked(this), @Id, "Id", EntryTypeDesc); }
		{ PHP.Core.Operators.SetObjectFieldDirect(PHP.Core.PhpVariable.Copy(Module.fechaFromVs(@context, EntradaDtoPhpBindings.FechaReadSite.Target(EntradaDtoPhpBindings.FechaReadSite, @xml)), PHP.Core.CopyReason.PassedByCopy), unchecked(this), @Fecha, "Fecha", EntryTypeDesc); }
		{ PHP.Core.Operators.SetObjectFieldDirect(PHP.Core.PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(EntradaDtoPhpBindings.IdAlmacenFirstReadSite.Target(EntradaDtoPhpBindings.IdAlmacenFirstReadSite, @xml)), string.Empty) ? null : (object)(PHP.Core.Convert.ObjectToInteger(EntradaDtoPhpBindings.IdAlmacenSecondReadSite.Target(EntradaDtoPhpBindings.IdAlmacenSecondReadSite, @xml))), unchecked(this), @IdAlmacen, "IdAlmacen", EntryTypeDesc); }
		{ PHP.Core.Operators.SetObjectFieldDirect(PHP.Core.PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(EntradaDtoPhpBindings.RefProvFirstReadSite.Target(EntradaDtoPhpBindings.RefProvFirstReadSite, @xml)), string.Empty) ? null : (object)(PHP.Core.Convert.ObjectToString(EntradaDtoPhpBindings.RefProvSecondReadSite.Target(EntradaDtoPhpBindings.RefProvSecondReadSite, @xml))), unchecked(this), @RefProv, "RefProv", EntryTypeDesc); }
		{ PHP.Core.Operators.SetObjectFieldDirect(PHP.Core.PhpComparer.CompareEq(PHP.Core.Convert.ObjectToString(EntradaDtoPhpBindings.IdProveedorFirstReadSite.Target(EntradaDtoPhpBindings.IdProveedorFirstReadSite, @xml)), string.Empty) ? null : (object)(PHP.Core.Convert.ObjectToInteger(EntradaDtoPhpBindings.IdProveedorSecondReadSite.Target(EntradaDtoPhpBindings.IdProveedorSecondReadSite, @xml))), unchecked(this), @IdProveedor, "IdProveedor", EntryTypeDesc); }
		// The client's document base fields that the first version lacks (state, notes), by Campos.
		// The lines (Lineas, LineasBorrar) the client sends inside the entry.
		{ movimientoDtoPHP.cargaLineas(@context, this, @xml, "entradaLineaDtoPHP"); }
		{ base.loadXmlVS(@context, @xml); movimientoDtoPHP.aplicaEstadoNuevo(@context, this); movimientoDtoPHP.cargaEstados(@context, this, @xml); return null; }
	}
	[System.Runtime.CompilerServices.SpecialName]
	public static object @toXmlVS(object @instance, PHP.Core.PhpStack/*!*/ stack)
	{
		stack.CalleeName = "toXmlVS";
		var @this = (entradaDtoPHP/*!*/)instance;
		PHP.Core.ScriptContext @context = stack.Context;
		object @xmlVS = stack.PeekValue(1);
		stack.RemoveFrame();
		return @this.@toXmlVS(@context, @xmlVS);
	}
	/// <summary>
	/// Writes this object's fields as properties of xmlVS and returns it. Callers should use the
	/// returned value, since SetProperty works on the local copy by ref. A field is written only
	/// when PhpVariable.IsEmpty is false, so PHP empty values such as null, 0, "" or "0" are left
	/// out. For example, a Total of 0 is not written, while a Total of "12.5" is written as 12.5.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object @toXmlVS(PHP.Core.ScriptContext/*!*/ @context, object @xmlVS)
	{
		// Id, IdAlmacen and IdProveedor are written as integers, RefProv as a string, Fecha
		// through Module.fechaToVs, and the four totals as doubles. After the fields come the
		// Lineas list through escribeListas, then base.toXmlVS and escribeEstado, all on the same
		// xmlVS.
		@xmlVS = PHP.Core.PhpVariable.Copy(@xmlVS, PHP.Core.CopyReason.Assigned);
		{ if (!(PHP.Core.PhpVariable.IsEmpty(PHP.Core.Operators.GetObjectFieldDirect(unchecked(this), @Id, "Id", EntryTypeDesc, true)))) PHP.Core.Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(PHP.Core.Operators.GetObjectFieldDirect(unchecked(this), @Id, "Id", EntryTypeDesc, false)), ref @xmlVS, "Id", EntryTypeDesc, @context); }
		{ if (!(PHP.Core.PhpVariable.IsEmpty(PHP.Core.Operators.GetObjectFieldDirect(unchecked(this), @Fecha, "Fecha", EntryTypeDesc, true)))) PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(Module.fechaToVs(@context, PHP.Core.Operators.GetObjectFieldDirect(unchecked(this), @Fecha, "Fecha", EntryTypeDesc, false)), PHP.Core.CopyReason.PassedByCopy), ref @xmlVS, "Fecha", EntryTypeDesc, @context); }
		{ if (!(PHP.Core.PhpVariable.IsEmpty(PHP.Core.Operators.GetObjectFieldDirect(unchecked(this), @IdAlmacen, "IdAlmacen", EntryTypeDesc, true)))) PHP.Core.Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(PHP.Core.Operators.GetObjectFieldDirect(unchecked(this), @IdAlmacen, "IdAlmacen", EntryTypeDesc, false)), ref @xmlVS, "IdAlmacen", EntryTypeDesc, @context); }
		{ if (!(PHP.Core.PhpVariable.IsEmpty(PHP.Core.Operators.GetObjectFieldDirect(unchecked(this), @RefProv, "RefProv", EntryTypeDesc, true)))) PHP.Core.Operators.SetProperty(PHP.Core.Convert.ObjectToString(PHP.Core.Operators.GetObjectFieldDirect(unchecked(this), @RefProv, "RefProv", EntryTypeDesc, false)), ref @xmlVS, "RefProv", EntryTypeDesc, @context); }
		{ if (!(PHP.Core.PhpVariable.IsEmpty(PHP.Core.Operators.GetObjectFieldDirect(unchecked(this), @IdProveedor, "IdProveedor", EntryTypeDesc, true)))) PHP.Core.Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(PHP.Core.Operators.GetObjectFieldDirect(unchecked(this), @IdProveedor, "IdProveedor", EntryTypeDesc, false)), ref @xmlVS, "IdProveedor", EntryTypeDesc, @context); }
		{ if (!(PHP.Core.PhpVariable.IsEmpty(PHP.Core.Operators.GetObjectFieldDirect(unchecked(this), @TotalUnidades, "TotalUnidades", EntryTypeDesc, true)))) PHP.Core.Operators.SetProperty(PHP.Core.Convert.ObjectToDouble(PHP.Core.Operators.GetObjectFieldDirect(unchecked(this), @TotalUnidades, "TotalUnidades", EntryTypeDesc, false)), ref @xmlVS, "TotalUnidades", EntryTypeDesc, @context); }
		{ if (!(PHP.Core.PhpVariable.IsEmpty(PHP.Core.Operators.GetObjectFieldDirect(unchecked(this), @TotalArticulos, "TotalArticulos", EntryTypeDesc, true)))) PHP.Core.Operators.SetProperty(PHP.Core.Convert.ObjectToDouble(PHP.Core.Operators.GetObjectFieldDirect(unchecked(this), @TotalArticulos, "TotalArticulos", EntryTypeDesc, false)), ref @xmlVS, "TotalArticulos", EntryTypeDesc, @context); }
		{ if (!(PHP.Core.PhpVariable.IsEmpty(PHP.Core.Operators.GetObjectFieldDirect(unchecked(this), @TotalNeto, "TotalNeto", EntryTypeDesc, true)))) PHP.Core.Operators.SetProperty(PHP.Core.Convert.ObjectToDouble(PHP.Core.Operators.GetObjectFieldDirect(unchecked(this), @TotalNeto, "TotalNeto", EntryTypeDesc, false)), ref @xmlVS, "TotalNeto", EntryTypeDesc, @context); }
		{ if (!(PHP.Core.PhpVariable.IsEmpty(PHP.Core.Operators.GetObjectFieldDirect(unchecked(this), @Total, "Total", EntryTypeDesc, true)))) PHP.Core.Operators.SetProperty(PHP.Core.Convert.ObjectToDouble(PHP.Core.Operators.GetObjectFieldDirect(unchecked(this), @Total, "Total", EntryTypeDesc, false)), ref @xmlVS, "Total", EntryTypeDesc, @context); }
		{ movimientoDtoPHP.escribeListas(@context, this, @xmlVS, "Lineas"); }
		{ base.toXmlVS(@context, @xmlVS); movimientoDtoPHP.escribeEstado(@context, this, @xmlVS); return @xmlVS; }
	}
	/// <summary>
	/// Registers the PHP-visible members on a descriptor. These are seven public methods bound to
	/// the static stubs, with __construct also flagged as constructor, and nine public properties
	/// bound to the accessor pairs at the end of the class.
	/// </summary>
	private static void __PopulateTypeDesc(PHP.Core.Reflection.PhpTypeDesc/*!*/ typeDesc)
	{
		typeDesc.AddMethod
		(
			"__construct",
			PHP.Core.Reflection.PhpMemberAttributes.Public | PHP.Core.Reflection.PhpMemberAttributes.Constructor,
			new PHP.Core.RoutineDelegate(__construct)
			
		);
		typeDesc.AddMethod
		(
			"getId",
			PHP.Core.Reflection.PhpMemberAttributes.Public,
			new PHP.Core.RoutineDelegate(getId)
			
		);
		typeDesc.AddMethod
		(
			"setId",
			PHP.Core.Reflection.PhpMemberAttributes.Public,
			new PHP.Core.RoutineDelegate(setId)
			
		);
		typeDesc.AddMethod
		(
			"getNodoLista",
			PHP.Core.Reflection.PhpMemberAttributes.Public,
			new PHP.Core.RoutineDelegate(getNodoLista)
			
		);
		typeDesc.AddMethod
		(
			"getNodoObjeto",
			PHP.Core.Reflection.PhpMemberAttributes.Public,
			new PHP.Core.RoutineDelegate(getNodoObjeto)
			
		);
		typeDesc.AddMethod
		(
			"loadXmlVS",
			PHP.Core.Reflection.PhpMemberAttributes.Public,
			new PHP.Core.RoutineDelegate(loadXmlVS)
			
		);
		typeDesc.AddMethod
		(
			"toXmlVS",
			PHP.Core.Reflection.PhpMemberAttributes.Public,
			new PHP.Core.RoutineDelegate(toXmlVS)
			
		);
		// Property delegates get and set the PhpReference object itself rather than the value
		// inside it.
		typeDesc.AddProperty
		(
			"Id",
			PHP.Core.Reflection.PhpMemberAttributes.Public,
			new PHP.Core.GetterDelegate(GetIdValue),
			new PHP.Core.SetterDelegate(SetIdValue)
		);
		typeDesc.AddProperty
		(
			"Fecha",
			PHP.Core.Reflection.PhpMemberAttributes.Public,
			new PHP.Core.GetterDelegate(GetFechaValue),
			new PHP.Core.SetterDelegate(SetFechaValue)
		);
		typeDesc.AddProperty
		(
			"IdAlmacen",
			PHP.Core.Reflection.PhpMemberAttributes.Public,
			new PHP.Core.GetterDelegate(GetIdAlmacenValue),
			new PHP.Core.SetterDelegate(SetIdAlmacenValue)
		);
		typeDesc.AddProperty
		(
			"RefProv",
			PHP.Core.Reflection.PhpMemberAttributes.Public,
			new PHP.Core.GetterDelegate(GetRefProvValue),
			new PHP.Core.SetterDelegate(SetRefProvValue)
		);
		typeDesc.AddProperty
		(
			"IdProveedor",
			PHP.Core.Reflection.PhpMemberAttributes.Public,
			new PHP.Core.GetterDelegate(GetIdProveedorValue),
			new PHP.Core.SetterDelegate(SetIdProveedorValue)
		);
		typeDesc.AddProperty
		(
			"TotalUnidades",
			PHP.Core.Reflection.PhpMemberAttributes.Public,
			new PHP.Core.GetterDelegate(GetTotalUnidadesValue),
			new PHP.Core.SetterDelegate(SetTotalUnidadesValue)
		);
		typeDesc.AddProperty
		(
			"TotalArticulos",
			PHP.Core.Reflection.PhpMemberAttributes.Public,
			new PHP.Core.GetterDelegate(GetTotalArticulosValue),
			new PHP.Core.SetterDelegate(SetTotalArticulosValue)
		);
		typeDesc.AddProperty
		(
			"TotalNeto",
			PHP.Core.Reflection.PhpMemberAttributes.Public,
			new PHP.Core.GetterDelegate(GetTotalNetoValue),
			new PHP.Core.SetterDelegate(SetTotalNetoValue)
		);
		typeDesc.AddProperty
		(
			"Total",
			PHP.Core.Reflection.PhpMemberAttributes.Public,
			new PHP.Core.GetterDelegate(GetTotalValue),
			new PHP.Core.SetterDelegate(SetTotalValue)
		);
	}
/// <summary>
/// Accessors cast the instance to entradaDtoPHP, so they also accept entradaDtoPHPFiltro. A setter
/// given anything other than a PhpReference or null fails the cast with InvalidCastException.
/// </summary>
internal static object GetIdValue(object @instance) { return ((entradaDtoPHP/*!*/)@instance).@Id; }
internal static void SetIdValue(object @instance, object value) { ((entradaDtoPHP/*!*/)@instance).@Id = (PHP.Core.PhpReference/*!*/)value; }
internal static object GetFechaValue(object @instance) { return ((entradaDtoPHP/*!*/)@instance).@Fecha; }
internal static void SetFechaValue(object @instance, object value) { ((entradaDtoPHP/*!*/)@instance).@Fecha = (PHP.Core.PhpReference/*!*/)value; }
internal static object GetIdAlmacenValue(object @instance) { return ((entradaDtoPHP/*!*/)@instance).@IdAlmacen; }
internal static void SetIdAlmacenValue(object @instance, object value) { ((entradaDtoPHP/*!*/)@instance).@IdAlmacen = (PHP.Core.PhpReference/*!*/)value; }
internal static object GetRefProvValue(object @instance) { return ((entradaDtoPHP/*!*/)@instance).@RefProv; }
internal static void SetRefProvValue(object @instance, object value) { ((entradaDtoPHP/*!*/)@instance).@RefProv = (PHP.Core.PhpReference/*!*/)value; }
internal static object GetIdProveedorValue(object @instance) { return ((entradaDtoPHP/*!*/)@instance).@IdProveedor; }
internal static void SetIdProveedorValue(object @instance, object value) { ((entradaDtoPHP/*!*/)@instance).@IdProveedor = (PHP.Core.PhpReference/*!*/)value; }
internal static object GetTotalUnidadesValue(object @instance) { return ((entradaDtoPHP/*!*/)@instance).@TotalUnidades; }
internal static void SetTotalUnidadesValue(object @instance, object value) { ((entradaDtoPHP/*!*/)@instance).@TotalUnidades = (PHP.Core.PhpReference/*!*/)value; }
internal static object GetTotalArticulosValue(object @instance) { return ((entradaDtoPHP/*!*/)@instance).@TotalArticulos; }
internal static void SetTotalArticulosValue(object @instance, object value) { ((entradaDtoPHP/*!*/)@instance).@TotalArticulos = (PHP.Core.PhpReference/*!*/)value; }
internal static object GetTotalNetoValue(object @instance) { return ((entradaDtoPHP/*!*/)@instance).@TotalNeto; }
internal static void SetTotalNetoValue(object @instance, object value) { ((entradaDtoPHP/*!*/)@instance).@TotalNeto = (PHP.Core.PhpReference/*!*/)value; }
internal static object GetTotalValue(object @instance) { return ((entradaDtoPHP/*!*/)@instance).@Total; }
internal static void SetTotalValue(object @instance, object value) { ((entradaDtoPHP/*!*/)@instance).@Total = (PHP.Core.PhpReference/*!*/)value; }
}

/// <summary>
/// Filter form of the entry: it keeps the same fields and conversions, but has its own type
/// descriptor and Campos list.
/// </summary>
[PHP.Core.ImplementsType()]
[System.Serializable()]
public class entradaDtoPHPFiltro :
	entradaDtoPHP
{
	/// <summary>
	/// A filter instance's typeDesc is this descriptor, yet the inherited field operations still
	/// pass EntryTypeDesc.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PHP.Core.Reflection.PhpTypeDesc/*!*/ FilterTypeDesc = PHP.Core.Reflection.PhpTypeDesc.Create(typeof(entradaDtoPHPFiltro).TypeHandle); [EditorBrowsable(EditorBrowsableState.Never)]
	public static new void __InitializeStaticFields(PHP.Core.ScriptContext/*!*/ context) { }

	[EditorBrowsable(EditorBrowsableState.Never)]
	public entradaDtoPHPFiltro(PHP.Core.ScriptContext/*!*/ context, bool newInstance) : base(context, newInstance)
	{
		// Runs after the base constructor, which has already created the nine field references.
		// Only exact filter instances get FilterTypeDesc.
		if (GetType() == typeof(entradaDtoPHPFiltro)) this.typeDesc = FilterTypeDesc;
		this.__InitializeInstanceFields(context);
		// Calls this class's static initializer, which hides the base one with new; both are
		// empty.
		__InitializeStaticFields(context);
	}

	/// <summary>
	/// Creation from PHP goes through the inherited static __construct stub, which removes the
	/// call's frame and returns without setting anything.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public entradaDtoPHPFiltro(PHP.Core.ScriptContext/*!*/ context, PHP.Core.Reflection.DTypeDesc/*!*/ caller)
		: this(context, true)
	{ entradaDtoPHP.__construct(this, context.Stack); }
	/// <summary>
	/// Like the base serialization constructor, this one creates no field references.
	/// </summary>
	protected entradaDtoPHPFiltro(System.Runtime.Serialization.SerializationInfo/*!*/ info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { __InitializeStaticFields(ScriptContext.CurrentContext); }
	/// <summary>
	/// Empty: the filter declares no fields beyond those of entradaDtoPHP.
	/// </summary>
	private void __InitializeInstanceFields(PHP.Core.ScriptContext/*!*/ context)
	{
	}

	/// <summary>The client's filter: the document base fields and the date range.</summary>
	protected override string[] Campos { get { return movimientoDtoPHP.CamposBaseFiltro; } }

	/// <summary>
	/// Empty: the filter registers no methods or properties of its own on its descriptor.
	/// </summary>
	private static void __PopulateTypeDesc(PHP.Core.Reflection.PhpTypeDesc/*!*/ typeDesc)
	{
	}
}
