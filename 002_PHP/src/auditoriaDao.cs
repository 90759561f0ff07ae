/*
 * Serves as the DAO for the "auditoria" table on top of the Dao base class. It overrides the base
 * hooks with a fixed table name, a fresh DTO factory and a property-to-column map, and passes
 * nuevo, modificar and eliminar straight to the base implementations. The PHP constructor first
 * stores a handle from BDFactory.getBD, then calls obtenerMap. obtenerMap writes the map array
 * into the inherited mapDtoPHPBd field and then lets the base class run its own obtenerMap. buscar
 * does extra work: it copies only the non-empty fields of the given DTO into a new auditoriaDtoPHP
 * and searches with that filter.
 */
using System;
using System.ComponentModel;
using PHP.Core;
using PHP.Core.Reflection;

[Serializable]
[ImplementsType]
public class auditoriaDao : Dao, IDataAccess
{
    /// <summary>
    /// Descriptor for this class, created in the static constructor and used for every field write
    /// and property set below.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static readonly PHP.Core.Reflection.PhpTypeDesc ClassDesc;
    /// <summary>
    /// Stack stub for the PHP constructor. It reads the context before RemoveFrame drops the frame,
    /// then runs the typed override.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static object __construct(object instance, PhpStack stack)
    {
        stack.CalleeName = "__construct";
        var phpThis = (auditoriaDao)instance;
        var context = stack.Context;
        stack.RemoveFrame();
        return phpThis.__construct(context);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object __construct(ScriptContext Context)
    {
        // Stores the BDFactory.getBD result for key "auditoriaDto" in the inherited bd field. This
        // override does not call the base class's __construct.
        Operators.SetObjectFieldDirect(PhpVariable.Copy(BDFactory.getBD(Context, "auditoriaDto"), PHP.Core.CopyReason.ReturnedByCopy), (PHP.Core.Reflection.DObject)(this), this.bd, "bd", ClassDesc);
        // Runs only after bd is assigned, so the map building and base.obtenerMap run with the
        // handle already stored.
        this.obtenerMap(Context);

        return null;
    }

    /// <summary>
    /// Dynamic entry for buscar. The first PHP argument is peeked before RemoveFrame discards the
    /// frame.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static object buscar(object instance, PhpStack stack)
    {
        stack.CalleeName = "buscar";
        var phpThis = (auditoriaDao)instance;
        var context = stack.Context;
        object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return phpThis.buscar(context, DtoPHP);
    }
    /// <summary>
    /// Builds a new filter object instead of passing the caller's DTO on, so only fields the caller
    /// actually filled reach base.buscar.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object buscar(ScriptContext/*!*/ context, [PHP.Core.DTypeSpec(3, 33554439)] object DtoPHP)
    {
        // Applies PHP pass-by-value copy semantics to the argument before any property is read
        // from it.
        DtoPHP = PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);

        // The check is against objetoDtoPHP, not auditoriaDtoPHP. Any other value, null included,
        // goes to InvalidArgumentType.
        if (!(DtoPHP is objetoDtoPHP))
            PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");

        // Creation of the object:
        // Instantiates a new instance of the specified class.
        auditoriaDtoPHP Filtro = new auditoriaDtoPHP(context, true);
        // The filter starts from whatever the auditoriaDtoPHP constructor sets, and fields skipped
        // below keep those values.
        Filtro.__construct(context);
        // Held as object because SetProperty takes its target by ref. Each block below tests one
        // property through its QuietRead site and copies it from the Read site only when PHP
        // empty() is false. For example, a DTO with Id 5, Tipo "" and Ip "0" gives a filter with
        // just Id 5, since "" and "0" both count as empty; a value of 0 likewise can never act as
        // a filter. Twelve properties are handled, the same twelve keys that obtenerMap maps.
        object Variable = Filtro;

        // Tests whether a property is empty (it is not set, or its value is empty).
        if (!PhpVariable.IsEmpty(AuditoriaDaoProperties.DaoIdQuietRead.Target(AuditoriaDaoProperties.DaoIdQuietRead, DtoPHP)))
            Operators.SetProperty(PhpVariable.Copy(AuditoriaDaoProperties.DaoIdRead.Target(AuditoriaDaoProperties.DaoIdRead, DtoPHP),
              PHP.Core.CopyReason.Unknown), ref Variable, "Id", ClassDesc, context);

        // Tests whether a property is empty (it is not set, or its value is empty).
        if (!PhpVariable.IsEmpty(AuditoriaDaoProperties.DaoTipoQuietRead.Target(AuditoriaDaoProperties.DaoTipoQuietRead, DtoPHP)))
            Operators.SetProperty(PhpVariable.Copy(AuditoriaDaoProperties.DaoTipoRead.Target(AuditoriaDaoProperties.DaoTipoRead, DtoPHP),
              PHP.Core.CopyReason.Unknown), ref Variable, "Tipo", ClassDesc, context);

        // Tests whether a property is empty (it is not set, or its value is empty).
        if (!PhpVariable.IsEmpty(AuditoriaDaoProperties.DaoProgramaQuietRead.Target(AuditoriaDaoProperties.DaoProgramaQuietRead, DtoPHP)))
            Operators.SetProperty(PhpVariable.Copy(AuditoriaDaoProperties.DaoProgramaRead.Target(AuditoriaDaoProperties.DaoProgramaRead, DtoPHP),
              PHP.Core.CopyReason.Unknown), ref Variable, "Programa", ClassDesc, context);

        // Tests whether a property is empty (it is not set, or its value is empty).
        if (!PhpVariable.IsEmpty(AuditoriaDaoProperties.DaoVersionQuietRead.Target(AuditoriaDaoProperties.DaoVersionQuietRead, DtoPHP)))
            Operators.SetProperty(PhpVariable.Copy(AuditoriaDaoProperties.DaoVersionRead.Target(AuditoriaDaoProperties.DaoVersionRead, DtoPHP),
              PHP.Core.CopyReason.Unknown), ref Variable, "Version", ClassDesc, context);

        // Tests whether a property is empty (it is not set, or its value is empty).
        if (!PhpVariable.IsEmpty(AuditoriaDaoProperties.DaoIdUsuarioQuietRead.Target(AuditoriaDaoProperties.DaoIdUsuarioQuietRead, DtoPHP)))
            Operators.SetProperty(PhpVariable.Copy(AuditoriaDaoProperties.DaoIdUsuarioRead.Target(AuditoriaDaoProperties.DaoIdUsuarioRead, DtoPHP),
              PHP.Core.CopyReason.Unknown), ref Variable, "IdUsuario", ClassDesc, context);

        // Tests whether a property is empty (it is not set, or its value is empty).
        if (!PhpVariable.IsEmpty(AuditoriaDaoProperties.DaoOrdenadorQuietRead.Target(AuditoriaDaoProperties.DaoOrdenadorQuietRead, DtoPHP)))
            Operators.SetProperty(PhpVariable.Copy(AuditoriaDaoProperties.DaoOrdenadorRead.Target(AuditoriaDaoProperties.DaoOrdenadorRead, DtoPHP),
              PHP.Core.CopyReason.Unknown), ref Variable, "Ordenador", ClassDesc, context);

        // Tests whether a property is empty (it is not set, or its value is empty).
        if (!PhpVariable.IsEmpty(AuditoriaDaoProperties.DaoIpQuietRead.Target(AuditoriaDaoProperties.DaoIpQuietRead, DtoPHP)))
            Operators.SetProperty(PhpVariable.Copy(AuditoriaDaoProperties.DaoIpRead.Target(AuditoriaDaoProperties.DaoIpRead, DtoPHP),
              PHP.Core.CopyReason.Unknown), ref Variable, "Ip", ClassDesc, context);

        // Tests whether a property is empty (it is not set, or its value is empty).
        if (!PhpVariable.IsEmpty(AuditoriaDaoProperties.DaoObjetoQuietRead.Target(AuditoriaDaoProperties.DaoObjetoQuietRead, DtoPHP)))
            Operators.SetProperty(PhpVariable.Copy(AuditoriaDaoProperties.DaoObjetoRead.Target(AuditoriaDaoProperties.DaoObjetoRead, DtoPHP),
              PHP.Core.CopyReason.Unknown), ref Variable, "Objeto", ClassDesc, context);

        // Tests whether a property is empty (it is not set, or its value is empty).
        if (!PhpVariable.IsEmpty(AuditoriaDaoProperties.DaoFuncionQuietRead.Target(AuditoriaDaoProperties.DaoFuncionQuietRead, DtoPHP)))
            Operators.SetProperty(PhpVariable.Copy(AuditoriaDaoProperties.DaoFuncionRead.Target(AuditoriaDaoProperties.DaoFuncionRead, DtoPHP),
              PHP.Core.CopyReason.Unknown), ref Variable, "Funcion", ClassDesc, context);

        // Tests whether a property is empty (it is not set, or its value is empty).
        if (!PhpVariable.IsEmpty(AuditoriaDaoProperties.DaoExcepcionQuietRead.Target(AuditoriaDaoProperties.DaoExcepcionQuietRead, DtoPHP)))
            Operators.SetProperty(PhpVariable.Copy(AuditoriaDaoProperties.DaoExcepcionRead.Target(AuditoriaDaoProperties.DaoExcepcionRead, DtoPHP),
              PHP.Core.CopyReason.Unknown), ref Variable, "Excepcion", ClassDesc, context);

        // Tests whether a property is empty (it is not set, or its value is empty).
        if (!PhpVariable.IsEmpty(AuditoriaDaoProperties.DaoInfoQuietRead.Target(AuditoriaDaoProperties.DaoInfoQuietRead, DtoPHP)))
            Operators.SetProperty(PhpVariable.Copy(AuditoriaDaoProperties.DaoInfoRead.Target(AuditoriaDaoProperties.DaoInfoRead, DtoPHP),
              PHP.Core.CopyReason.Unknown), ref Variable, "Info", ClassDesc, context);

        // Tests whether a property is empty (it is not set, or its value is empty).
        if (!PhpVariable.IsEmpty(AuditoriaDaoProperties.DaoIdAuditoriaLoginQuietRead.Target(AuditoriaDaoProperties.DaoIdAuditoriaLoginQuietRead, DtoPHP)))
            Operators.SetProperty(PhpVariable.Copy(AuditoriaDaoProperties.DaoIdAuditoriaLoginRead.Target(AuditoriaDaoProperties.DaoIdAuditoriaLoginRead, DtoPHP),
              PHP.Core.CopyReason.Unknown), ref Variable, "IdAuditoriaLogin", ClassDesc, context);

        // Evaluates the expression.
        return PhpVariable.Copy(base.buscar(context, Variable), PHP.Core.CopyReason.ReturnedByCopy);

    }

    /// <summary>
    /// The dynamic entries for nuevo, modificar and eliminar use the same peek-then-RemoveFrame
    /// order as buscar.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static object nuevo(object instance, PhpStack stack)
    {
        stack.CalleeName = "nuevo";
        var phpThis = (auditoriaDao)instance;
        var context = stack.Context;
        object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return phpThis.nuevo(context, DtoPHP);
    }
    /// <summary>
    /// Unlike buscar, the DTO goes to base.nuevo as given, after the copy and type check. The base
    /// result is copied again as a returned value.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object nuevo(ScriptContext/*!*/ context, [PHP.Core.DTypeSpec(3, 33554439)] object DtoPHP)
    {
        DtoPHP = PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);

        if (!(DtoPHP is objetoDtoPHP))
            PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");

        // Evaluates the expression.
        return PhpVariable.Copy(base.nuevo(context, DtoPHP), PHP.Core.CopyReason.ReturnedByCopy);

    }

    /// <summary>
    /// Stub for modificar. The argument is taken from the frame before RemoveFrame, as in the other
    /// stubs.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static object modificar(object instance, PhpStack stack)
    {
        stack.CalleeName = "modificar";
        var phpThis = (auditoriaDao)instance;
        var context = stack.Context;
        object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return phpThis.modificar(context, DtoPHP);
    }
    /// <summary>
    /// Copies and checks the argument like nuevo, then returns a copy of whatever base.modificar
    /// returns.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object modificar(ScriptContext/*!*/ context, [PHP.Core.DTypeSpec(3, 33554439)] object DtoPHP)
    {
        DtoPHP = PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);

        if (!(DtoPHP is objetoDtoPHP))
            PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");

        // Evaluates the expression.
        return PhpVariable.Copy(base.modificar(context, DtoPHP), PHP.Core.CopyReason.ReturnedByCopy);

    }

    /// <summary>
    /// Stub for eliminar, with the same argument handling as the other stubs.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static object eliminar(object instance, PhpStack stack)
    {
        stack.CalleeName = "eliminar";
        var phpThis = (auditoriaDao)instance;
        var context = stack.Context;
        object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return phpThis.eliminar(context, DtoPHP);
    }
    /// <summary>
    /// Copies and checks the argument like nuevo, then returns a copy of whatever base.eliminar
    /// returns.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object eliminar(ScriptContext/*!*/ context, [PHP.Core.DTypeSpec(3, 33554439)] object DtoPHP)
    {
        DtoPHP = PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);

        if (!(DtoPHP is objetoDtoPHP))
            PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");

        // Evaluates the expression.
        return PhpVariable.Copy(base.eliminar(context, DtoPHP), PHP.Core.CopyReason.ReturnedByCopy);

    }

    /// <summary>
    /// Protected stub, matching the protected registration of tabla in __PopulateTypeDesc.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    protected static object tabla(object instance, PhpStack stack)
    {
        stack.CalleeName = "tabla";
        var phpThis = (auditoriaDao)instance;
        var context = stack.Context;
        stack.RemoveFrame();
        return phpThis.tabla(context);
    }
    /// <summary>
    /// Returns the fixed string "auditoria" for the base class's tabla hook, the same for every
    /// instance.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override object tabla(ScriptContext/*!*/ context)
    {

        return "auditoria";
    }

    /// <summary>
    /// Stack stub for getDtoPHP. It takes no arguments, only the context.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static object getDtoPHP(object instance, PhpStack stack)
    {
        stack.CalleeName = "getDtoPHP";
        var phpThis = (auditoriaDao)instance;
        var context = stack.Context;
        stack.RemoveFrame();
        return phpThis.getDtoPHP(context);
    }
    /// <summary>
    /// Builds and constructs a new auditoriaDtoPHP on each call, so two callers never receive the
    /// same DTO object.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object getDtoPHP(ScriptContext/*!*/ context)
    {
        // Creation of the object:
        // Instantiates a new instance of the specified class.
        auditoriaDtoPHP Dto = new auditoriaDtoPHP(context, true);
        Dto.__construct(context);

        return Dto;

    }

    /// <summary>
    /// Protected stub for obtenerMap, which __construct also calls directly through the typed
    /// override.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    protected static object obtenerMap(object instance, PhpStack stack)
    {
        stack.CalleeName = "obtenerMap";
        var phpThis = (auditoriaDao)instance;
        var context = stack.Context;
        stack.RemoveFrame();
        return phpThis.obtenerMap(context);
    }
    /// <summary>
    /// Keys are DTO property names and values are Columna objects built from a column name and a
    /// type tag. Of the twelve entries, id and id_auditoria_login are tagged ENTERO and the other
    /// ten CADENA.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override object obtenerMap(ScriptContext/*!*/ context)
    {
        // Maps each DTO property to its table column and column type.
        object Mapa = new PhpArray(0, 0);

        Columna ColumnaId = new Columna(context, true);
        ColumnaId.__construct(context, "id", "ENTERO");
        // Each key is spelled exactly like the property name that buscar copies, so the map and
        // the filter cover the same names.
        Operators.SetItemExact(ColumnaId, "Id", ref Mapa, -840517657);

        Columna ColumnaTipo = new Columna(context, true);
        ColumnaTipo.__construct(context, "tipo", "CADENA");
        Operators.SetItemExact(ColumnaTipo, "Tipo", ref Mapa, 94515398);

        Columna ColumnaPrograma = new Columna(context, true);
        ColumnaPrograma.__construct(context, "programa", "CADENA");
        Operators.SetItemExact(ColumnaPrograma, "Programa", ref Mapa, -2019836162);

        Columna ColumnaVersion = new Columna(context, true);
        ColumnaVersion.__construct(context, "version", "CADENA");
        Operators.SetItemExact(ColumnaVersion, "Version", ref Mapa, 1902402919);

        Columna ColumnaIdUsuario = new Columna(context, true);
        // IdUsuario maps to id_usuario with the CADENA tag, unlike Id and IdAuditoriaLogin, which
        // use ENTERO.
        ColumnaIdUsuario.__construct(context, "id_usuario", "CADENA");
        Operators.SetItemExact(ColumnaIdUsuario, "IdUsuario", ref Mapa, 1893643027);

        Columna ColumnaOrdenador = new Columna(context, true);
        ColumnaOrdenador.__construct(context, "ordenador", "CADENA");
        Operators.SetItemExact(ColumnaOrdenador, "Ordenador", ref Mapa, -716488931);

        Columna ColumnaIp = new Columna(context, true);
        ColumnaIp.__construct(context, "ip", "CADENA");
        Operators.SetItemExact(ColumnaIp, "Ip", ref Mapa, -839206937);

        Columna ColumnaObjeto = new Columna(context, true);
        ColumnaObjeto.__construct(context, "objeto", "CADENA");
        Operators.SetItemExact(ColumnaObjeto, "Objeto", ref Mapa, -736920693);

        Columna ColumnaFuncion = new Columna(context, true);
        ColumnaFuncion.__construct(context, "funcion", "CADENA");
        Operators.SetItemExact(ColumnaFuncion, "Funcion", ref Mapa, -112510861);

        Columna ColumnaExcepcion = new Columna(context, true);
        ColumnaExcepcion.__construct(context, "excepcion", "CADENA");
        Operators.SetItemExact(ColumnaExcepcion, "Excepcion", ref Mapa, -1634969897);

        Columna ColumnaInfo = new Columna(context, true);
        ColumnaInfo.__construct(context, "info", "CADENA");
        Operators.SetItemExact(ColumnaInfo, "Info", ref Mapa, 79379);

        Columna ColumnaIdAuditoriaLogin = new Columna(context, true);
        // The only ENTERO column besides id.
        ColumnaIdAuditoriaLogin.__construct(context, "id_auditoria_login", "ENTERO");
        Operators.SetItemExact(ColumnaIdAuditoriaLogin, "IdAuditoriaLogin", ref Mapa, 2147094804);

        // The finished array is copied into the inherited mapDtoPHPBd field before base.obtenerMap
        // runs, so the field already holds this class's map when the base step starts.
        Operators.SetObjectFieldDirect(PhpVariable.Copy(Mapa, PHP.Core.CopyReason.Unknown), (PHP.Core.Reflection.DObject)(this), this.mapDtoPHPBd, "mapDtoPHPBd", ClassDesc);
        base.obtenerMap(context);

        return null;
    }

    #region Generated PHP type declaration code.

    /// <summary>
    /// No static PHP fields exist to set, but both constructors still call this method.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void __InitializeStaticFields(PHP.Core.ScriptContext context)
    {
    }

#pragma warning disable 414
#pragma warning restore 1591
    /// <summary>
    /// Plain construction without the PHP constructor. typeDesc is assigned only for the exact
    /// type, so a derived class keeps its own descriptor.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public auditoriaDao(ScriptContext context, bool newInstance) : base(context, newInstance)
    {
        if (GetType() == typeof(auditoriaDao)) typeDesc = ClassDesc;

        __InitializeFields(context);

        __InitializeStaticFields(context);

    }

    /// <summary>
    /// Runs once before any member is used, so ClassDesc is ready for every constructor and stub.
    /// </summary>
    static auditoriaDao()
    {
        ClassDesc = PHP.Core.Reflection.PhpTypeDesc.Create(typeof(auditoriaDao).TypeHandle);
    }
    /// <summary>
    /// Path taken for PHP new. It chains to plain construction, then runs the __construct stub,
    /// which expects a frame already pushed on context.Stack.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public auditoriaDao(ScriptContext context, PHP.Core.Reflection.DTypeDesc caller) : this(context, true) { __construct(this, context.Stack); }
    /// <summary>
    /// Deserialization path. Only static setup is re-run, and neither __InitializeFields nor
    /// __construct is called.
    /// </summary>
    protected auditoriaDao(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { __InitializeStaticFields(ScriptContext.CurrentContext); }

#pragma warning restore 414

#pragma warning disable 109
    /// <summary>
    /// Has no fields of its own to set; bd and mapDtoPHPBd come from a base class.
    /// </summary>
    private new void __InitializeFields(ScriptContext/*!*/ Context)
    {

    }
#pragma warning restore 109


    /// <summary>
    /// Registers eight routines, with tabla and obtenerMap as protected and the rest as public. No
    /// properties are added because this class declares no fields.
    /// </summary>
    private static void __PopulateTypeDesc(PHP.Core.Reflection.PhpTypeDesc type)
    {
        type.AddMethod("__construct", PhpMemberAttributes.Constructor, new PHP.Core.RoutineDelegate(__construct));
        type.AddMethod("buscar", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(buscar));
        type.AddMethod("nuevo", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(nuevo));
        type.AddMethod("modificar", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(modificar));
        type.AddMethod("eliminar", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(eliminar));
        type.AddMethod("tabla", PhpMemberAttributes.Protected, new PHP.Core.RoutineDelegate(tabla));
        type.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(getDtoPHP));
        type.AddMethod("obtenerMap", PhpMemberAttributes.Protected, new PHP.Core.RoutineDelegate(obtenerMap));
    }
    #endregion
}
