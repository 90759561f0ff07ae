/*
 * Maps one DTO type onto a database row description and adds a field-filtering step to lookups
 * handled by the base Dao. The PHP constructor first stores the result of BDFactory.getBD for
 * "auditoriaBdDto" in the inherited bd field, then calls obtenerMap. obtenerMap pairs seven DTO
 * property names with Columna objects, saves the array in mapDtoPHPBd and then calls the base
 * obtenerMap. buscar builds a fresh auditoriaBdDtoPHP and copies over only the non-empty
 * properties of the input before handing it to base.buscar. nuevo, modificar and eliminar only
 * check the argument type and delegate. tabla and getDtoPHP supply the fixed string and the DTO
 * factory that the overrides return.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using PHP.Core;
using PHP.Core.Reflection;

#pragma warning disable 109



// Types: auditoriaBdDao

[System.Serializable]
[PHP.Core.ImplementsType]
public class auditoriaBdDao : Dao, IDataAccess {
	/// <summary>
	/// Descriptor for this exact class. The constructor assigns it to typeDesc only when the
	/// runtime type is auditoriaBdDao.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static readonly PHP.Core.Reflection.PhpTypeDesc/*!*/ ClassTypeDesc;

	/// <summary>
	/// Static dispatch form of the PHP constructor: it pops the frame and then runs the instance
	/// override.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object __construct(object @this, PHP.Core.PhpStack/*!*/ stack) { stack.CalleeName = "__construct"; PHP.Core.ScriptContext context = stack.Context; stack.RemoveFrame(); return (@this as auditoriaBdDao).__construct(context); }
	/// <summary>
	/// bd is assigned before obtenerMap runs, so any code reached from the map setup already sees
	/// the connection object. The factory value is copied with ReturnedByCopy semantics before it
	/// is stored.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object/*!*/ __construct(PHP.Core.ScriptContext/*!*/ context) { Operators.SetObjectFieldDirect(((object)(PhpVariable.Copy(BDFactory.getBD(context, ((string)("auditoriaBdDto"))), PHP.Core.CopyReason.ReturnedByCopy))), this, bd, "bd", ClassTypeDesc); this.obtenerMap(context); return null; }
	/// <summary>
	/// Argument 1 is peeked before RemoveFrame discards the frame holding it.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object buscar(object @this, PHP.Core.PhpStack/*!*/ stack) { stack.CalleeName = "buscar"; PHP.Core.ScriptContext context = stack.Context; object arg0 = stack.PeekValue(1); stack.RemoveFrame(); return (@this as auditoriaBdDao).buscar(context, arg0); }
	/// <summary>
	/// Accepts any objetoDtoPHP, a wider check than the bean's auditoriaBdDtoPHP. It then builds a
	/// new auditoriaBdDtoPHP and, for each of Id, Operacion, Entidad, Xml, FechaEnvio,
	/// FechaRespuesta and IdAuditoria, reads the property quietly and copies it only when it is not
	/// empty in PHP terms. For example, an input with Id 5 and Xml "" gives aux Id 5, while Xml
	/// keeps the value the new DTO's constructor set. An Id of 0 is also skipped. Each copied value
	/// is read a second time, non-quietly, and copied with Assigned semantics.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object/*!*/ buscar(PHP.Core.ScriptContext/*!*/ context, [PHP.Core.DTypeSpec(3, 33554439)] object/*!*/ DtoPHP) { DtoPHP = ((object)(PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy))); if (!(DtoPHP is objetoDtoPHP))PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP"); auditoriaBdDtoPHP nuevoDto = new auditoriaBdDtoPHP(context, true); nuevoDto.__construct(context); object aux = nuevoDto; if (!(PhpVariable.IsEmpty(AuditoriaBdDaoProperties.DaoIdQuietRead.Target(AuditoriaBdDaoProperties.DaoIdQuietRead, DtoPHP))))Operators.SetProperty(((object)(PhpVariable.Copy(AuditoriaBdDaoProperties.DaoIdRead.Target(AuditoriaBdDaoProperties.DaoIdRead, DtoPHP), PHP.Core.CopyReason.Assigned))), ref aux, "Id", ClassTypeDesc, context); if (!(PhpVariable.IsEmpty(AuditoriaBdDaoProperties.DaoOperacionQuietRead.Target(AuditoriaBdDaoProperties.DaoOperacionQuietRead, DtoPHP))))Operators.SetProperty(((object)(PhpVariable.Copy(AuditoriaBdDaoProperties.DaoOperacionRead.Target(AuditoriaBdDaoProperties.DaoOperacionRead, DtoPHP), PHP.Core.CopyReason.Assigned))), ref aux, "Operacion", ClassTypeDesc, context); if (!(PhpVariable.IsEmpty(AuditoriaBdDaoProperties.DaoEntidadQuietRead.Target(AuditoriaBdDaoProperties.DaoEntidadQuietRead, DtoPHP))))Operators.SetProperty(((object)(PhpVariable.Copy(AuditoriaBdDaoProperties.DaoEntidadRead.Target(AuditoriaBdDaoProperties.DaoEntidadRead, DtoPHP), PHP.Core.CopyReason.Assigned))), ref aux, "Entidad", ClassTypeDesc, context); if (!(PhpVariable.IsEmpty(AuditoriaBdDaoProperties.DaoXmlQuietRead.Target(AuditoriaBdDaoProperties.DaoXmlQuietRead, DtoPHP))))Operators.SetProperty(((object)(PhpVariable.Copy(AuditoriaBdDaoProperties.DaoXmlRead.Target(AuditoriaBdDaoProperties.DaoXmlRead, DtoPHP), PHP.Core.CopyReason.Assigned))), ref aux, "Xml", ClassTypeDesc, context); if (!(PhpVariable.IsEmpty(AuditoriaBdDaoProperties.DaoFechaEnvioQuietRead.Target(AuditoriaBdDaoProperties.DaoFechaEnvioQuietRead, DtoPHP))))Operators.SetProperty(((object)(PhpVariable.Copy(AuditoriaBdDaoProperties.DaoFechaEnvioRead.Target(AuditoriaBdDaoProperties.DaoFechaEnvioRead, DtoPHP), PHP.Core.CopyReason.Assigned))), ref aux, "FechaEnvio", ClassTypeDesc, context); if (!(PhpVariable.IsEmpty(AuditoriaBdDaoProperties.DaoFechaRespuestaQuietRead.Target(AuditoriaBdDaoProperties.DaoFechaRespuestaQuietRead, DtoPHP))))Operators.SetProperty(((object)(PhpVariable.Copy(AuditoriaBdDaoProperties.DaoFechaRespuestaRead.Target(AuditoriaBdDaoProperties.DaoFechaRespuestaRead, DtoPHP), PHP.Core.CopyReason.Assigned))), ref aux, "FechaRespuesta", ClassTypeDesc, context); if (!(PhpVariable.IsEmpty(AuditoriaBdDaoProperties.DaoIdAuditoriaQuietRead.Target(AuditoriaBdDaoProperties.DaoIdAuditoriaQuietRead, DtoPHP))))Operators.SetProperty(((object)(PhpVariable.Copy(AuditoriaBdDaoProperties.DaoIdAuditoriaRead.Target(AuditoriaBdDaoProperties.DaoIdAuditoriaRead, DtoPHP), PHP.Core.CopyReason.Assigned))), ref aux, "IdAuditoria", ClassTypeDesc, context); return ((object)(PhpVariable.Copy(base.buscar(context, aux), PHP.Core.CopyReason.ReturnedByCopy))); }
	/// <summary>
	/// Reads argument 1, then drops the frame and calls the instance nuevo.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object nuevo(object @this, PHP.Core.PhpStack/*!*/ stack) { stack.CalleeName = "nuevo"; PHP.Core.ScriptContext context = stack.Context; object arg0 = stack.PeekValue(1); stack.RemoveFrame(); return (@this as auditoriaBdDao).nuevo(context, arg0); }
	/// <summary>
	/// Checks that the argument is an objetoDtoPHP, passes the copied DTO unchanged to base.nuevo
	/// and returns a copy of the result.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object/*!*/ nuevo(PHP.Core.ScriptContext/*!*/ context, [PHP.Core.DTypeSpec(3, 33554439)] object/*!*/ DtoPHP) { DtoPHP = ((object)(PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy))); if (!(DtoPHP is objetoDtoPHP))PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP"); return ((object)(PhpVariable.Copy(base.nuevo(context, DtoPHP), PHP.Core.CopyReason.ReturnedByCopy))); }
	/// <summary>
	/// Reads argument 1, then drops the frame and calls the instance modificar.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object modificar(object @this, PHP.Core.PhpStack/*!*/ stack) { stack.CalleeName = "modificar"; PHP.Core.ScriptContext context = stack.Context; object arg0 = stack.PeekValue(1); stack.RemoveFrame(); return (@this as auditoriaBdDao).modificar(context, arg0); }
	/// <summary>
	/// Same check-and-delegate pattern as nuevo, using base.modificar.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object/*!*/ modificar(PHP.Core.ScriptContext/*!*/ context, [PHP.Core.DTypeSpec(3, 33554439)] object/*!*/ DtoPHP) { DtoPHP = ((object)(PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy))); if (!(DtoPHP is objetoDtoPHP))PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP"); return ((object)(PhpVariable.Copy(base.modificar(context, DtoPHP), PHP.Core.CopyReason.ReturnedByCopy))); }
	/// <summary>
	/// Reads argument 1, then drops the frame and calls the instance eliminar.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object eliminar(object @this, PHP.Core.PhpStack/*!*/ stack) { stack.CalleeName = "eliminar"; PHP.Core.ScriptContext context = stack.Context; object arg0 = stack.PeekValue(1); stack.RemoveFrame(); return (@this as auditoriaBdDao).eliminar(context, arg0); }
	/// <summary>
	/// Same check-and-delegate pattern as nuevo, using base.eliminar.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object/*!*/ eliminar(PHP.Core.ScriptContext/*!*/ context, [PHP.Core.DTypeSpec(3, 33554439)] object/*!*/ DtoPHP) { DtoPHP = ((object)(PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy))); if (!(DtoPHP is objetoDtoPHP))PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP"); return ((object)(PhpVariable.Copy(base.eliminar(context, DtoPHP), PHP.Core.CopyReason.ReturnedByCopy))); }
	/// <summary>
	/// Protected static dispatch form; it takes no arguments.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	protected static object tabla(object @this, PHP.Core.PhpStack/*!*/ stack) { stack.CalleeName = "tabla"; PHP.Core.ScriptContext context = stack.Context; stack.RemoveFrame(); return (@this as auditoriaBdDao).tabla(context); }
	/// <summary>
	/// Always returns the literal "auditoria_bd"; registered as protected, so only this class and
	/// subclasses can call it from PHP.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	protected override object/*!*/ tabla(PHP.Core.ScriptContext/*!*/ context) { return "auditoria_bd"; }
	/// <summary>
	/// Static dispatch form of getDtoPHP with no arguments.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object getDtoPHP(object @this, PHP.Core.PhpStack/*!*/ stack) { stack.CalleeName = "getDtoPHP"; PHP.Core.ScriptContext context = stack.Context; stack.RemoveFrame(); return (@this as auditoriaBdDao).getDtoPHP(context); }
	/// <summary>
	/// Each call builds and constructs a new auditoriaBdDtoPHP, so callers never share an instance.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object/*!*/ getDtoPHP(PHP.Core.ScriptContext/*!*/ context) { auditoriaBdDtoPHP o = new auditoriaBdDtoPHP(context, true); o.__construct(context); return o; }
	/// <summary>
	/// Protected static dispatch form of obtenerMap.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	protected static object obtenerMap(object @this, PHP.Core.PhpStack/*!*/ stack) { stack.CalleeName = "obtenerMap"; PHP.Core.ScriptContext context = stack.Context; stack.RemoveFrame(); return (@this as auditoriaBdDao).obtenerMap(context); }
	/// <summary>
	/// Builds the property-to-column array and hands it to the base class. The keys match the seven
	/// properties that buscar copies.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	protected override object/*!*/ obtenerMap(PHP.Core.ScriptContext/*!*/ context) {
		// The map starts empty and gets exactly seven entries below.
		object mapa = new PhpArray(0, 0);
		Columna columnaId = new Columna(context, true);
		// Each Columna gets a column string and a type tag. Here they are "id" and "ENTERO";
		// elsewhere in the map "CADENA" is used for text fields and "DECIMAL" for the two Fecha
		// fields.
		columnaId.__construct(context, "id", "ENTERO");
		Operators.SetItemExact(columnaId, "Id", ref mapa, -840517657);
		Columna columnaOperacion = new Columna(context, true);
		columnaOperacion.__construct(context, "operacion", "CADENA");
		Operators.SetItemExact(columnaOperacion, "Operacion", ref mapa, -479477768);
		Columna columnaEntidad = new Columna(context, true);
		columnaEntidad.__construct(context, "entidad", "CADENA");
		Operators.SetItemExact(columnaEntidad, "Entidad", ref mapa, -484929571);
		Columna columnaXml = new Columna(context, true);
		columnaXml.__construct(context, "xml", "CADENA");
		Operators.SetItemExact(columnaXml, "Xml", ref mapa, -1384994794);
		Columna columnaFechaEnvio = new Columna(context, true);
		// Both date-related properties use the "DECIMAL" tag rather than a string tag.
		columnaFechaEnvio.__construct(context, "fecha_envio", "DECIMAL");
		Operators.SetItemExact(columnaFechaEnvio, "FechaEnvio", ref mapa, -2031565010);
		Columna columnaFechaRespuesta = new Columna(context, true);
		columnaFechaRespuesta.__construct(context, "fecha_respuesta", "DECIMAL");
		Operators.SetItemExact(columnaFechaRespuesta, "FechaRespuesta", ref mapa, 672357178);
		Columna columnaIdAuditoria = new Columna(context, true);
		columnaIdAuditoria.__construct(context, "id_auditoria", "ENTERO");
		Operators.SetItemExact(columnaIdAuditoria, "IdAuditoria", ref mapa, -2122461358);
		// The map is stored in mapDtoPHPBd before the base call, so base.obtenerMap sees the
		// finished array.
		Operators.SetObjectFieldDirect(((object)(PhpVariable.Copy(mapa, PHP.Core.CopyReason.Assigned))), this, mapDtoPHPBd, "mapDtoPHPBd", ClassTypeDesc);
		// Runs last; the return value of the base call is ignored and this override returns null.
		base.obtenerMap(context);
		return null;
	}
	#region #no php

	/// <summary>
	/// No static fields are declared, so the body is empty.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext/*!*/ context) {
	}
	/// <summary>
	/// Plain construction without the PHP constructor; bd and mapDtoPHPBd stay unset until
	/// __construct runs.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public auditoriaBdDao(PHP.Core.ScriptContext/*!*/ context, bool newInstance)
		: base(context, newInstance) {
		if (GetType() == typeof(auditoriaBdDao)) typeDesc = ClassTypeDesc;
		InitFields(context);
		__InitializeStaticFields(context);
	}
	/// <summary>
	/// Empty, because every field this class uses is inherited from Dao.
	/// </summary>
	private void InitFields(ScriptContext/*!*/ context) {
	}
	/// <summary>
	/// Used for PHP `new`: it runs __construct, which sets bd and builds the map.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public auditoriaBdDao(PHP.Core.ScriptContext/*!*/ context, PHP.Core.Reflection.DTypeDesc/*!*/ caller)
		: this(context, true) {
		__construct(this, context.Stack);
	}
	/// <summary>
	/// The deserialization path runs neither InitFields nor __construct.
	/// </summary>
	protected auditoriaBdDao(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context) {
		__InitializeStaticFields(PHP.Core.ScriptContext.CurrentContext);
	}
	#endregion

	/// <summary>
	/// Creates ClassTypeDesc once per type, before any instance constructor reads it.
	/// </summary>
	static auditoriaBdDao() {
		ClassTypeDesc = PHP.Core.Reflection.PhpTypeDesc.Create(typeof(auditoriaBdDao).TypeHandle);
	}
	/// <summary>
	/// Registers each PHP-callable override. tabla and obtenerMap are registered as protected and
	/// the rest as public, with __construct flagged as the constructor.
	/// </summary>
	private static void __PopulateTypeDesc(PHP.Core.Reflection.PhpTypeDesc/*!*/ typeDesc) {
		typeDesc.AddMethod("__construct", PhpMemberAttributes.Public | PhpMemberAttributes.Constructor, new PHP.Core.RoutineDelegate(__construct));
		typeDesc.AddMethod("buscar", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(buscar));
		typeDesc.AddMethod("nuevo", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(nuevo));
		typeDesc.AddMethod("modificar", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(modificar));
		typeDesc.AddMethod("eliminar", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(eliminar));
		typeDesc.AddMethod("tabla", PhpMemberAttributes.Protected, new PHP.Core.RoutineDelegate(tabla));
		typeDesc.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(getDtoPHP));
		typeDesc.AddMethod("obtenerMap", PhpMemberAttributes.Protected, new PHP.Core.RoutineDelegate(obtenerMap));
	}
};
// end of class auditoriaBdDao
