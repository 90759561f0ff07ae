/*
 * Gives PHP code data access to article records on top of the shared Dao base. Construction stores
 * the object BDFactory.getBD returns for "articuloDto" in bd. It then builds a property-to-column
 * map in mapDtoPHPBd and hands control to the base obtenerMap. Search, insert, update and delete
 * each check that the argument is an objetoDtoPHP, then delegate to the base class. Only buscar
 * reshapes its input first, copying each non-empty article property onto a fresh articuloDtoPHP
 * that serves as the criteria. tabla supplies the table name, and getDtoPHP supplies a blank DTO.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Library;
using PHP.Library.Data;
using PHP.Library.Xml;
using PHP.Library.Globalization;
using PHP.Library.Resources;		
using PHP.Library.Strings;		
using PHP.Library.Session;		
using PHP.Library.Math;
using PHP.Library.Variables;
using DOMDocument = System.Xml.XmlDocument;
using DOMNode = System.Xml.XmlNode;
using DOMNodeList = System.Xml.XmlNodeList;
using DOMText = System.Xml.XmlText;
using DOMAttr = System.Xml.XmlAttribute;

/// <summary>
/// Every PHP-callable member here is a static stack wrapper paired with an instance overload that
/// holds the logic.
/// </summary>
[Serializable()]
[ImplementsType()]
public class articuloDao : Dao ,IDataAccess {
	/// <summary>
	/// Descriptor for this class, built in the static constructor and passed to every field and
	/// property operation here.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc DaoTypeDesc2;

	#region __construct
	/// <summary>
	/// Records the callee name, takes the context before RemoveFrame pops the frame, and calls the
	/// instance __construct. The other wrappers below follow the same steps.
	/// </summary>
	[SpecialName]
	public static object __construct(object instance, PhpStack stack) {
		stack.CalleeName = "__construct";
		articuloDao call = (articuloDao)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return call.__construct(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object __construct(ScriptContext context) {
		// bd is stored before obtenerMap runs, so the map is built on an object that already holds
		// the factory result.
		Operators.SetObjectFieldDirect((object)PhpVariable.Copy(BDFactory.getBD(context, "articuloDto") , CopyReason.ReturnedByCopy), (DObject)this, bd, "bd", DaoTypeDesc2);
		this.obtenerMap(context);
		return null;
 
	}
	#endregion __construct  
	#region buscar
	[SpecialName]
	public static object buscar(object instance, PhpStack stack) {
		stack.CalleeName = "buscar";
		articuloDao call = (articuloDao)instance;
		ScriptContext context = stack.Context;
		// The argument is read before the frame is removed; nuevo, modificar and eliminar read
		// theirs the same way.
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return call.buscar(context, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object buscar(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP) {
		DtoPHP = PhpVariable.Copy(DtoPHP , CopyReason.PassedByCopy); 
		// A wrong argument type is reported through PhpException.InvalidArgumentType, and the code
		// after it still runs if that call returns.
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		// Criteria start from a blank, constructed articuloDtoPHP, so any property not copied
		// below keeps its default.
		articuloDtoPHP dtoPHP = new articuloDtoPHP(context, true);
		dtoPHP.__construct(context);
		object criterio = dtoPHP;
		// Each property is tested through a lenient site and, only if it is not PHP-empty, read
		// again through the strict site and copied. Empty values such as null, "", "0", 0 and
		// false are dropped. For example, an input with Denominacion "Mesa" and Activo false
		// yields criteria with only Denominacion set.
		if (!PhpVariable.IsEmpty(ArticuloDaoSites.ArticuloIdLenientSite.Target.Invoke(ArticuloDaoSites.ArticuloIdLenientSite, DtoPHP))) Operators.SetProperty(PhpVariable.Copy(ArticuloDaoSites.ArticuloIdSite.Target.Invoke(ArticuloDaoSites.ArticuloIdSite, DtoPHP), CopyReason.Assigned), ref criterio, "Id", DaoTypeDesc2, context);
		if (!PhpVariable.IsEmpty(ArticuloDaoSites.ArticuloDenominacionLenientSite.Target.Invoke(ArticuloDaoSites.ArticuloDenominacionLenientSite, DtoPHP))) Operators.SetProperty(PhpVariable.Copy(ArticuloDaoSites.ArticuloDenominacionSite.Target.Invoke(ArticuloDaoSites.ArticuloDenominacionSite, DtoPHP), CopyReason.Assigned), ref criterio, "Denominacion", DaoTypeDesc2, context);
		if (!PhpVariable.IsEmpty(ArticuloDaoSites.ArticuloDescripcionLenientSite.Target.Invoke(ArticuloDaoSites.ArticuloDescripcionLenientSite, DtoPHP))) Operators.SetProperty(PhpVariable.Copy(ArticuloDaoSites.ArticuloDescripcionSite.Target.Invoke(ArticuloDaoSites.ArticuloDescripcionSite, DtoPHP), CopyReason.Assigned), ref criterio, "Descripcion", DaoTypeDesc2, context);
		if (!PhpVariable.IsEmpty(ArticuloDaoSites.ArticuloIdProveedorLenientSite.Target.Invoke(ArticuloDaoSites.ArticuloIdProveedorLenientSite, DtoPHP))) Operators.SetProperty(PhpVariable.Copy(ArticuloDaoSites.ArticuloIdProveedorSite.Target.Invoke(ArticuloDaoSites.ArticuloIdProveedorSite, DtoPHP), CopyReason.Assigned), ref criterio, "IdProveedor", DaoTypeDesc2, context);
		if (!PhpVariable.IsEmpty(ArticuloDaoSites.ArticuloIdFabricanteLenientSite.Target.Invoke(ArticuloDaoSites.ArticuloIdFabricanteLenientSite, DtoPHP))) Operators.SetProperty(PhpVariable.Copy(ArticuloDaoSites.ArticuloIdFabricanteSite.Target.Invoke(ArticuloDaoSites.ArticuloIdFabricanteSite, DtoPHP), CopyReason.Assigned), ref criterio, "IdFabricante", DaoTypeDesc2, context);
		if (!PhpVariable.IsEmpty(ArticuloDaoSites.ArticuloIdCategoriaLenientSite.Target.Invoke(ArticuloDaoSites.ArticuloIdCategoriaLenientSite, DtoPHP))) Operators.SetProperty(PhpVariable.Copy(ArticuloDaoSites.ArticuloIdCategoriaSite.Target.Invoke(ArticuloDaoSites.ArticuloIdCategoriaSite, DtoPHP), CopyReason.Assigned), ref criterio, "IdCategoria", DaoTypeDesc2, context);
		if (!PhpVariable.IsEmpty(ArticuloDaoSites.ArticuloPrecioCompraLenientSite.Target.Invoke(ArticuloDaoSites.ArticuloPrecioCompraLenientSite, DtoPHP))) Operators.SetProperty(PhpVariable.Copy(ArticuloDaoSites.ArticuloPrecioCompraSite.Target.Invoke(ArticuloDaoSites.ArticuloPrecioCompraSite, DtoPHP), CopyReason.Assigned), ref criterio, "PrecioCompra", DaoTypeDesc2, context);
		if (!PhpVariable.IsEmpty(ArticuloDaoSites.ArticuloPrecioVentaLenientSite.Target.Invoke(ArticuloDaoSites.ArticuloPrecioVentaLenientSite, DtoPHP))) Operators.SetProperty(PhpVariable.Copy(ArticuloDaoSites.ArticuloPrecioVentaSite.Target.Invoke(ArticuloDaoSites.ArticuloPrecioVentaSite, DtoPHP), CopyReason.Assigned), ref criterio, "PrecioVenta", DaoTypeDesc2, context);
		if (!PhpVariable.IsEmpty(ArticuloDaoSites.ArticuloIdImpuestoLenientSite.Target.Invoke(ArticuloDaoSites.ArticuloIdImpuestoLenientSite, DtoPHP))) Operators.SetProperty(PhpVariable.Copy(ArticuloDaoSites.ArticuloIdImpuestoSite.Target.Invoke(ArticuloDaoSites.ArticuloIdImpuestoSite, DtoPHP), CopyReason.Assigned), ref criterio, "IdImpuesto", DaoTypeDesc2, context);
		if (!PhpVariable.IsEmpty(ArticuloDaoSites.ArticuloReferenciaProvLenientSite.Target.Invoke(ArticuloDaoSites.ArticuloReferenciaProvLenientSite, DtoPHP))) Operators.SetProperty(PhpVariable.Copy(ArticuloDaoSites.ArticuloReferenciaProvSite.Target.Invoke(ArticuloDaoSites.ArticuloReferenciaProvSite, DtoPHP), CopyReason.Assigned), ref criterio, "ReferenciaProv", DaoTypeDesc2, context);
		if (!PhpVariable.IsEmpty(ArticuloDaoSites.ArticuloReferenciaLenientSite.Target.Invoke(ArticuloDaoSites.ArticuloReferenciaLenientSite, DtoPHP))) Operators.SetProperty(PhpVariable.Copy(ArticuloDaoSites.ArticuloReferenciaSite.Target.Invoke(ArticuloDaoSites.ArticuloReferenciaSite, DtoPHP), CopyReason.Assigned), ref criterio, "Referencia", DaoTypeDesc2, context);
		if (!PhpVariable.IsEmpty(ArticuloDaoSites.ArticuloCodebarLenientSite.Target.Invoke(ArticuloDaoSites.ArticuloCodebarLenientSite, DtoPHP))) Operators.SetProperty(PhpVariable.Copy(ArticuloDaoSites.ArticuloCodebarSite.Target.Invoke(ArticuloDaoSites.ArticuloCodebarSite, DtoPHP), CopyReason.Assigned), ref criterio, "Codebar", DaoTypeDesc2, context);
		// Activo passes the same emptiness test, so false or 0 adds nothing to the criteria.
		if (!PhpVariable.IsEmpty(ArticuloDaoSites.ArticuloActivoLenientSite.Target.Invoke(ArticuloDaoSites.ArticuloActivoLenientSite, DtoPHP))) Operators.SetProperty(PhpVariable.Copy(ArticuloDaoSites.ArticuloActivoSite.Target.Invoke(ArticuloDaoSites.ArticuloActivoSite, DtoPHP), CopyReason.Assigned), ref criterio, "Activo", DaoTypeDesc2, context);
		// IdTemporada, although obtenerMap maps it, is not among the copied properties, so it
		// never appears in the criteria.
		if (!PhpVariable.IsEmpty(ArticuloDaoSites.ArticuloIdImagenDefectoLenientSite.Target.Invoke(ArticuloDaoSites.ArticuloIdImagenDefectoLenientSite, DtoPHP))) Operators.SetProperty(PhpVariable.Copy(ArticuloDaoSites.ArticuloIdImagenDefectoSite.Target.Invoke(ArticuloDaoSites.ArticuloIdImagenDefectoSite, DtoPHP), CopyReason.Assigned), ref criterio, "IdImagenDefecto", DaoTypeDesc2, context);
		// The base search receives the new criteria object, not the caller's argument, and its
		// result is returned as a copy.
		return PhpVariable.Copy(base.buscar(context, criterio) , CopyReason.ReturnedByCopy);
	}
	#endregion buscar  
	#region nuevo
	[SpecialName]
	public static object nuevo(object instance, PhpStack stack) {
		stack.CalleeName = "nuevo";
		articuloDao call = (articuloDao)instance;
		ScriptContext context = stack.Context;
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return call.nuevo(context, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object nuevo(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP) {
		DtoPHP = PhpVariable.Copy(DtoPHP , CopyReason.PassedByCopy); 
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		// Unlike buscar, the caller's DTO goes to the base unchanged after the type check.
		return PhpVariable.Copy(base.nuevo(context, DtoPHP) , CopyReason.ReturnedByCopy);
	}
	#endregion nuevo  
	#region modificar
	[SpecialName]
	public static object modificar(object instance, PhpStack stack) {
		stack.CalleeName = "modificar";
		articuloDao call = (articuloDao)instance;
		ScriptContext context = stack.Context;
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return call.modificar(context, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object modificar(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP) {
		DtoPHP = PhpVariable.Copy(DtoPHP , CopyReason.PassedByCopy); 
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		// Same check-then-delegate pattern as nuevo, with the result returned as a copy.
		return PhpVariable.Copy(base.modificar(context, DtoPHP) , CopyReason.ReturnedByCopy);
	}
	#endregion modificar  
	#region eliminar
	[SpecialName]
	public static object eliminar(object instance, PhpStack stack) {
		stack.CalleeName = "eliminar";
		articuloDao call = (articuloDao)instance;
		ScriptContext context = stack.Context;
		object DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return call.eliminar(context, DtoPHP);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object eliminar(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP) {
		DtoPHP = PhpVariable.Copy(DtoPHP , CopyReason.PassedByCopy); 
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		// Same check-then-delegate pattern, passing the unchanged DTO to the base eliminar.
		return PhpVariable.Copy(base.eliminar(context, DtoPHP) , CopyReason.ReturnedByCopy);
	}
	#endregion eliminar  	
	#region tabla
	/// <summary>
	/// Protected, matching the Protected flag that __PopulateTypeDesc gives tabla.
	/// </summary>
	[SpecialName]
	protected static object tabla(object instance, PhpStack stack) {
		stack.CalleeName = "tabla";
		articuloDao call = (articuloDao)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return call.tabla(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object tabla(ScriptContext context) {
		return "articulos";
	}
	#endregion tabla  
	#region getDtoPHP
	[SpecialName]
	public static object getDtoPHP(object instance, PhpStack stack) {
		stack.CalleeName = "getDtoPHP";
		articuloDao call = (articuloDao)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return call.getDtoPHP(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getDtoPHP(ScriptContext context) {
		// Each call builds and constructs a new articuloDtoPHP, so callers never share an
		// instance.
		articuloDtoPHP dtoPHP = new articuloDtoPHP(context, true);
		dtoPHP.__construct(context);
		return dtoPHP;
	}
	#endregion getDtoPHP  
	#region obtenerMap
	[SpecialName]
	protected static object obtenerMap(object instance, PhpStack stack) {
		stack.CalleeName = "obtenerMap";
		articuloDao call = (articuloDao)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return call.obtenerMap(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object obtenerMap(ScriptContext context) {
		// Builds an ordered PhpArray keyed by article property name. Each value is a Columna
		// holding a column name and a type tag; for example, key "IdProveedor" maps to column
		// "id_proveedor" of type "ENTERO".
		object map = new PhpArray(0, 0);
		Columna id = new Columna(context, true);
		id.__construct(context, "id", "ENTERO");
		Operators.SetItemExact(id, "Id", ref map, -840517657);
		Columna denominacion = new Columna(context, true);
		denominacion.__construct(context, "denominacion", "CADENA");
		Operators.SetItemExact(denominacion, "Denominacion", ref map, -125767337);
		Columna descripcion = new Columna(context, true);
		descripcion.__construct(context, "descripcion", "CADENA");
		Operators.SetItemExact(descripcion, "Descripcion", ref map, 1628605886);
		Columna id_proveedor = new Columna(context, true);
		id_proveedor.__construct(context, "id_proveedor", "ENTERO");
		Operators.SetItemExact(id_proveedor, "IdProveedor", ref map, -471911504);
		Columna id_fabricante = new Columna(context, true);
		id_fabricante.__construct(context, "id_fabricante", "ENTERO");
		Operators.SetItemExact(id_fabricante, "IdFabricante", ref map, 1651959597);
		Columna id_categoria = new Columna(context, true);
		id_categoria.__construct(context, "id_categoria", "ENTERO");
		Operators.SetItemExact(id_categoria, "IdCategoria", ref map, 540318342);
		Columna id_impuesto = new Columna(context, true);
		id_impuesto.__construct(context, "id_impuesto", "ENTERO");
		Operators.SetItemExact(id_impuesto, "IdImpuesto", ref map, -804494278);
		Columna activo = new Columna(context, true);
		// Activo is the only BOOLEANO column; the others are ENTERO or CADENA.
		activo.__construct(context, "activo", "BOOLEANO");
		Operators.SetItemExact(activo, "Activo", ref map, -1929134039);
		// The article's season, which the first version lacks.
		Columna id_temporada = new Columna(context, true);
		id_temporada.__construct(context, "id_temporada", "ENTERO");
		// Added after Activo, so it is the last entry in the array's insertion order.
		Operators.SetItem(id_temporada, "IdTemporada", ref map);
		// The map is assigned to mapDtoPHPBd before base.obtenerMap runs, so the base call sees
		// the complete map, IdTemporada included.
		Operators.SetObjectFieldDirect((object)PhpVariable.Copy(map , CopyReason.Assigned), (DObject)this, this.mapDtoPHPBd, "mapDtoPHPBd", DaoTypeDesc2);
		base.obtenerMap(context);
		return null;
 
	}
	#endregion obtenerMap  

	static articuloDao() {
		// Built from this class's own type handle and kept separate from any descriptor the base
		// class holds.
		DaoTypeDesc2 = PhpTypeDesc.Create(typeof(articuloDao).TypeHandle);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext context) {
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public articuloDao(ScriptContext context, bool newInstance) : base(context, newInstance) {
		// Sets typeDesc only for an exact instance, so a subclass keeps its own descriptor. Unlike
		// the DTO, this class has no fields of its own to initialize.
		if (GetType() == typeof(articuloDao)) typeDesc = DaoTypeDesc2;
		__InitializeStaticFields(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public articuloDao(ScriptContext context, DTypeDesc caller) : this(context, true) {
		// Chains to the constructor above, then runs the PHP-level __construct, which fills bd and
		// the column map.
		__construct(this, context.Stack);
	}

	/// <summary>
	/// Deserialization path: the base restores state and only the static initializer runs, so
	/// __construct and obtenerMap are not called again.
	/// </summary>
	protected articuloDao(SerializationInfo info, StreamingContext streamingContext) : base(info, streamingContext) {
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}

	/// <summary>
	/// Registers eight methods: tabla and obtenerMap as protected, the rest as public. No
	/// properties are added here.
	/// </summary>
	private static void __PopulateTypeDesc(PhpTypeDesc typeDesc) {
		typeDesc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
		typeDesc.AddMethod("buscar", PhpMemberAttributes.Public, new RoutineDelegate(buscar));
		typeDesc.AddMethod("nuevo", PhpMemberAttributes.Public, new RoutineDelegate(nuevo));
		typeDesc.AddMethod("modificar", PhpMemberAttributes.Public, new RoutineDelegate(modificar));
		typeDesc.AddMethod("eliminar", PhpMemberAttributes.Public, new RoutineDelegate(eliminar));
		typeDesc.AddMethod("tabla", PhpMemberAttributes.Protected, new RoutineDelegate(tabla));
		typeDesc.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate(getDtoPHP));
		typeDesc.AddMethod("obtenerMap", PhpMemberAttributes.Protected, new RoutineDelegate(obtenerMap));
	}
}
