/*
 * Data access for the articulos_det_opc_valor table, whose rows pair an id_articulo_det with an
 * id_art_opc_valor. Construction first fetches the database object from BDFactory into bd, then
 * builds mapDtoPHPBd, which maps the DTO properties IdArticuloDet and IdArtOpcValor to integer
 * columns. buscar narrows the incoming DTO to a fresh filter holding only those two properties.
 * nuevo builds an Insert from the same two properties by hand, while modificar and eliminar only
 * check the argument type and then defer to the Dao base class.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using PHP.Core;
using PHP.Core.Reflection;

[Serializable]
[ImplementsType]
public class artDetOpcValDao : Dao, IDataAccess {
	/// <summary>
	/// Descriptor passed with each read and write of the inherited bd and mapDtoPHPBd fields; the
	/// static constructor creates it once.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc ArticleDetailOptionValueTypeDesc;

	#pragma warning disable 109

	/// <summary>
	/// Script entry for the constructor. Like every wrapper here, it casts the receiver, removes
	/// the stack frame and forwards to the instance method.
	/// </summary>
	[SpecialName] public static new object __construct(object instance, PhpStack stack)
	{
		stack.CalleeName = "__construct";
		artDetOpcValDao rg = (artDetOpcValDao)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return rg.__construct(context);
	}

	#region __construct

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object __construct(ScriptContext context)
	{
		// The object is fetched for the key "artDetOpcValDto" and stored in bd before obtenerMap
		// runs, so nuevo finds bd already set.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(BDFactory.getBD(context, "artDetOpcValDto"), CopyReason.ReturnedByCopy), this, bd, "bd", ArticleDetailOptionValueTypeDesc);
		obtenerMap(context);
		return null;
	}

	#endregion

	[SpecialName] public static new object buscar(object instance, PhpStack stack)
	{
		stack.CalleeName = "buscar";
		artDetOpcValDao rg = (artDetOpcValDao)instance;
		ScriptContext context = stack.Context;
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return rg.buscar(context, DtoPHP);
	}

	#region buscar

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object buscar(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		// A DtoPHP that is not an objetoDtoPHP raises an invalid-argument error through
		// PhpException.
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		// Only IdArticuloDet and IdArtOpcValor are carried into the fresh filter, and each only
		// when it is non-empty under PHP rules. For example, a DTO with IdArticuloDet 7 and
		// IdArtOpcValor 0 yields a filter holding just IdArticuloDet 7. Every other property of
		// DtoPHP is ignored.
		artDetOpcValDtoPHP filtro = new artDetOpcValDtoPHP(context, true);
		filtro.__construct(context);
		object chk_one = filtro;
		// The quiet site is used only for the emptiness test; the value is then read again through
		// the normal site and copied as an assignment. chk_one is the filter itself, held as
		// object so that SetProperty can take it by ref.
		if (!PhpVariable.IsEmpty(ArtDetOpcValDaoSites.IdArticuloDetQuietSite.Target.Invoke(ArtDetOpcValDaoSites.IdArticuloDetQuietSite, DtoPHP))) Operators.SetProperty(PhpVariable.Copy(ArtDetOpcValDaoSites.IdArticuloDetSite.Target.Invoke(ArtDetOpcValDaoSites.IdArticuloDetSite, DtoPHP), CopyReason.Assigned), ref chk_one, "IdArticuloDet", ArticleDetailOptionValueTypeDesc, context);
		if (!PhpVariable.IsEmpty(ArtDetOpcValDaoSites.IdArtOpcValorQuietSite.Target.Invoke(ArtDetOpcValDaoSites.IdArtOpcValorQuietSite, DtoPHP))) Operators.SetProperty(PhpVariable.Copy(ArtDetOpcValDaoSites.IdArtOpcValorSite.Target.Invoke(ArtDetOpcValDaoSites.IdArtOpcValorSite, DtoPHP), CopyReason.Assigned), ref chk_one, "IdArtOpcValor", ArticleDetailOptionValueTypeDesc, context);
		return PhpVariable.Copy(base.buscar(context, chk_one), CopyReason.ReturnedByCopy);
	}

	#endregion

	[SpecialName] public static new object nuevo(object instance, PhpStack stack)
	{
		stack.CalleeName = "nuevo";
		artDetOpcValDao rg = (artDetOpcValDao)instance;
		ScriptContext context = stack.Context;
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return rg.nuevo(context, DtoPHP);
	}

	#region nuevo

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object nuevo(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		// The Insert is kept in a PhpReference so that the same box can be passed to the bd call
		// at the end.
		PhpReference chk_one = new PhpReference();
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		chk_one.value = new Insert(context, true);
		// From receives the name returned by tabla, wrapped in a new reference.
		ArtDetOpcValDaoSites.From1Call.Target.Invoke(ArtDetOpcValDaoSites.From1Call, chk_one.value, context, new PhpReference(PhpVariable.Copy(tabla(context), CopyReason.ReturnedByCopy)));

		// Unlike in buscar, both values are added without any emptiness check, so an empty
		// property is still passed for its column.
		Columna columnaArticuloDet = new Columna(context, true);
		columnaArticuloDet.__construct(context, "id_articulo_det", "ENTERO");
		Valor valorArticuloDet = new Valor(context, true);
		valorArticuloDet.__construct(context, columnaArticuloDet, ArtDetOpcValDaoSites.IdArticuloDetReadSite.Target.Invoke(ArtDetOpcValDaoSites.IdArticuloDetReadSite, DtoPHP));
		ArtDetOpcValDaoSites.ValuesCall.Target.Invoke(ArtDetOpcValDaoSites.ValuesCall, chk_one.value, context, new PhpReference(valorArticuloDet));

		Columna columnaOpcValor = new Columna(context, true);
		columnaOpcValor.__construct(context, "id_art_opc_valor", "ENTERO");
		Valor valorOpcValor = new Valor(context, true);
		valorOpcValor.__construct(context, columnaOpcValor, ArtDetOpcValDaoSites.IdArtOpcValorReadSite.Target.Invoke(ArtDetOpcValDaoSites.IdArtOpcValorReadSite, DtoPHP));
		// The second value goes through its own call site; the call order puts id_articulo_det
		// before id_art_opc_valor in the insert.
		ArtDetOpcValDaoSites.ValuesRepeatCall.Target.Invoke(ArtDetOpcValDaoSites.ValuesRepeatCall, chk_one.value, context, new PhpReference(valorOpcValor));

		// The finished Insert is handed to the nuevo method of the object held in bd.
		ArtDetOpcValDaoSites.NuevoCall.Target.Invoke(ArtDetOpcValDaoSites.NuevoCall, Operators.GetObjectFieldDirect(this, bd, "bd", ArticleDetailOptionValueTypeDesc, false), context, chk_one);
		// Returns the argument copy unchanged; nothing from the insert is written back onto it.
		return DtoPHP;
	}

	#endregion

	[SpecialName] public static new object modificar(object instance, PhpStack stack)
	{
		stack.CalleeName = "modificar";
		artDetOpcValDao rg = (artDetOpcValDao)instance;
		ScriptContext context = stack.Context;
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return rg.modificar(context, DtoPHP);
	}

	#region modificar

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object modificar(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		// After the type check, the update is left entirely to the Dao base class.
		return PhpVariable.Copy(base.modificar(context, DtoPHP), CopyReason.ReturnedByCopy);
	}

	#endregion

	[SpecialName] public static new object eliminar(object instance, PhpStack stack)
	{
		stack.CalleeName = "eliminar";
		artDetOpcValDao rg = (artDetOpcValDao)instance;
		ScriptContext context = stack.Context;
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return rg.eliminar(context, DtoPHP);
	}

	#region eliminar

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object eliminar(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		// Same shape as modificar: a type check, then the base delete on the unchanged argument.
		return PhpVariable.Copy(base.eliminar(context, DtoPHP), CopyReason.ReturnedByCopy);
	}

	#endregion

	[SpecialName] protected static new object tabla(object instance, PhpStack stack)
	{
		stack.CalleeName = "tabla";
		artDetOpcValDao rg = (artDetOpcValDao)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return rg.tabla(context);
	}

	#region tabla

	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object tabla(ScriptContext context)
	{
		// Table name used by the From call in nuevo; it is registered as protected, so only this
		// class and its subclasses reach it from script.
		return "articulos_det_opc_valor";
	}

	#endregion

	[SpecialName] public static new object getDtoPHP(object instance, PhpStack stack)
	{
		stack.CalleeName = "getDtoPHP";
		artDetOpcValDao rg = (artDetOpcValDao)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return rg.getDtoPHP(context);
	}

	#region getDtoPHP

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getDtoPHP(ScriptContext context)
	{
		// Each call returns a newly constructed artDetOpcValDtoPHP; nothing is cached between
		// calls.
		artDetOpcValDtoPHP dto = new artDetOpcValDtoPHP(context, true);
		dto.__construct(context);
		return dto;
	}

	#endregion

	[SpecialName] protected static new object obtenerMap(object instance, PhpStack stack)
	{
		stack.CalleeName = "obtenerMap";
		artDetOpcValDao rg = (artDetOpcValDao)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return rg.obtenerMap(context);
	}

	#region obtenerMap

	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object obtenerMap(ScriptContext context)
	{
		// Keys are DTO property names and values are Columna objects naming the column and its
		// ENTERO type. The map is stored in mapDtoPHPBd before base.obtenerMap is called.
		object mapa = new PhpArray(0, 0);
		Columna columnaArticuloDet = new Columna(context, true);
		columnaArticuloDet.__construct(context, "id_articulo_det", "ENTERO");
		Operators.SetItemExact(columnaArticuloDet, "IdArticuloDet", ref mapa, 1348698969);
		Columna columnaOpcValor = new Columna(context, true);
		columnaOpcValor.__construct(context, "id_art_opc_valor", "ENTERO");
		Operators.SetItemExact(columnaOpcValor, "IdArtOpcValor", ref mapa, -826758866);
		Operators.SetObjectFieldDirect(PhpVariable.Copy(mapa, CopyReason.Assigned), this, mapDtoPHPBd, "mapDtoPHPBd", ArticleDetailOptionValueTypeDesc);
		base.obtenerMap(context);
		return null;
	}

	#endregion

	#region PHP

	static artDetOpcValDao()
	{
		// The C# runtime runs this once, before the first instance is created, so the descriptor
		// is set before any constructor uses it.
		ArticleDetailOptionValueTypeDesc = PhpTypeDesc.Create(typeof(artDetOpcValDao).TypeHandle);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext context)
	{
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public artDetOpcValDao(ScriptContext context, bool newInstance)
		: base(context, newInstance)
	{
		// The exact-type check is skipped for subclass instances, which leaves typeDesc as the
		// base constructor or the subclass sets it.
		if (this.GetType() == typeof(artDetOpcValDao)) this.typeDesc = ArticleDetailOptionValueTypeDesc;
		InitFields(context);
		__InitializeStaticFields(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public artDetOpcValDao(ScriptContext context, DTypeDesc caller)
		: this(context, true)
	{
		// A script-level new runs __construct through the static wrapper, which sets bd and builds
		// the map.
		__construct(this, context.Stack);
	}

	protected artDetOpcValDao(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context)
	{
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}

	/// <summary>
	/// Empty because the class declares no fields of its own; bd and mapDtoPHPBd are inherited.
	/// </summary>
	private void InitFields(ScriptContext context)
	{
	}

	/// <summary>
	/// tabla and obtenerMap are registered as protected, buscar, nuevo, modificar, eliminar and
	/// getDtoPHP as public, and no properties are registered.
	/// </summary>
	private static void __PopulateTypeDesc(PhpTypeDesc type)
	{
		type.AddMethod("__construct", PhpMemberAttributes.Constructor, __construct);
		type.AddMethod("buscar", PhpMemberAttributes.Public, buscar);
		type.AddMethod("nuevo", PhpMemberAttributes.Public, nuevo);
		type.AddMethod("modificar", PhpMemberAttributes.Public, modificar);
		type.AddMethod("eliminar", PhpMemberAttributes.Public, eliminar);
		type.AddMethod("tabla", PhpMemberAttributes.Protected, tabla);
		type.AddMethod("getDtoPHP", PhpMemberAttributes.Public, getDtoPHP);
		type.AddMethod("obtenerMap", PhpMemberAttributes.Protected, obtenerMap);
	}
	#endregion
}
