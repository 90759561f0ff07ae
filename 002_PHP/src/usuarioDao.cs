/*
 * usuarioDao is the data access object for the "usuarios" table, built on Dao and IDataAccess.
 * Construction asks BDFactory for the "usuarioDto" database object and stores it in bd. It then
 * runs obtenerMap, which maps the DTO properties Id, Usuario, Clave and EsAdmin to Columna entries
 * before handing off to the base class. buscar turns its argument into a fresh usuarioDtoPHP
 * filter before delegating; nuevo, modificar and eliminar check the argument type and delegate.
 * Each PHP method pairs a static PhpStack overload with a typed instance overload, and both are
 * registered by name in __PopulateTypeDesc.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ComponentModel;

using PHP;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Library;

[Serializable]
[ImplementsType]
public class usuarioDao : Dao, IDataAccess {
	#region __construct
	[SpecialName]
	public static new object __construct(object instance, PhpStack stack){
        stack.CalleeName = "__construct";
        usuarioDao phpThis = (usuarioDao)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return phpThis.__construct(context);
    }
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object __construct(ScriptContext __php_ctx) {
	// Stores the result of BDFactory.getBD for "usuarioDto" in the bd field, written directly
	// through UsuarioDaoTypeInfo.
	Operators.SetObjectFieldDirect(PhpVariable.Copy(BDFactory.getBD(__php_ctx, "usuarioDto"), CopyReason.ReturnedByCopy), this, this.bd, "bd", UsuarioDaoTypeInfo);
	
	// Runs after bd is set, so the column map is built on an object that already holds its
	// database handle.
	this.obtenerMap(__php_ctx);
	
	return null;
}
	#endregion __construct
	#region buscar
	[SpecialName]
	public static new object buscar(object instance, PhpStack stack){
        stack.CalleeName = "buscar";
        usuarioDao phpThis = (usuarioDao)instance;
        ScriptContext context = stack.Context;
        object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return phpThis.buscar(context,DtoPHP);
    }
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object buscar(ScriptContext __php_ctx, [DTypeSpec(3, 33554439)] object DtoPHP) {
	DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
	if(!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
	// The base search receives this new filter, not the caller's object, so only the fields copied
	// below can constrain the search.
	usuarioDtoPHP filtro = new usuarioDtoPHP(__php_ctx, true);
	filtro.__construct(__php_ctx );
	object t = filtro;
	// Each field is copied only when PhpVariable.IsEmpty is false, following PHP empty() rules.
	// For example, Id 0, Usuario "" or Clave "0" is left unset, so that field does not filter.
	if(!PhpVariable.IsEmpty(UsuarioDaoBinders.IdPropertyChecked.Target.Invoke(UsuarioDaoBinders.IdPropertyChecked, DtoPHP))) Operators.SetProperty(PhpVariable.Copy(UsuarioDaoBinders.IdProperty.Target.Invoke(UsuarioDaoBinders.IdProperty, DtoPHP), CopyReason.Assigned), ref t, "Id", UsuarioDaoTypeInfo, __php_ctx);
	if(!PhpVariable.IsEmpty(UsuarioDaoBinders.UsuarioPropertyChecked.Target.Invoke(UsuarioDaoBinders.UsuarioPropertyChecked, DtoPHP))) Operators.SetProperty(PhpVariable.Copy(UsuarioDaoBinders.UsuarioProperty.Target.Invoke(UsuarioDaoBinders.UsuarioProperty, DtoPHP), CopyReason.Assigned), ref t, "Usuario", UsuarioDaoTypeInfo, __php_ctx);
	if(!PhpVariable.IsEmpty(UsuarioDaoBinders.ClavePropertyChecked.Target.Invoke(UsuarioDaoBinders.ClavePropertyChecked, DtoPHP))) Operators.SetProperty(PhpVariable.Copy(UsuarioDaoBinders.ClaveProperty.Target.Invoke(UsuarioDaoBinders.ClaveProperty, DtoPHP), CopyReason.Assigned), ref t, "Clave", UsuarioDaoTypeInfo, __php_ctx);
	
	// Only Id, Usuario and Clave reach the filter. The base result is passed back as a copy.
	return PhpVariable.Copy(base.buscar(__php_ctx, t), CopyReason.ReturnedByCopy);
}
	#endregion buscar
	#region nuevo
	[SpecialName]
	public static new object nuevo(object instance, PhpStack stack){
        stack.CalleeName = "nuevo";
        usuarioDao phpThis = (usuarioDao)instance;
        ScriptContext context = stack.Context;
        object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return phpThis.nuevo(context,DtoPHP);
    }
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object nuevo(ScriptContext __php_ctx, [DTypeSpec(3, 33554439)] object DtoPHP) {
	DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
	// nuevo, modificar and eliminar all do this same check and pass the caller's object to the
	// base class unchanged.
	if(!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
	return PhpVariable.Copy(base.nuevo(__php_ctx, DtoPHP), CopyReason.ReturnedByCopy);
}
	#endregion nuevo
	#region modificar
	[SpecialName]
	public static new object modificar(object instance, PhpStack stack){
        stack.CalleeName = "modificar";
        usuarioDao phpThis = (usuarioDao)instance;
        ScriptContext context = stack.Context;
        object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return phpThis.modificar(context,DtoPHP);
    }
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object modificar(ScriptContext __php_ctx, [DTypeSpec(3, 33554439)] object DtoPHP) {
	DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
	if(!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
	return PhpVariable.Copy(base.modificar(__php_ctx, DtoPHP), CopyReason.ReturnedByCopy);
}
	#endregion modificar
	#region eliminar
	[SpecialName]
	public static new object eliminar(object instance, PhpStack stack){
        stack.CalleeName = "eliminar";
        usuarioDao phpThis = (usuarioDao)instance;
        ScriptContext context = stack.Context;
        object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return phpThis.eliminar(context,DtoPHP);
    }
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object eliminar(ScriptContext __php_ctx, [DTypeSpec(3, 33554439)] object DtoPHP) {
	DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
	if(!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
	return PhpVariable.Copy(base.eliminar(__php_ctx, DtoPHP), CopyReason.ReturnedByCopy);
}
	#endregion eliminar
	#region tabla
	[SpecialName]
	protected static new object tabla(object instance, PhpStack stack){
        stack.CalleeName = "tabla";
        usuarioDao phpThis = (usuarioDao)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return phpThis.tabla(context);
    }
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object tabla(ScriptContext __php_ctx) {
	// This is the table name the DAO reports.
	return "usuarios";
}
	#endregion tabla
	#region getDtoPHP
	[SpecialName]
	public static new object getDtoPHP(object instance, PhpStack stack){
        stack.CalleeName = "getDtoPHP";
        usuarioDao phpThis = (usuarioDao)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return phpThis.getDtoPHP(context);
    }
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getDtoPHP(ScriptContext __php_ctx) {
	// Each call returns a new, constructed usuarioDtoPHP, so callers do not share an instance.
	usuarioDtoPHP dto = new usuarioDtoPHP(__php_ctx, true);
	dto.__construct(__php_ctx );
	
	return dto;
}
	#endregion getDtoPHP
	#region obtenerMap
	[SpecialName]
	protected static new object obtenerMap(object instance, PhpStack stack){
        stack.CalleeName = "obtenerMap";
        usuarioDao phpThis = (usuarioDao)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return phpThis.obtenerMap(context);
    }
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object obtenerMap(ScriptContext __php_ctx) {
	// Keys are DTO property names and values are Columna objects built from a column name and a
	// type tag. For example, "Usuario" maps to the column "usuario" of type "CADENA".
	object mapDtoPHPBd = new PhpArray(0,0);
	Columna columnaId = new Columna(__php_ctx, true);
	columnaId.__construct(__php_ctx, "id", "ENTERO" );
	Operators.SetItemExact(columnaId, "Id", ref mapDtoPHPBd, -840517657);
	Columna columnaUsuario = new Columna(__php_ctx, true);
	columnaUsuario.__construct(__php_ctx, "usuario", "CADENA" );
	Operators.SetItemExact(columnaUsuario, "Usuario", ref mapDtoPHPBd, -1634747907);
	Columna columnaClave = new Columna(__php_ctx, true);
	columnaClave.__construct(__php_ctx, "clave", "CADENA" );
	Operators.SetItemExact(columnaClave, "Clave", ref mapDtoPHPBd, 1925294941);
	// An administrator, which the first version lacks.
	Columna es_admin = new Columna(__php_ctx, true);
	es_admin.__construct(__php_ctx, "es_admin", "BOOLEANO");
	// EsAdmin maps to the "es_admin" column tagged "BOOLEANO", the fourth entry in the map.
	Operators.SetItem(es_admin, "EsAdmin", ref mapDtoPHPBd);
	// The finished map is stored in the mapDtoPHPBd field before base.obtenerMap runs, so the base
	// class sees all four entries.
	Operators.SetObjectFieldDirect(PhpVariable.Copy(mapDtoPHPBd, CopyReason.Assigned), this, this.mapDtoPHPBd, "mapDtoPHPBd", UsuarioDaoTypeInfo);
	
	base.obtenerMap(__php_ctx);
	
	return null;
}
	#endregion obtenerMap
	#region Initializers
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc UsuarioDaoTypeInfo;
	
	static usuarioDao() { UsuarioDaoTypeInfo = PhpTypeDesc.Create(typeof(usuarioDao).TypeHandle); }
	
	[EditorBrowsable(EditorBrowsableState.Never)]
    public new static void __InitializeStaticFields(ScriptContext context ) {
    }
	[EditorBrowsable(EditorBrowsableState.Never)]
	public usuarioDao(ScriptContext context, bool newInstance) : base(context, newInstance) {
		// typeDesc is set only when the runtime type is exactly usuarioDao; a subclass keeps its
		// own descriptor.
		if (this.GetType() == typeof(usuarioDao)) typeDesc = UsuarioDaoTypeInfo;InitializeFields(context);__InitializeStaticFields(context);}
	[EditorBrowsable(EditorBrowsableState.Never)]
	public usuarioDao(ScriptContext context, DTypeDesc caller) : this(context, true) { __construct(this, context.Stack);}
	/// <summary>
	/// The deserialization path runs only static field setup; neither InitializeFields nor
	/// __construct runs here.
	/// </summary>
	protected usuarioDao(SerializationInfo info, StreamingContext context) : base(info, context) { __InitializeStaticFields(ScriptContext.CurrentContext);}

	/// <summary>
	/// There are no instance field defaults to set; the map and bd are filled by __construct.
	/// </summary>
	private void InitializeFields(ScriptContext context)
{
}
	#endregion Initializers
	#region TypeDesc
	private static void __PopulateTypeDesc(PhpTypeDesc t) {
	
	t.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
	
	t.AddMethod("buscar", PhpMemberAttributes.Public, new RoutineDelegate(buscar));
	
	t.AddMethod("nuevo", PhpMemberAttributes.Public, new RoutineDelegate(nuevo));
	
	t.AddMethod("modificar", PhpMemberAttributes.Public, new RoutineDelegate(modificar));
	
	t.AddMethod("eliminar", PhpMemberAttributes.Public, new RoutineDelegate(eliminar));
	
	t.AddMethod("tabla", PhpMemberAttributes.Protected, new RoutineDelegate(tabla));
	
	t.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate(getDtoPHP));
	
	// tabla and obtenerMap are registered as protected and the other methods as public.
	// __construct is flagged as the constructor.
	t.AddMethod("obtenerMap", PhpMemberAttributes.Protected, new RoutineDelegate(obtenerMap));}
	#endregion TypeDesc
}
