/*
 * Provides data access to the "categorias" table for category DTOs, built on the shared Dao base
 * class. __construct takes a database object from BDFactory under "categoriaDto", then builds the
 * property-to-column map. Each of buscar, nuevo, modificar and eliminar copies its argument,
 * checks its type, delegates to the base implementation and copies the result. The hooks tabla,
 * pre_select, post_asigna_fila, getDtoPHP and obtenerMap supply the table name, an extra
 * parent-description column, row-to-DTO mapping and new DTO instances. The order in __construct
 * matters: bd is set before obtenerMap runs.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Reflection;

#pragma warning disable 1591
	[Serializable, ImplementsType]
	public class categoriaDao : Dao, IDataAccess
	{

    /// <summary>
    /// Descriptor for this class. It is set in the static constructor, and obtenerMap and
    /// post_asigna_fila pass it when touching fields and properties.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc TypeDesc5;

	/// <summary>
	/// Stack wrapper for the constructor. It pops the frame, which carries no arguments, and then
	/// calls the instance overload.
	/// </summary>
	[SpecialName]
	public  static object __construct(object instance, PHP.Core.PhpStack stack) {
		stack.CalleeName = "__construct";ScriptContext context = stack.Context;
		categoriaDao categoria = (categoriaDao)instance;
		stack.RemoveFrame();
		return categoria.__construct(context);
	}
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object __construct(ScriptContext context) {
        Operators.SetObjectFieldDirect((object)PhpVariable.Copy(BDFactory.getBD(context, "categoriaDto"), CopyReason.ReturnedByCopy), (DObject)this, bd, "bd", (DTypeDesc)TypeDesc5);
        this.obtenerMap(context);
		return null;
    }




    [SpecialName]
	public  static object buscar(object instance, PHP.Core.PhpStack stack) {
		stack.CalleeName = "buscar";ScriptContext context = stack.Context;
		categoriaDao categoria = (categoriaDao)instance;
		object valor__0 = stack.PeekValue(1);
		stack.RemoveFrame();
		return categoria.buscar(context, valor__0);
	}
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object buscar(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
    {
        DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
        return PhpVariable.Copy(base.buscar(context, DtoPHP), CopyReason.ReturnedByCopy);
    }




    [SpecialName]
	public  static object nuevo(object instance, PHP.Core.PhpStack stack) {
		stack.CalleeName = "nuevo";ScriptContext context = stack.Context;
		categoriaDao categoria = (categoriaDao)instance;
		object valor__0 = stack.PeekValue(1);
		stack.RemoveFrame();
		return categoria.nuevo(context, valor__0);
	}
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object nuevo(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
    {
        DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
        return PhpVariable.Copy(base.nuevo(context, DtoPHP), CopyReason.ReturnedByCopy);
    }




    [SpecialName]
	public  static object modificar(object instance, PHP.Core.PhpStack stack) {
		stack.CalleeName = "modificar";ScriptContext context = stack.Context;
		categoriaDao categoria = (categoriaDao)instance;
		object valor__0 = stack.PeekValue(1);
		stack.RemoveFrame();
		return categoria.modificar(context, valor__0);
	}
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object modificar(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
    {
        DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
        return PhpVariable.Copy(base.modificar(context, DtoPHP), CopyReason.ReturnedByCopy);
    }




    [SpecialName]
	public  static object eliminar(object instance, PHP.Core.PhpStack stack) {
		stack.CalleeName = "eliminar";ScriptContext context = stack.Context;
		categoriaDao categoria = (categoriaDao)instance;
		object valor__0 = stack.PeekValue(1);
		stack.RemoveFrame();
		return categoria.eliminar(context, valor__0);
	}
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object eliminar(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
    {
        DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
        return PhpVariable.Copy(base.eliminar(context, DtoPHP), CopyReason.ReturnedByCopy);
    }




	[SpecialName]
	protected  static object tabla(object instance, PHP.Core.PhpStack stack) {
		stack.CalleeName = "tabla";ScriptContext context = stack.Context;
		categoriaDao categoria = (categoriaDao)instance;
		stack.RemoveFrame();
		return categoria.tabla(context);
	}
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object tabla(ScriptContext context)
    {
        return "categorias";
    }

	/// <summary>The parent category's name (Depende), which the category screen shows.</summary>
	protected override object pre_select(ScriptContext context, object query)
	{
		((Query)query).select(context, "(SELECT padre.descripcion FROM categorias padre WHERE padre.id = categorias.id_depende) depende");
		return null;
	}

	/// <summary>
	/// Reads the "depende" value that pre_select added to the row and stores it in the DTO's
	/// Depende property. If pre_select's alias changes, this key must change with it.
	/// </summary>
	protected override object post_asigna_fila(ScriptContext context, object row, object DtoPHP)
	{
		Operators.SetProperty(Operators.GetItem(row, "depende", Operators.GetItemKinds.Get), ref DtoPHP, "Depende", TypeDesc5, context);
		return null;
	}




	[SpecialName]
	public  static object getDtoPHP(object instance, PHP.Core.PhpStack stack) {
		stack.CalleeName = "getDtoPHP";ScriptContext context = stack.Context;
		categoriaDao categoria = (categoriaDao)instance;
		stack.RemoveFrame();
		return categoria.getDtoPHP(context);
	}
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getDtoPHP(ScriptContext context) {
        categoriaDtoPHP result = new categoriaDtoPHP(context, true);
        result.__construct(context);
        return result;
    }




	[SpecialName]
	protected  static object obtenerMap(object instance, PHP.Core.PhpStack stack) {
		stack.CalleeName = "obtenerMap";ScriptContext context = stack.Context;
		categoriaDao categoria = (categoriaDao)instance;
		stack.RemoveFrame();
		return categoria.obtenerMap(context);
	}
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object obtenerMap(ScriptContext context)
    {
		object map = ((PhpArray)(new PhpArray(0, 0)));
		Columna id = new Columna(context, true);
		id.__construct(context, "id", "ENTERO");
		Operators.SetItemExact(id, "Id", ref map, -840517657);
		Columna descripcion = new Columna(context, true);
		descripcion.__construct(context, "descripcion", "CADENA");
		Operators.SetItemExact(descripcion, "Descripcion", ref map, 1628605886);
		Columna activo = new Columna(context, true);
		activo.__construct(context, "activo", "BOOLEANO");
		Operators.SetItemExact(activo, "Activo", ref map, -1929134039);
		Columna id_depende = new Columna(context, true);
		id_depende.__construct(context, "id_depende", "ENTERO");
		Operators.SetItemExact(id_depende, "IdDepende", ref map, -674674857);
        // The map is copied into mapDtoPHPBd before base.obtenerMap is called, so the base version
        // runs with this class's four columns already in place.
        Operators.SetObjectFieldDirect((object)PhpVariable.Copy(map, CopyReason.Assigned), (DObject)this, mapDtoPHPBd, "mapDtoPHPBd", (DTypeDesc)TypeDesc5);
        base.obtenerMap(context);
		return null;
    }




	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext context)
	{

	}



    #region _DOMAIN (DO NOT MODIFY)

    /// <summary>
    /// The typeDesc assignment is made only when the runtime type is exactly categoriaDao, so that
    /// subclasses keep their own descriptor. Construct has no fields to prepare.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public categoriaDao(ScriptContext context, bool newInstance)
		: base(context,newInstance)
	{
		if (this.GetType().Equals(typeof(categoriaDao))) this.typeDesc = categoriaDao.TypeDesc5; 
		Construct(context);
		categoriaDao.__InitializeStaticFields(context);
		return;
	}
	/// <summary>
	/// Creates the instance and then runs the PHP __construct through the stack wrapper, which
	/// fills bd and the column map.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public categoriaDao(ScriptContext context, DTypeDesc caller)
		: this(context,true)
	{ categoriaDao.__construct((object)this, context.Stack); }

	/// <summary>
	/// Deserialization skips __construct, so bd and mapDtoPHPBd come only from serialized state.
	/// </summary>
	protected categoriaDao(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
		categoriaDao.__InitializeStaticFields(ScriptContext.CurrentContext);
	}
	
	private void Construct(ScriptContext context)
	{
	}

	/// <summary>
	/// Runs once, before any instance constructor reads TypeDesc5.
	/// </summary>
	static categoriaDao()
	{
		TypeDesc5 = PhpTypeDesc.Create(typeof(categoriaDao).TypeHandle);
	}

	/// <summary>
	/// Registers the constructor, the four data operations and getDtoPHP as public. tabla and
	/// obtenerMap are registered as protected, each through its static stack wrapper.
	/// </summary>
	private static void __PopulateTypeDesc(PhpTypeDesc desc)
	{
		desc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(categoriaDao.__construct));
		desc.AddMethod("buscar", PhpMemberAttributes.Public, new RoutineDelegate(categoriaDao.buscar));
		desc.AddMethod("nuevo", PhpMemberAttributes.Public, new RoutineDelegate(categoriaDao.nuevo));
		desc.AddMethod("modificar", PhpMemberAttributes.Public, new RoutineDelegate(categoriaDao.modificar));
		desc.AddMethod("eliminar", PhpMemberAttributes.Public, new RoutineDelegate(categoriaDao.eliminar));
		desc.AddMethod("tabla", PhpMemberAttributes.Protected, new RoutineDelegate(categoriaDao.tabla));
		desc.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate(categoriaDao.getDtoPHP));
		desc.AddMethod("obtenerMap", PhpMemberAttributes.Protected, new RoutineDelegate(categoriaDao.obtenerMap));
	}

	#endregion

}

#pragma warning restore 1591
