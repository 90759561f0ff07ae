/*
 * Holds one stock-location record as seven script-visible fields and moves it between a script
 * object and those fields. Script calls enter through the static (instance, stack) wrappers, which
 * take any argument off the PhpStack and forward to the matching instance method. loadXmlVS fills
 * five of the fields from an incoming object, and toXmlVS writes every non-empty field onto an
 * outgoing one. The Get/Set accessors registered in __PopulateTypeDesc expose the same fields as
 * public properties. Every field is expected to hold a PhpReference, which InitFields sets up in
 * the constructor before any of these methods can run.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using PHP.Core;
using PHP.Core.Reflection;

[Serializable]
[ImplementsType]
public class StockLocationDto : objetoDtoPHP {
	/// <summary>
	/// Id through IdAlmacen are converted to integers and Hueco to a string, both on load and on
	/// output; Almacen and Stock are only written out and are never loaded from input.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)] public PhpReference Id;
	[EditorBrowsable(EditorBrowsableState.Never)] public PhpReference IdArticulo;
	[EditorBrowsable(EditorBrowsableState.Never)] public PhpReference IdArticuloDet;
	[EditorBrowsable(EditorBrowsableState.Never)] public PhpReference IdAlmacen;
	[EditorBrowsable(EditorBrowsableState.Never)] public PhpReference Hueco;
	[EditorBrowsable(EditorBrowsableState.Never)] public PhpReference Almacen;
	[EditorBrowsable(EditorBrowsableState.Never)] public PhpReference Stock;

	/// <summary>
	/// One descriptor shared by every instance and built once in the static constructor; each
	/// Operators read or write passes it together with the field name.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc StockLocationTypeDesc;

	#pragma warning disable 109

	/// <summary>
	/// Script entry point: it names the callee, casts the receiver (any other type throws
	/// InvalidCastException), takes the context and removes the frame before forwarding. Every
	/// wrapper below follows this pattern.
	/// </summary>
	[SpecialName] public static new object __construct(object instance, PhpStack stack)
	{
		stack.CalleeName = "__construct";
		StockLocationDto rg = (StockLocationDto)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return rg.__construct(context);
	}

	#region __construct

	/// <summary>
	/// Does no work and returns null; the fields are already set up by InitFields during
	/// construction.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object __construct(ScriptContext context)
	{
		return null;
	}

	#endregion

	[SpecialName] public static new object getId(object instance, PhpStack stack)
	{
		stack.CalleeName = "getId";
		StockLocationDto rg = (StockLocationDto)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return rg.getId(context);
	}

	#region getId

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getId(ScriptContext context)
	{
		// Reads Id through Operators rather than through the field itself, the same path that
		// toXmlVS uses for its value read.
		return Operators.GetObjectFieldDirect(this, Id, "Id", StockLocationTypeDesc, false);
	}

	#endregion

	[SpecialName] public static new object setId(object instance, PhpStack stack)
	{
		stack.CalleeName = "setId";
		StockLocationDto rg = (StockLocationDto)instance;
		ScriptContext context = stack.Context;
		// The argument is peeked while this call's frame is still in place, and RemoveFrame runs
		// only after that, so the value comes from this call's own frame.
		object id = stack.PeekValue(1);
		stack.RemoveFrame();
		return rg.setId(context, id);
	}

	#region setId

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object setId(ScriptContext context, object id)
	{
		// The value is copied once as a by-value parameter and again as an assignment, following
		// PHP value rules, before it is stored. The method returns null rather than the new value.
		id = PhpVariable.Copy(id, CopyReason.PassedByCopy);
		Operators.SetObjectFieldDirect(PhpVariable.Copy(id, CopyReason.Assigned), this, Id, "Id", StockLocationTypeDesc);
		return null;
	}

	#endregion

	[SpecialName] public static new object getNodoLista(object instance, PhpStack stack)
	{
		stack.CalleeName = "getNodoLista";
		StockLocationDto rg = (StockLocationDto)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return rg.getNodoLista(context);
	}

	#region getNodoLista

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getNodoLista(ScriptContext context)
	{
		// Returns a constant that no instance state affects; getNodoObjeto below returns a second
		// constant in the same way.
		return "ArrayOfAlmArtDtoPHP";
	}

	#endregion

	[SpecialName] public static new object getNodoObjeto(object instance, PhpStack stack)
	{
		stack.CalleeName = "getNodoObjeto";
		StockLocationDto rg = (StockLocationDto)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return rg.getNodoObjeto(context);
	}

	#region getNodoObjeto

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getNodoObjeto(ScriptContext context)
	{
		return "almArtDtoPHP";
	}

	#endregion

	[SpecialName] public static new object loadXmlVS(object instance, PhpStack stack)
	{
		stack.CalleeName = "loadXmlVS";
		StockLocationDto rg = (StockLocationDto)instance;
		ScriptContext context = stack.Context;
		object xml = stack.PeekValue(1);
		stack.RemoveFrame();
		return rg.loadXmlVS(context, xml);
	}

	#region loadXmlVS

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object loadXmlVS(ScriptContext context, object xml)
	{
		// Reads Id, IdArticulo, IdArticuloDet, IdAlmacen and Hueco from xml through the cached
		// sites in AlmArtDtoPhpPropertySites. The first four are converted to integers and Hueco
		// to a string, so a property holding the string "42" is stored as the integer 42. Almacen
		// and Stock keep whatever they held before, and the method returns null.
		xml = PhpVariable.Copy(xml, CopyReason.PassedByCopy);
		Operators.SetObjectFieldDirect(PHP.Core.Convert.ObjectToInteger(AlmArtDtoPhpPropertySites.IdDtoSite.Target.Invoke(AlmArtDtoPhpPropertySites.IdDtoSite, xml)), this, Id, "Id", StockLocationTypeDesc);
		Operators.SetObjectFieldDirect(PHP.Core.Convert.ObjectToInteger(AlmArtDtoPhpPropertySites.IdArticuloDtoSite.Target.Invoke(AlmArtDtoPhpPropertySites.IdArticuloDtoSite, xml)), this, IdArticulo, "IdArticulo", StockLocationTypeDesc);
		Operators.SetObjectFieldDirect(PHP.Core.Convert.ObjectToInteger(AlmArtDtoPhpPropertySites.IdArticuloDetDtoSite.Target.Invoke(AlmArtDtoPhpPropertySites.IdArticuloDetDtoSite, xml)), this, IdArticuloDet, "IdArticuloDet", StockLocationTypeDesc);
		Operators.SetObjectFieldDirect(PHP.Core.Convert.ObjectToInteger(AlmArtDtoPhpPropertySites.IdAlmacenDtoSite.Target.Invoke(AlmArtDtoPhpPropertySites.IdAlmacenDtoSite, xml)), this, IdAlmacen, "IdAlmacen", StockLocationTypeDesc);
		Operators.SetObjectFieldDirect(PHP.Core.Convert.ObjectToString(AlmArtDtoPhpPropertySites.HuecoDtoSite.Target.Invoke(AlmArtDtoPhpPropertySites.HuecoDtoSite, xml)), this, Hueco, "Hueco", StockLocationTypeDesc);
		return null;
	}

	#endregion

	[SpecialName] public static new object toXmlVS(object instance, PhpStack stack)
	{
		stack.CalleeName = "toXmlVS";
		StockLocationDto rg = (StockLocationDto)instance;
		ScriptContext context = stack.Context;
		object xmlVS = stack.PeekValue(1);
		stack.RemoveFrame();
		return rg.toXmlVS(context, xmlVS);
	}

	#region toXmlVS

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object toXmlVS(ScriptContext context, object xmlVS)
	{
		// Each field is tested with PHP empty rules before it is written, so a field holding 0, an
		// empty string or null adds no property; an Id of 0 produces no Id entry. Written values
		// are converted: ids to integers, Hueco and Almacen to strings, and Stock to a double, so
		// a Stock of "3" is written as 3.0. xmlVS is passed by ref so that SetProperty can replace
		// the variable, and the method returns the variable as it stands after all the writes.
		xmlVS = PhpVariable.Copy(xmlVS, CopyReason.PassedByCopy);
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Id, "Id", StockLocationTypeDesc, true))) Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, Id, "Id", StockLocationTypeDesc, false)), ref xmlVS, "Id", StockLocationTypeDesc, context);
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, IdArticulo, "IdArticulo", StockLocationTypeDesc, true))) Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, IdArticulo, "IdArticulo", StockLocationTypeDesc, false)), ref xmlVS, "IdArticulo", StockLocationTypeDesc, context);
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, IdArticuloDet, "IdArticuloDet", StockLocationTypeDesc, true))) Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, IdArticuloDet, "IdArticuloDet", StockLocationTypeDesc, false)), ref xmlVS, "IdArticuloDet", StockLocationTypeDesc, context);
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, IdAlmacen, "IdAlmacen", StockLocationTypeDesc, true))) Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, IdAlmacen, "IdAlmacen", StockLocationTypeDesc, false)), ref xmlVS, "IdAlmacen", StockLocationTypeDesc, context);
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Hueco, "Hueco", StockLocationTypeDesc, true))) Operators.SetProperty(PHP.Core.Convert.ObjectToString(Operators.GetObjectFieldDirect(this, Hueco, "Hueco", StockLocationTypeDesc, false)), ref xmlVS, "Hueco", StockLocationTypeDesc, context);
		// The warehouse's name and the stock come only from a search (WarehouseProductLocationDao.post_asigna_fila).
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Almacen, "Almacen", StockLocationTypeDesc, true))) Operators.SetProperty(PHP.Core.Convert.ObjectToString(Operators.GetObjectFieldDirect(this, Almacen, "Almacen", StockLocationTypeDesc, false)), ref xmlVS, "Almacen", StockLocationTypeDesc, context);
		if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Stock, "Stock", StockLocationTypeDesc, true))) Operators.SetProperty(PHP.Core.Convert.ObjectToDouble(Operators.GetObjectFieldDirect(this, Stock, "Stock", StockLocationTypeDesc, false)), ref xmlVS, "Stock", StockLocationTypeDesc, context);
		return xmlVS;
	}

	#endregion

	#region PHP

	/// <summary>
	/// The C# runtime runs this before the first instance is created or a static member is used, so
	/// StockLocationTypeDesc is set before any constructor reads it.
	/// </summary>
	static StockLocationDto()
	{
		StockLocationTypeDesc = PhpTypeDesc.Create(typeof(StockLocationDto).TypeHandle);
	}

	/// <summary>
	/// Empty because the class has no static fields, but every constructor still calls it.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext context)
	{
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public StockLocationDto(ScriptContext context, bool newInstance)
		: base(context, newInstance)
	{
		// The exact-type check is skipped for subclass instances, which leaves typeDesc as the
		// base constructor or the subclass sets it.
		if (this.GetType() == typeof(StockLocationDto)) this.typeDesc = StockLocationTypeDesc;
		// All the fields start as fresh references, so reading a field before loadXmlVS or a
		// setter gives an empty value instead of a null reference.
		InitFields(context);
		__InitializeStaticFields(context);
	}

	/// <summary>
	/// Used for a script-level new: it builds the fields through the other constructor, then runs
	/// __construct through the static wrapper on context.Stack.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public StockLocationDto(ScriptContext context, DTypeDesc caller)
		: this(context, true)
	{
		__construct(this, context.Stack);
	}

	/// <summary>
	/// The deserialization path does not call InitFields; only the static initializer runs here.
	/// </summary>
	protected StockLocationDto(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context)
	{
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}

	/// <summary>
	/// Each of the seven fields gets its own new reference, so no two fields share one box.
	/// </summary>
	private void InitFields(ScriptContext context)
	{
		Id = new PhpSmartReference();
		IdArticulo = new PhpSmartReference();
		IdArticuloDet = new PhpSmartReference();
		IdAlmacen = new PhpSmartReference();
		Hueco = new PhpSmartReference();
		Almacen = new PhpSmartReference();
		Stock = new PhpSmartReference();
	}

	/// <summary>
	/// Registers the script-visible methods and the fields as public properties; a member left
	/// out here cannot be reached from script.
	/// </summary>
	private static void __PopulateTypeDesc(PhpTypeDesc type)
	{
		// Seven methods are visible to script: __construct is flagged as the constructor and the
		// other six as public.
		type.AddMethod("__construct", PhpMemberAttributes.Constructor, __construct);
		type.AddMethod("getId", PhpMemberAttributes.Public, getId);
		type.AddMethod("setId", PhpMemberAttributes.Public, setId);
		type.AddMethod("getNodoLista", PhpMemberAttributes.Public, getNodoLista);
		type.AddMethod("getNodoObjeto", PhpMemberAttributes.Public, getNodoObjeto);
		type.AddMethod("loadXmlVS", PhpMemberAttributes.Public, loadXmlVS);
		type.AddMethod("toXmlVS", PhpMemberAttributes.Public, toXmlVS);

		// The registered property names are the same strings that the Operators calls in this
		// class pass as field names.
		type.AddProperty("Id", PhpMemberAttributes.Public, GetIdValue, SetIdValue);
		type.AddProperty("IdArticulo", PhpMemberAttributes.Public, GetIdArticuloValue, SetIdArticuloValue);
		type.AddProperty("IdArticuloDet", PhpMemberAttributes.Public, GetIdArticuloDetValue, SetIdArticuloDetValue);
		type.AddProperty("IdAlmacen", PhpMemberAttributes.Public, GetIdAlmacenValue, SetIdAlmacenValue);
		type.AddProperty("Hueco", PhpMemberAttributes.Public, GetHuecoValue, SetHuecoValue);
		type.AddProperty("Almacen", PhpMemberAttributes.Public, GetAlmacenValue, SetAlmacenValue);
		type.AddProperty("Stock", PhpMemberAttributes.Public, GetStockValue, SetStockValue);
	}

	/// <summary>
	/// These accessors are registered in __PopulateTypeDesc. Each getter returns the PhpReference
	/// box itself, not its content. Each setter replaces the box and casts the value to
	/// PhpReference, so any other value type throws InvalidCastException.
	/// </summary>
	internal static object GetIdValue(object instance)
	{
		return ((StockLocationDto)instance).Id;
	}

	internal static void SetIdValue(object instance, object value)
	{
		((StockLocationDto)instance).Id = (PhpReference)value;
	}

	internal static object GetIdArticuloValue(object instance)
	{
		return ((StockLocationDto)instance).IdArticulo;
	}

	internal static void SetIdArticuloValue(object instance, object value)
	{
		((StockLocationDto)instance).IdArticulo = (PhpReference)value;
	}

	internal static object GetIdArticuloDetValue(object instance)
	{
		return ((StockLocationDto)instance).IdArticuloDet;
	}

	internal static void SetIdArticuloDetValue(object instance, object value)
	{
		((StockLocationDto)instance).IdArticuloDet = (PhpReference)value;
	}

	internal static object GetIdAlmacenValue(object instance)
	{
		return ((StockLocationDto)instance).IdAlmacen;
	}

	internal static void SetIdAlmacenValue(object instance, object value)
	{
		((StockLocationDto)instance).IdAlmacen = (PhpReference)value;
	}

	internal static object GetHuecoValue(object instance)
	{
		return ((StockLocationDto)instance).Hueco;
	}

	internal static void SetHuecoValue(object instance, object value)
	{
		((StockLocationDto)instance).Hueco = (PhpReference)value;
	}

	internal static object GetAlmacenValue(object instance)
	{
		return ((StockLocationDto)instance).Almacen;
	}

	internal static void SetAlmacenValue(object instance, object value)
	{
		((StockLocationDto)instance).Almacen = (PhpReference)value;
	}

	internal static object GetStockValue(object instance)
	{
		return ((StockLocationDto)instance).Stock;
	}

	internal static void SetStockValue(object instance, object value)
	{
		((StockLocationDto)instance).Stock = (PhpReference)value;
	}
	#endregion
}
