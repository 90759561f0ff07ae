/*
 * Provides the data-access object for the "fabricantes" table as a PHP-callable class built on
 * Dao. Each PHP-visible method comes in two forms: a static stack wrapper, registered in
 * __PopulateTypeDesc, that takes its arguments off the PhpStack, and an instance overload taking a
 * ScriptContext that does the work. Construction first stores the result of BDFactory.getBD in bd
 * and then builds mapDtoPHPBd in obtenerMap. That map ties the Id, Nombre and Activo properties of
 * fabricanteDtoPHP to Columna descriptors. The four record operations copy and type-check their
 * argument and pass it to the Dao base implementations, while getDtoPHP hands out fresh
 * fabricanteDtoPHP instances.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Reflection;

[Serializable]
[ImplementsTypeAttribute]
public class fabricanteDao : Dao, IDataAccess
{
    /// <summary>
    /// Type descriptor for this class, created once in the static constructor and given to
    /// instances whose runtime type is exactly fabricanteDao.
    /// </summary>
    public static readonly PhpTypeDesc TypeDesc8;

    static fabricanteDao()
    {
        TypeDesc8 = PhpTypeDesc.Create(typeof(fabricanteDao).TypeHandle);
    }

    public static void __InitializeStaticFields(ScriptContext context)
    {
    }

    public fabricanteDao(ScriptContext context, bool newInstance)
        : base(context, newInstance)
    {
        // Only the exact type takes TypeDesc8, so a subclass keeps the descriptor its own
        // constructor assigns.
        if (GetType() == typeof(fabricanteDao))
            typeDesc = TypeDesc8;
        __InitializeStaticFields(context);
    }

    /// <summary>
    /// Path used when PHP code instantiates the class: builds the instance with newInstance set,
    /// then runs the PHP constructor with whatever arguments sit on the context stack.
    /// </summary>
    public fabricanteDao(ScriptContext context, DTypeDesc caller)
        : this(context, true)
    {
        __construct(this, context.Stack);
    }

    /// <summary>
    /// Deserialization path, which only reruns the empty static initializer; __construct is not
    /// called here, so bd and mapDtoPHPBd are not rebuilt on this path.
    /// </summary>
    protected fabricanteDao(SerializationInfo info, StreamingContext streamingContext)
        : base(info, streamingContext)
    {
        __InitializeStaticFields(ScriptContext.CurrentContext);
    }

    /// <summary>
    /// Stack entry point for the PHP constructor; it takes no arguments, so the frame is removed
    /// right away before forwarding.
    /// </summary>
    [SpecialName]
    public static object __construct(object instance, PhpStack stack)
    {
        stack.CalleeName = "__construct";
        fabricanteDao dao = (fabricanteDao)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return dao.__construct(context);
    }

    public override object __construct(ScriptContext context)
    {
        // A copy of what BDFactory.getBD returns for "fabricanteDto" goes into bd first, so bd is
        // already set when obtenerMap and the base map step run.
        Operators.SetObjectFieldDirect(PhpVariable.Copy(BDFactory.getBD(context, "fabricanteDto"), CopyReason.ReturnedByCopy), this, bd, "bd", TypeDesc8);
        obtenerMap(context);
        return null;
    }

    /// <summary>
    /// Stack wrapper: the single argument is read with PeekValue(1) before RemoveFrame discards the
    /// frame, then the instance overload does the work; nuevo, modificar and eliminar follow the
    /// same pattern.
    /// </summary>
    [SpecialName]
    public static object buscar(object instance, PhpStack stack)
    {
        stack.CalleeName = "buscar";
        fabricanteDao dao = (fabricanteDao)instance;
        ScriptContext context = stack.Context;
        object dtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return dao.buscar(context, dtoPHP);
    }

    public override object buscar(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
    {
        // The argument is copied for PHP by-value passing, and anything that is not an
        // objetoDtoPHP is reported through PhpException.InvalidArgumentType before Dao.buscar is
        // called.
        DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
        if (!(DtoPHP is objetoDtoPHP))
            PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
        // The base result is copied again because PHP returns by value.
        return PhpVariable.Copy(base.buscar(context, DtoPHP), CopyReason.ReturnedByCopy);
    }

    [SpecialName]
    public static object nuevo(object instance, PhpStack stack)
    {
        stack.CalleeName = "nuevo";
        fabricanteDao dao = (fabricanteDao)instance;
        ScriptContext context = stack.Context;
        object dtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return dao.nuevo(context, dtoPHP);
    }

    public override object nuevo(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
    {
        // Same copy, objetoDtoPHP check and copied return as buscar, delegating to Dao.nuevo.
        DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
        if (!(DtoPHP is objetoDtoPHP))
            PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
        return PhpVariable.Copy(base.nuevo(context, DtoPHP), CopyReason.ReturnedByCopy);
    }

    [SpecialName]
    public static object modificar(object instance, PhpStack stack)
    {
        stack.CalleeName = "modificar";
        fabricanteDao dao = (fabricanteDao)instance;
        ScriptContext context = stack.Context;
        object dtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return dao.modificar(context, dtoPHP);
    }

    public override object modificar(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
    {
        // Same copy, type check and copied return as buscar, delegating to Dao.modificar.
        DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
        if (!(DtoPHP is objetoDtoPHP))
            PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
        return PhpVariable.Copy(base.modificar(context, DtoPHP), CopyReason.ReturnedByCopy);
    }

    [SpecialName]
    public static object eliminar(object instance, PhpStack stack)
    {
        stack.CalleeName = "eliminar";
        fabricanteDao dao = (fabricanteDao)instance;
        ScriptContext context = stack.Context;
        object dtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return dao.eliminar(context, dtoPHP);
    }

    public override object eliminar(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
    {
        // Same copy, type check and copied return as buscar, delegating to Dao.eliminar.
        DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
        if (!(DtoPHP is objetoDtoPHP))
            PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
        return PhpVariable.Copy(base.eliminar(context, DtoPHP), CopyReason.ReturnedByCopy);
    }

    [SpecialName]
    protected static object tabla(object instance, PhpStack stack)
    {
        stack.CalleeName = "tabla";
        fabricanteDao dao = (fabricanteDao)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return dao.tabla(context);
    }

    /// <summary>
    /// Overrides tabla with the constant table name "fabricantes".
    /// </summary>
    protected override object tabla(ScriptContext context)
    {
        return "fabricantes";
    }

    [SpecialName]
    public static object getDtoPHP(object instance, PhpStack stack)
    {
        stack.CalleeName = "getDtoPHP";
        fabricanteDao dao = (fabricanteDao)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return dao.getDtoPHP(context);
    }

    /// <summary>
    /// Creates a new fabricanteDtoPHP and runs its empty PHP constructor, so each caller gets a
    /// separate DTO whose three fields start as fresh smart references.
    /// </summary>
    public override object getDtoPHP(ScriptContext context)
    {
        fabricanteDtoPHP dto = new fabricanteDtoPHP(context, true);
        dto.__construct(context);
        return dto;
    }

    [SpecialName]
    protected static object obtenerMap(object instance, PhpStack stack)
    {
        stack.CalleeName = "obtenerMap";
        fabricanteDao dao = (fabricanteDao)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return dao.obtenerMap(context);
    }

    protected override object obtenerMap(ScriptContext context)
    {
        // Builds the property-to-column map: each key is a fabricanteDtoPHP property name and each
        // value is a Columna made from a column name and a type tag, for example key "Nombre"
        // holds column "nombre" typed "CADENA".
        object map = new PhpArray(0, 0);
        Columna id = new Columna(context, true);
        id.__construct(context, "id", "ENTERO");
        Operators.SetItemExact(id, "Id", ref map, -840517657);
        Columna nombre = new Columna(context, true);
        nombre.__construct(context, "nombre", "CADENA");
        Operators.SetItemExact(nombre, "Nombre", ref map, 1591728447);
        Columna activo = new Columna(context, true);
        activo.__construct(context, "activo", "BOOLEANO");
        Operators.SetItemExact(activo, "Activo", ref map, -1929134039);
        // The finished map is stored as a copy in mapDtoPHPBd before base.obtenerMap runs, so the
        // three entries are in place for the base step.
        Operators.SetObjectFieldDirect(PhpVariable.Copy(map, CopyReason.Assigned), this, mapDtoPHPBd, "mapDtoPHPBd", TypeDesc8);
        base.obtenerMap(context);
        return null;
    }

    /// <summary>
    /// Registers the PHP-visible methods with their stack wrappers; tabla and obtenerMap are
    /// registered as protected and __construct as the constructor.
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
