using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Binders;
using PHP.Core.Reflection;

/// <summary>
/// Data access for the article options table "art_opciones" (art_opc_valores.id_art_opcion points
/// to it), built on Dao. It supplies the table name, the DTO factory and the column map, and
/// passes CRUD calls through to the base class.
/// </summary>
[Serializable]
[ImplementsTypeAttribute]
public class opcionDao : Dao, IDataAccess
{
    public static readonly PhpTypeDesc DaoTypeDesc3;

    static opcionDao()
    {
        DaoTypeDesc3 = PhpTypeDesc.Create(typeof(opcionDao).TypeHandle);
    }

    public static void __InitializeStaticFields(ScriptContext context)
    {
    }

    public opcionDao(ScriptContext context, bool newInstance)
        : base(context, newInstance)
    {
        // The type descriptor is set only when the exact type is opcionDao, so that a subclass
        // keeps the descriptor it set for itself.
        if (GetType() == typeof(opcionDao))
            typeDesc = DaoTypeDesc3;
        __InitializeStaticFields(context);
    }

    /// <summary>
    /// This constructor is used when a script creates the object, so it runs the script-level
    /// __construct after the managed setup.
    /// </summary>
    public opcionDao(ScriptContext context, DTypeDesc caller)
        : this(context, true)
    {
        __construct(this, context.Stack);
    }

    /// <summary>
    /// Deserialization skips the script constructor, so bd and mapDtoPHPBd are not rebuilt here.
    /// </summary>
    protected opcionDao(SerializationInfo info, StreamingContext streamingContext)
        : base(info, streamingContext)
    {
        __InitializeStaticFields(ScriptContext.CurrentContext);
    }

    [SpecialName]
    public static object __construct(object instance, PhpStack stack)
    {
        stack.CalleeName = "__construct";
        opcionDao dao = (opcionDao)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return dao.__construct(context);
    }

    /// <summary>
    /// bd is set before obtenerMap runs.
    /// </summary>
    public override object __construct(ScriptContext context)
    {
        Operators.SetObjectFieldDirect(PhpVariable.Copy(BDFactory.getBD(context, "opcionDto"), CopyReason.ReturnedByCopy), this, bd, "bd", DaoTypeDesc3);
        obtenerMap(context);
        return null;
    }

    [SpecialName]
    public static object buscar(object instance, PhpStack stack)
    {
        stack.CalleeName = "buscar";
        opcionDao dao = (opcionDao)instance;
        ScriptContext context = stack.Context;
        object dtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return dao.buscar(context, dtoPHP);
    }

    /// <summary>
    /// Search criteria go into a fresh opcionDtoPHP rather than the caller's object. Only fields
    /// that are non-empty in PHP terms are copied, so a 0, "0", "" or null filter leaves that
    /// column out of the search.
    /// </summary>
    public override object buscar(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
    {
        DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
        if (!(DtoPHP is objetoDtoPHP))
            PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
        opcionDtoPHP filterDto = new opcionDtoPHP(context, true);
        filterDto.__construct(context);
        object filter = filterDto;
        // The quiet read tests emptiness without a notice; the plain read fetches the value.
        if (!PhpVariable.IsEmpty(OpcionDaoSites.IdQuietSite.Target(OpcionDaoSites.IdQuietSite, DtoPHP)))
            Operators.SetProperty(PhpVariable.Copy(OpcionDaoSites.IdSite.Target(OpcionDaoSites.IdSite, DtoPHP), CopyReason.Assigned), ref filter, "Id", DaoTypeDesc3, context);
        if (!PhpVariable.IsEmpty(OpcionDaoSites.DescripcionQuietSite.Target(OpcionDaoSites.DescripcionQuietSite, DtoPHP)))
            Operators.SetProperty(PhpVariable.Copy(OpcionDaoSites.DescripcionSite.Target(OpcionDaoSites.DescripcionSite, DtoPHP), CopyReason.Assigned), ref filter, "Descripcion", DaoTypeDesc3, context);
        return PhpVariable.Copy(base.buscar(context, filter), CopyReason.ReturnedByCopy);
    }

    [SpecialName]
    public static object nuevo(object instance, PhpStack stack)
    {
        stack.CalleeName = "nuevo";
        opcionDao dao = (opcionDao)instance;
        ScriptContext context = stack.Context;
        object dtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return dao.nuevo(context, dtoPHP);
    }

    public override object nuevo(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
    {
        DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
        if (!(DtoPHP is objetoDtoPHP))
            PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
        return PhpVariable.Copy(base.nuevo(context, DtoPHP), CopyReason.ReturnedByCopy);
    }

    [SpecialName]
    public static object modificar(object instance, PhpStack stack)
    {
        stack.CalleeName = "modificar";
        opcionDao dao = (opcionDao)instance;
        ScriptContext context = stack.Context;
        object dtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return dao.modificar(context, dtoPHP);
    }

    public override object modificar(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
    {
        DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
        if (!(DtoPHP is objetoDtoPHP))
            PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
        return PhpVariable.Copy(base.modificar(context, DtoPHP), CopyReason.ReturnedByCopy);
    }

    [SpecialName]
    public static object eliminar(object instance, PhpStack stack)
    {
        stack.CalleeName = "eliminar";
        opcionDao dao = (opcionDao)instance;
        ScriptContext context = stack.Context;
        object dtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return dao.eliminar(context, dtoPHP);
    }

    public override object eliminar(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
    {
        DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
        if (!(DtoPHP is objetoDtoPHP))
            PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
        return PhpVariable.Copy(base.eliminar(context, DtoPHP), CopyReason.ReturnedByCopy);
    }

    [SpecialName]
    protected static object tabla(object instance, PhpStack stack)
    {
        stack.CalleeName = "tabla";
        opcionDao dao = (opcionDao)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return dao.tabla(context);
    }

    /// <summary>
    /// This is the table name that the base class queries.
    /// </summary>
    protected override object tabla(ScriptContext context)
    {
        return "art_opciones";
    }

    [SpecialName]
    public static object getDtoPHP(object instance, PhpStack stack)
    {
        stack.CalleeName = "getDtoPHP";
        opcionDao dao = (opcionDao)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return dao.getDtoPHP(context);
    }

    /// <summary>
    /// Returns an empty DTO of the matching type, so generic base code can fill rows without
    /// knowing the concrete class.
    /// </summary>
    public override object getDtoPHP(ScriptContext context)
    {
        opcionDtoPHP dto = new opcionDtoPHP(context, true);
        dto.__construct(context);
        return dto;
    }

    [SpecialName]
    protected static object obtenerMap(object instance, PhpStack stack)
    {
        stack.CalleeName = "obtenerMap";
        opcionDao dao = (opcionDao)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return dao.obtenerMap(context);
    }

    /// <summary>
    /// Maps each DTO property name to a Columna that holds the column name and its type tag. The
    /// keys must match the opcionDtoPHP field names exactly, including case.
    /// </summary>
    protected override object obtenerMap(ScriptContext context)
    {
        object map = new PhpArray(0, 0);
        Columna id = new Columna(context, true);
        id.__construct(context, "id", "ENTERO");
        // The integer argument is the precomputed hash of the key string.
        Operators.SetItemExact(id, "Id", ref map, -840517657);
        Columna descripcion = new Columna(context, true);
        descripcion.__construct(context, "descripcion", "CADENA");
        Operators.SetItemExact(descripcion, "Descripcion", ref map, 1628605886);
        // The map is stored before base.obtenerMap is called, so the base class sees the finished
        // mapping.
        Operators.SetObjectFieldDirect(PhpVariable.Copy(map, CopyReason.Assigned), this, mapDtoPHPBd, "mapDtoPHPBd", DaoTypeDesc3);
        base.obtenerMap(context);
        return null;
    }

    /// <summary>
    /// Registers the script-visible methods with their PHP visibility.
    /// </summary>
    private static void __PopulateTypeDesc(PhpTypeDesc typeDesc)
    {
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

/// <summary>
/// Property reads on the filter DTO in opcionDao.buscar, bound with the opcionDao class context.
/// Each field has a quiet site, for the emptiness test, and a plain one, for the value.
/// </summary>
internal static class OpcionDaoSites
{
    public static readonly CallSite<Func<CallSite, object, object>> IdQuietSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", opcionDao.DaoTypeDesc3, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", opcionDao.DaoTypeDesc3, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DescripcionQuietSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Descripcion", opcionDao.DaoTypeDesc3, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DescripcionSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Descripcion", opcionDao.DaoTypeDesc3, false, typeof(object)));
}
