/*
 * Holds one article detail as a PHP-visible object with ten values, and copies them between itself
 * and the client's object. loadXmlVS reads each value through an ArticuloDetDtoGetters call site,
 * converts it to an integer, double or string (Unico goes through boolFromVs), lets the base class
 * load its own part, and then rebuilds IdValores from the client's Valores list. toXmlVS works the
 * other way: it writes only the non-empty values, then the base's part, then IdValores as
 * Valores->int. Each PHP method has a static stub that reads its arguments off the PhpStack and
 * calls the instance override. __PopulateTypeDesc registers the stubs and the field accessors.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ComponentModel;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Library;
using Convert = PHP.Core.Convert;

#pragma warning disable 1591

#region articuloDetDtoPHP

/// <summary>
/// Represents PHP class articuloDetDtoPHP.
/// </summary>
[ImplementsType, Serializable]
public class articuloDetDtoPHP : objetoDtoPHP
{
	/// <summary>
	/// Each of the ten value fields is a PhpReference rather than a plain value, so PHP code can
	/// bind references to it. InitializeFields creates all ten, and every accessor in this class
	/// expects them to exist.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference/*!*/ Id;
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference/*!*/ Codebar;
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference/*!*/ RefProv;
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference/*!*/ Referencia;
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference/*!*/ PrecioVenta;
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference/*!*/ PrecioCompra;
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference/*!*/ IdArticulo;
	/// <summary>
	/// A PHP array of option values. loadXmlVS replaces it on every load, and toXmlVS sends it out
	/// under Valores-&gt;int with its keys renumbered from 0.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference/*!*/ IdValores;
	/// <summary>
	/// __construct sets this to 0. loadXmlVS overwrites it with the result of boolFromVs.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference/*!*/ Unico;
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference/*!*/ Denominacion;

	#region Properties

	/// <summary>
	/// Every field read and write below passes this descriptor, so the runtime checks visibility
	/// with this class as the accessing type.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc/*!*/ TypeDesc = PhpTypeDesc.Create(typeof(articuloDetDtoPHP).TypeHandle);

	#endregion

	#region Construction

	/// <summary>
	/// Has an empty body because the class declares no static fields. Both of the constructors that
	/// build instances still call it.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext context)
	{
	}

	/// <summary>
	/// Runs after the base constructor, so the base cannot see this class's fields, which are still
	/// null at that point.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public articuloDetDtoPHP(ScriptContext context, bool newInstance)
		: base(context, newInstance)
	{
		// Assigns the descriptor only when the runtime type is exactly this class, so an instance
		// of a derived class keeps whatever descriptor is set for it.
		if (GetType() == typeof(articuloDetDtoPHP)) typeDesc = TypeDesc;
		// Must run before any method or accessor touches a field, because all of them dereference
		// the PhpReference slots.
		InitializeFields(context);
		__InitializeStaticFields(context);
	}

	/// <summary>
	/// Used for a PHP `new`: it runs the full initialisation through the other constructor and then
	/// the PHP constructor, passing along the arguments that are on the stack.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public articuloDetDtoPHP(ScriptContext context, DTypeDesc caller)
		: this(context, true)
	{
		// The stub pops the call frame itself, so nothing has to be removed here afterwards.
		__construct(this, context.Stack);
	}

	/// <summary>
	/// Does not call InitializeFields, so the fields hold only what deserialization assigns to
	/// them.
	/// </summary>
	protected articuloDetDtoPHP(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}

	private void InitializeFields(ScriptContext context)
	{
		// Each slot starts as a fresh, unset PhpSmartReference, never null. toXmlVS's emptiness
		// tests therefore skip a field that was never assigned.
		Id = new PhpSmartReference();
		Codebar = new PhpSmartReference();
		RefProv = new PhpSmartReference();
		Referencia = new PhpSmartReference();
		PrecioVenta = new PhpSmartReference();
		PrecioCompra = new PhpSmartReference();
		IdArticulo = new PhpSmartReference();
		IdValores = new PhpSmartReference();
		Unico = new PhpSmartReference();
		Denominacion = new PhpSmartReference();
	}

	#endregion

	#region __construct
	
	/// <summary>
	/// Each stub follows the same pattern: it names the callee, takes the context, reads any
	/// argument with PeekValue before RemoveFrame drops the frame, and then calls the instance
	/// override. The stubs further down repeat this pattern.
	/// </summary>
	public static object __construct(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "__construct";
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return ((articuloDetDtoPHP)instance).__construct(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object __construct(ScriptContext/*!*/ i)
	{
		// Unico is the only field the PHP constructor touches; the other fields stay unset until
		// loadXmlVS or a setter fills them. Because 0 is empty in PHP, a freshly constructed
		// object sends no Unico from toXmlVS.
		Operators.SetObjectFieldDirect(0, this, Unico, "Unico", TypeDesc);
		return null;
	}
	#endregion

	#region getId
	
	public static object getId(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getId";
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return ((articuloDetDtoPHP)instance).getId(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getId(ScriptContext/*!*/ i)
	{
		// Returns the value held in the Id reference, not the reference itself.
		return Operators.GetObjectFieldDirect(this, Id, "Id", TypeDesc, false);
	}
	#endregion

	#region setId
	
	public static object setId(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "setId";
		ScriptContext context = stack.Context;
		// Reads the first argument while the frame still exists; RemoveFrame on the next line
		// discards it.
		object id = stack.PeekValue(1);
		stack.RemoveFrame();
		return ((articuloDetDtoPHP)instance).setId(context, id);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object setId(ScriptContext/*!*/ i, object id)
	{
		// Copies once to get by-value parameter semantics and once more for the assignment, as the
		// runtime does for `$this->Id = $id`.
		id = PhpVariable.Copy(id, CopyReason.PassedByCopy);
		Operators.SetObjectFieldDirect(PhpVariable.Copy(id, CopyReason.Assigned), this, Id, "Id", TypeDesc);
		return null;
	}
	#endregion

	#region getNodoLista
	
	public static object getNodoLista(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getNodoLista";
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return ((articuloDetDtoPHP)instance).getNodoLista(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getNodoLista(ScriptContext/*!*/ i)
	{
		// Returns a fixed list node name for this class, overriding the base's method.
		return ("ArrayOfArticuloDetDtoPHP");
	}
	#endregion

	#region getNodoObjeto
	
	public static object getNodoObjeto(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getNodoObjeto";
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return ((articuloDetDtoPHP)instance).getNodoObjeto(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getNodoObjeto(ScriptContext/*!*/ i)
	{
		// Returns the fixed element name for one instance, matching the PHP class name.
		return ("articuloDetDtoPHP");
	}
	#endregion

	/// <summary>
	/// The client's fields the first version lacks, Url (the address of the detail's picture) and
	/// Opciones (its option values, which articuloDetDao's search finds), and IdImagen, the row of
	/// imagenes where articuloDetDao keeps that address.
	/// </summary>
	protected override string[] Campos { get { return new[] { "Url:CADENA", "Opciones:CADENA", "IdImagen:ENTERO" }; } }

	#region loadXmlVS
	
	public static object loadXmlVS(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "loadXmlVS";
		ScriptContext context = stack.Context;
		object xml = stack.PeekValue(1);
		stack.RemoveFrame();
		return ((articuloDetDtoPHP)instance).loadXmlVS(context, xml);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object loadXmlVS(ScriptContext/*!*/ i, object xml)
	{
		xml = PhpVariable.Copy(xml, CopyReason.PassedByCopy);
		// Each getter call site reads one member of xml, and the Convert call fixes the stored
		// type. Id and IdArticulo become integers, the two prices become doubles, and Codebar,
		// RefProv, Referencia and Denominacion become strings.
		Operators.SetObjectFieldDirect(Convert.ObjectToInteger(ArticuloDetDtoGetters.GetterId.Target(ArticuloDetDtoGetters.GetterId, xml)), this, Id, "Id", TypeDesc);
		Operators.SetObjectFieldDirect(Convert.ObjectToDouble(ArticuloDetDtoGetters.GetterPrecioVenta.Target(ArticuloDetDtoGetters.GetterPrecioVenta, xml)), this, PrecioVenta, "PrecioVenta", TypeDesc);
		Operators.SetObjectFieldDirect(Convert.ObjectToString(ArticuloDetDtoGetters.GetterCodebar.Target(ArticuloDetDtoGetters.GetterCodebar, xml)), this, Codebar, "Codebar", TypeDesc);
		Operators.SetObjectFieldDirect(Convert.ObjectToString(ArticuloDetDtoGetters.GetterRefProv.Target(ArticuloDetDtoGetters.GetterRefProv, xml)), this, RefProv, "RefProv", TypeDesc);
		Operators.SetObjectFieldDirect(Convert.ObjectToString(ArticuloDetDtoGetters.GetterReferencia.Target(ArticuloDetDtoGetters.GetterReferencia, xml)), this, Referencia, "Referencia", TypeDesc);
		Operators.SetObjectFieldDirect(Convert.ObjectToDouble(ArticuloDetDtoGetters.GetterPrecioCompra.Target(ArticuloDetDtoGetters.GetterPrecioCompra, xml)), this, PrecioCompra, "PrecioCompra", TypeDesc);
		Operators.SetObjectFieldDirect(Convert.ObjectToString(ArticuloDetDtoGetters.GetterDenominacion.Target(ArticuloDetDtoGetters.GetterDenominacion, xml)), this, Denominacion, "Denominacion", TypeDesc);
		Operators.SetObjectFieldDirect(Convert.ObjectToInteger(ArticuloDetDtoGetters.GetterIdArticulo.Target(ArticuloDetDtoGetters.GetterIdArticulo, xml)), this, IdArticulo, "IdArticulo", TypeDesc);
		// Unico goes through boolFromVs, as the article's Activo does: the client sends it as
		// true or false.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(Module.boolFromVs(i, ArticuloDetDtoGetters.GetterUnico.Target(ArticuloDetDtoGetters.GetterUnico, xml)), CopyReason.ReturnedByCopy), this, Unico, "Unico", TypeDesc);
		// The base class loads its own part from the same xml. IdValores is built only after this
		// call returns.
		base.loadXmlVS(i, xml);
		// Resets IdValores to an empty array on every load, so values from an earlier load never
		// survive. It also leaves an empty array when the client sends no values.
		Operators.SetObjectFieldDirect(new PhpArray(), this, IdValores, "IdValores", TypeDesc);
		// Counts Valores->int and enumerates only when the count is above 0. The loop reads the
		// list again through a second pair of getter sites. For example, a list holding 5 and 9
		// gives an IdValores of [0 => 5, 1 => 9].
		if (PhpComparer.CompareOp(PhpVariables.Count(ArticuloDetDtoGetters.GetterIntProperty.Target(ArticuloDetDtoGetters.GetterIntProperty, ArticuloDetDtoGetters.GetterValores.Target(ArticuloDetDtoGetters.GetterValores, xml))), 0) > 0)
		{
			IPhpEnumerable/*!*/temporaryList = (ArticuloDetDtoGetters.GetterIntPropertyAlt.Target(ArticuloDetDtoGetters.GetterIntPropertyAlt, ArticuloDetDtoGetters.GetterValoresAlt.Target(ArticuloDetDtoGetters.GetterValoresAlt, xml))) as IPhpEnumerable;
			// When the value is not enumerable, this raises the runtime's foreach warning and
			// appends nothing, so IdValores stays the empty array set above.
			if (temporaryList == null) PhpException.InvalidForeachArgument();
			else for (IDictionaryEnumerator/*!*/enumerator = temporaryList.GetForeachEnumerator(false, false, TypeDesc); enumerator.MoveNext(); )
				{
					object val = enumerator.Value;
					// Looks up the target array again on each pass: it uses the reference's value
					// directly when the reference is set, and otherwise goes through the property.
					// SetArrayItem without a key appends, like `$this->IdValores[] = $val`, and a
					// null result skips that item.
					PhpArray valores = IdValores.IsSet
						? Operators.EnsureVariableIsArray(ref IdValores.value)
						: Operators.EnsurePropertyIsArray(this, "IdValores", TypeDesc);
					valores?.SetArrayItem(PhpVariable.Copy(val, CopyReason.Assigned));
				}
		}
		return null;
	}
	#endregion

	#region toXmlVS
	
	public static object toXmlVS(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "toXmlVS";
		ScriptContext context = stack.Context;
		object xmlVS = stack.PeekValue(1);
		stack.RemoveFrame();
		return ((articuloDetDtoPHP)instance).toXmlVS(context, xmlVS);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object toXmlVS(ScriptContext/*!*/ i, object xmlVS)
	{
		xmlVS = PhpVariable.Copy(xmlVS, CopyReason.PassedByCopy);
		// Writes a field only when it is non-empty in PHP's sense, so 0, 0.0, "", "0" and false
		// are left out as well. For example, a PrecioVenta of 0.0 never reaches xmlVS. The quiet
		// read with true only tests for emptiness; the second read supplies the value to convert.
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Id, "Id", TypeDesc, true))) Operators.SetProperty(Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, Id, "Id", TypeDesc, false)), ref xmlVS, "Id", TypeDesc, i);
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, PrecioVenta, "PrecioVenta", TypeDesc, true))) Operators.SetProperty(Convert.ObjectToDouble(Operators.GetObjectFieldDirect(this, PrecioVenta, "PrecioVenta", TypeDesc, false)), ref xmlVS, "PrecioVenta", TypeDesc, i);
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Codebar, "Codebar", TypeDesc, true))) Operators.SetProperty(Convert.ObjectToString(Operators.GetObjectFieldDirect(this, Codebar, "Codebar", TypeDesc, false)), ref xmlVS, "Codebar", TypeDesc, i);
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, RefProv, "RefProv", TypeDesc, true))) Operators.SetProperty(Convert.ObjectToString(Operators.GetObjectFieldDirect(this, RefProv, "RefProv", TypeDesc, false)), ref xmlVS, "RefProv", TypeDesc, i);
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Referencia, "Referencia", TypeDesc, true))) Operators.SetProperty(Convert.ObjectToString(Operators.GetObjectFieldDirect(this, Referencia, "Referencia", TypeDesc, false)), ref xmlVS, "Referencia", TypeDesc, i);
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, PrecioCompra, "PrecioCompra", TypeDesc, true))) Operators.SetProperty(Convert.ObjectToDouble(Operators.GetObjectFieldDirect(this, PrecioCompra, "PrecioCompra", TypeDesc, false)), ref xmlVS, "PrecioCompra", TypeDesc, i);
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, IdArticulo, "IdArticulo", TypeDesc, true))) Operators.SetProperty(Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, IdArticulo, "IdArticulo", TypeDesc, false)), ref xmlVS, "IdArticulo", TypeDesc, i);
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Denominacion, "Denominacion", TypeDesc, true))) Operators.SetProperty(Convert.ObjectToString(Operators.GetObjectFieldDirect(this, Denominacion, "Denominacion", TypeDesc, false)), ref xmlVS, "Denominacion", TypeDesc, i);
		// boolToVs turns Unico back into the client's form, the counterpart of the boolFromVs call
		// in loadXmlVS.
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Unico, "Unico", TypeDesc, true))) Operators.SetProperty(PhpVariable.Copy(Module.boolToVs(i, Operators.GetObjectFieldDirect(this, Unico, "Unico", TypeDesc, false)), CopyReason.ReturnedByCopy), ref xmlVS, "Unico", TypeDesc, i);
		// Assigns the base's return value back to xmlVS, so the Valores loop below writes into
		// whatever object the base hands back, after the base's own fields.
		xmlVS = base.toXmlVS(i, xmlVS);
		// Works on a copy of IdValores. When it is not an array, the block is skipped and no
		// Valores member is written.
		object o = PhpVariable.Copy(Operators.GetObjectFieldDirect(this, IdValores, "IdValores", TypeDesc, false), CopyReason.Assigned);
		{
			object key, val;
			if (PhpVariables.IsArray(o))
			{
				// A separate counter supplies the output keys, so the values are renumbered. For
				// example, an IdValores of [3 => 7, 8 => 2] comes out as int[0] = 7 and int[1] =
				// 2.
				key = 0;
				IPhpEnumerable/*!*/temporaryList = o as IPhpEnumerable;
				if (temporaryList == null) PhpException.InvalidForeachArgument();
				else for (IDictionaryEnumerator/*!*/enumerator = temporaryList.GetForeachEnumerator(false, false, TypeDesc); enumerator.MoveNext(); )
					{
						val = enumerator.Value;
						// Each pass makes sure that xmlVS, then its Valores property, then that
						// object's int property exist, creating any that are missing. When a step
						// yields null, that item is skipped, but the key still advances.
						DObject target = Operators.EnsureVariableIsObject(ref xmlVS, i);
						if (target != null)
						{
							target = Operators.EnsurePropertyIsObject(target, "Valores", TypeDesc, i);
							if (target != null)
							{
								PhpArray items = Operators.EnsurePropertyIsArray(target, "int", TypeDesc);
								items?.SetArrayItem(key, PhpVariable.Copy(val, CopyReason.Assigned));
							}
						}
						// Uses the runtime's increment rather than ++, because key is held as an
						// object.
						key = Operators.Increment(key);
					}
			}
		}
		return xmlVS;
	}
	#endregion

	#region Type description

	/// <summary>
	/// Maps each PHP method name to its stub and each property to a read/write pair. A new field
	/// needs an entry here as well as a slot in InitializeFields. __construct is flagged as the
	/// constructor.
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
		desc.AddProperty("Codebar", PhpMemberAttributes.Public, new GetterDelegate(ReadCodebar), new SetterDelegate(WriteCodebar));
		desc.AddProperty("RefProv", PhpMemberAttributes.Public, new GetterDelegate(ReadRefProv), new SetterDelegate(WriteRefProv));
		desc.AddProperty("Referencia", PhpMemberAttributes.Public, new GetterDelegate(ReadReferencia), new SetterDelegate(WriteReferencia));
		desc.AddProperty("PrecioVenta", PhpMemberAttributes.Public, new GetterDelegate(ReadPrecioVenta), new SetterDelegate(WritePrecioVenta));
		desc.AddProperty("PrecioCompra", PhpMemberAttributes.Public, new GetterDelegate(ReadPrecioCompra), new SetterDelegate(WritePrecioCompra));
		desc.AddProperty("IdArticulo", PhpMemberAttributes.Public, new GetterDelegate(ReadIdArticulo), new SetterDelegate(WriteIdArticulo));
		desc.AddProperty("IdValores", PhpMemberAttributes.Public, new GetterDelegate(ReadIdValores), new SetterDelegate(WriteIdValores));
		desc.AddProperty("Unico", PhpMemberAttributes.Public, new GetterDelegate(ReadUnico), new SetterDelegate(WriteUnico));
		desc.AddProperty("Denominacion", PhpMemberAttributes.Public, new GetterDelegate(ReadDenominacion), new SetterDelegate(WriteDenominacion));
	}

	/// <summary>
	/// Each read accessor returns the PhpReference itself, not its value. Each write accessor casts
	/// to PhpReference, so a plain value passed in throws an InvalidCastException.
	/// </summary>
	internal static object ReadId(object instance) { return ((articuloDetDtoPHP)instance).Id; }
	internal static void WriteId(object instance, object value) { ((articuloDetDtoPHP)instance).Id = (PhpReference)value; }
	internal static object ReadCodebar(object instance) { return ((articuloDetDtoPHP)instance).Codebar; }
	internal static void WriteCodebar(object instance, object value) { ((articuloDetDtoPHP)instance).Codebar = (PhpReference)value; }
	internal static object ReadRefProv(object instance) { return ((articuloDetDtoPHP)instance).RefProv; }
	internal static void WriteRefProv(object instance, object value) { ((articuloDetDtoPHP)instance).RefProv = (PhpReference)value; }
	internal static object ReadReferencia(object instance) { return ((articuloDetDtoPHP)instance).Referencia; }
	internal static void WriteReferencia(object instance, object value) { ((articuloDetDtoPHP)instance).Referencia = (PhpReference)value; }
	internal static object ReadPrecioVenta(object instance) { return ((articuloDetDtoPHP)instance).PrecioVenta; }
	internal static void WritePrecioVenta(object instance, object value) { ((articuloDetDtoPHP)instance).PrecioVenta = (PhpReference)value; }
	internal static object ReadPrecioCompra(object instance) { return ((articuloDetDtoPHP)instance).PrecioCompra; }
	internal static void WritePrecioCompra(object instance, object value) { ((articuloDetDtoPHP)instance).PrecioCompra = (PhpReference)value; }
	internal static object ReadIdArticulo(object instance) { return ((articuloDetDtoPHP)instance).IdArticulo; }
	internal static void WriteIdArticulo(object instance, object value) { ((articuloDetDtoPHP)instance).IdArticulo = (PhpReference)value; }
	internal static object ReadIdValores(object instance) { return ((articuloDetDtoPHP)instance).IdValores; }
	internal static void WriteIdValores(object instance, object value) { ((articuloDetDtoPHP)instance).IdValores = (PhpReference)value; }
	internal static object ReadUnico(object instance) { return ((articuloDetDtoPHP)instance).Unico; }
	internal static void WriteUnico(object instance, object value) { ((articuloDetDtoPHP)instance).Unico = (PhpReference)value; }
	internal static object ReadDenominacion(object instance) { return ((articuloDetDtoPHP)instance).Denominacion; }
	internal static void WriteDenominacion(object instance, object value) { ((articuloDetDtoPHP)instance).Denominacion = (PhpReference)value; }

	#endregion
}

#endregion
