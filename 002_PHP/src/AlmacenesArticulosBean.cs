using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Reflection;
using op = PHP.Core.Operators;
using cv = PHP.Core.Convert;
using pc = PHP.Core;
using PHP.Library;
using PHP.Library.SPL;
using PHP.Library.Xml;
using PHP.Library.Data;

///<summary>Bean de Almacenes Articulos.</summary>
///<package>tpv</package>
[ImplementsType()]
[Serializable]
public class AlmacenesArticulosBean : PhpObject {
    /// <summary>
    /// Holds the data access object every operation forwards to; it is set in __construct and stays
    /// empty until then.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private PhpReference dao;

    //
    // methods
    //

    ///<summary>Construye un objeto de la clase.</summary>
    [SpecialName]
    public static object __construct(object instance, PhpStack stack) {
        stack.CalleeName = "__construct";
        AlmacenesArticulosBean _this = (AlmacenesArticulosBean)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return _this.__construct(context); }
    ///<summary>Construye un objeto de la clase.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object __construct(ScriptContext context) {
        // The DAO comes from the factory under the key "almArtDto"; all operations of the bean
        // depend on that key resolving.
        op.SetObjectFieldDirect((object)PhpVariable.Copy(DaoFactory.getDao(context, "almArtDto"), CopyReason.PassedByCopy), this, this.dao, "dao", AlmacenesBeanTypeDesc);
        return null; }

    [SpecialName]
    public static object getDtoPHP(object instance, PhpStack stack) {
        stack.CalleeName = "getDtoPHP";
        AlmacenesArticulosBean _this = (AlmacenesArticulosBean)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return _this.getDtoPHP(context); }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object getDtoPHP(ScriptContext context) {
        // The result of the DAO's getDtoPHP is returned as-is; this bean adds no logic of its own.
        return ArticulosBeanCallSites.ArticulosGetDtoPhpCall.Target(ArticulosBeanCallSites.ArticulosGetDtoPhpCall, op.GetObjectFieldDirect(this, this.dao, "dao", AlmacenesBeanTypeDesc, false), context); }

    ///<summary>Lista las almacenes según los criterios de búsqueda.</summary>
    ///<param name="DtoPHP">Contiene los datos del Dto de alm_art.</param>
    [SpecialName]
    public static object listar(object instance, PhpStack stack) {
        stack.CalleeName = "listar";
        AlmacenesArticulosBean _this = (AlmacenesArticulosBean)instance;
        ScriptContext context = stack.Context;
        object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return _this.listar(context, DtoPHP); }
    ///<summary>Lista las almacenes según los criterios de búsqueda.</summary>
    ///<param name="DtoPHP">Contiene los datos del Dto de alm_art.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object listar(ScriptContext context, [DTypeSpec(3, 33554443)] object DtoPHP) {
        // Every operation first copies its argument, then checks its type, then wraps it in a
        // PhpReference so the DAO receives it by reference.
        DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.Assigned);
        // A type other than StockLocationDto only raises a PHP warning through
        // InvalidArgumentType; execution continues and the DAO still receives the value.
        if (!(DtoPHP is StockLocationDto)) PhpException.InvalidArgumentType("DtoPHP", "almArtDtoPHP");
        PhpReference DtoPHPRef = new PhpReference(DtoPHP);
        // listar goes through the same DAO method name as buscar; the two differ only in which
        // call site they use.
        return ArticulosBeanCallSites.ArticulosBuscarCall.Target(ArticulosBeanCallSites.ArticulosBuscarCall, op.GetObjectFieldDirect(this, this.dao, "dao", AlmacenesBeanTypeDesc, false), context, DtoPHPRef); }
    ///<summary>Busca las almacenes según los criterios indicados.</summary>
    ///<param name="DtoPHP">Contiene los datos del Dto de alm_art a buscar.</param>
    [SpecialName]
    public static object buscar(object instance, PhpStack stack) {
        stack.CalleeName = "buscar";
        AlmacenesArticulosBean _this = (AlmacenesArticulosBean)instance;
        ScriptContext context = stack.Context;
        object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return _this.buscar(context, DtoPHP); }
    ///<summary>Busca las almacenes según los criterios indicados.</summary>
    ///<param name="DtoPHP">Contiene los datos del Dto de alm_art a buscar.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object buscar(ScriptContext context, [DTypeSpec(3, 33554443)] object DtoPHP) {
        DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.Assigned);
        if (!(DtoPHP is StockLocationDto)) PhpException.InvalidArgumentType("DtoPHP", "almArtDtoPHP");
        PhpReference DtoPHPRef = new PhpReference(DtoPHP);
        // The call site is separate from the one listar uses, but it calls the same search on the
        // DAO.
        return ArticulosBeanCallSites.ArticulosBuscarRepeatCall.Target(ArticulosBeanCallSites.ArticulosBuscarRepeatCall, op.GetObjectFieldDirect(this, this.dao, "dao", AlmacenesBeanTypeDesc, false), context, DtoPHPRef); }
    ///<summary>Crea un nuevo registro de alm_art con los datos proporcionados.</summary>
    ///<param name="DtoPHP">Contiene los datos del Dto de alm_art a grabar.</param>
    [SpecialName]
    public static object nuevo(object instance, PhpStack stack) {
        stack.CalleeName = "nuevo";
        AlmacenesArticulosBean _this = (AlmacenesArticulosBean)instance;
        ScriptContext context = stack.Context;
        object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return _this.nuevo(context, DtoPHP); }
    ///<summary>Crea un nuevo registro de alm_art con los datos proporcionados.</summary>
    ///<param name="DtoPHP">Contiene los datos del Dto de alm_art a grabar.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object nuevo(ScriptContext context, [DTypeSpec(3, 33554443)] object DtoPHP) {
        DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.Assigned);
        if (!(DtoPHP is StockLocationDto)) PhpException.InvalidArgumentType("DtoPHP", "almArtDtoPHP");
        PhpReference DtoPHPRef = new PhpReference(DtoPHP);
        // The DAO's return value is handed back unchanged; any failure reporting is up to the DAO.
        return ArticulosBeanCallSites.ArticulosNuevoCall.Target(ArticulosBeanCallSites.ArticulosNuevoCall, op.GetObjectFieldDirect(this, this.dao, "dao", AlmacenesBeanTypeDesc, false), context, DtoPHPRef); }
    ///<summary>Modifica un registro de alm_art conforme a los datos proporcionados.</summary>
    ///<param name="DtoPHP">Contiene los datos del Dto del alm_art a modificar.</param>
    ///<returns>Si todo ha sido correcto.</returns>
    [SpecialName]
    public static object modificar(object instance, PhpStack stack) {
        stack.CalleeName = "modificar";
        AlmacenesArticulosBean _this = (AlmacenesArticulosBean)instance;
        ScriptContext context = stack.Context;
        object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return _this.modificar(context, DtoPHP); }
    ///<summary>Modifica un registro de alm_art conforme a los datos proporcionados.</summary>
    ///<param name="DtoPHP">Contiene los datos del Dto del alm_art a modificar.</param>
    ///<returns>Si todo ha sido correcto.</returns>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object modificar(ScriptContext context, [DTypeSpec(3, 33554443)] object DtoPHP) {
        DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.Assigned);
        if (!(DtoPHP is StockLocationDto)) PhpException.InvalidArgumentType("DtoPHP", "almArtDtoPHP");
        PhpReference DtoPHPRef = new PhpReference(DtoPHP);
        // Per the doc comment, the caller gets a success result, which comes directly from the
        // DAO.
        return ArticulosBeanCallSites.ArticulosModificarCall.Target(ArticulosBeanCallSites.ArticulosModificarCall, op.GetObjectFieldDirect(this, this.dao, "dao", AlmacenesBeanTypeDesc, false), context, DtoPHPRef); }
    ///<summary>Elimina un registro de alm_art.</summary>
    ///<param name="DtoPHP">Contiene los datos del Dto del alm_art a eliminar.</param>
    ///<returns>Si todo ha sido correcto.</returns>
    [SpecialName]
    public static object eliminar(object instance, PhpStack stack) {
        stack.CalleeName = "eliminar";
        AlmacenesArticulosBean _this = (AlmacenesArticulosBean)instance;
        ScriptContext context = stack.Context;
        object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return _this.eliminar(context, DtoPHP); }
    ///<summary>Elimina un registro de alm_art.</summary>
    ///<param name="DtoPHP">Contiene los datos del Dto del alm_art a eliminar.</param>
    ///<returns>Si todo ha sido correcto.</returns>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object eliminar(ScriptContext context, [DTypeSpec(3, 33554443)] object DtoPHP) {
        DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.Assigned);
        if (!(DtoPHP is StockLocationDto)) PhpException.InvalidArgumentType("DtoPHP", "almArtDtoPHP");
        PhpReference DtoPHPRef = new PhpReference(DtoPHP);
        // The record to delete is identified by the DAO from the DTO contents; this method adds no
        // checks of its own.
        return ArticulosBeanCallSites.ArticulosEliminarCall.Target(ArticulosBeanCallSites.ArticulosEliminarCall, op.GetObjectFieldDirect(this, this.dao, "dao", AlmacenesBeanTypeDesc, false), context, DtoPHPRef); }
    
    //
    // type methods
    //

    ///<summary>Reference to type descriptor &lt;see cref="PHP.Core.Reflection.PhpTypeDesc"&gt;&lt;see cref="AlmacenesArticulosBean"/&gt;&lt;/see&gt;&lt;/see&gt;.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static readonly PhpTypeDesc/*!*/ AlmacenesBeanTypeDesc;
    static AlmacenesArticulosBean() {
        AlmacenesBeanTypeDesc = PhpTypeDesc.Create(typeof(AlmacenesArticulosBean).TypeHandle);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void __InitializeStaticFields(ScriptContext/*!*/ context) {
    }

    //
    // constructors
    //

    [EditorBrowsable(EditorBrowsableState.Never)]
    public AlmacenesArticulosBean(ScriptContext/*!*/ context, bool newInstance) : base(context, newInstance) {
        if (this.GetType() == typeof(AlmacenesArticulosBean))
            this.typeDesc = AlmacenesBeanTypeDesc;
        InitSurrogateFields(context);
        __InitializeStaticFields(context);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public AlmacenesArticulosBean(ScriptContext/*!*/ context, PHP.Core.Reflection.DTypeDesc caller) : this(context, true) {
        // The instance is built first, then __construct runs so that dao is filled before any PHP
        // caller can use the object.
        __construct(this, context.Stack); }
    /// <summary>
    /// After deserialisation __construct does not run, so dao is only whatever value was
    /// serialised.
    /// </summary>
    protected AlmacenesArticulosBean(SerializationInfo/*!*/ info, StreamingContext context) : base(info, context) {
        __InitializeStaticFields(ScriptContext.CurrentContext);
    }

    //
    // surrogate fields
    //

    private void InitSurrogateFields(ScriptContext/*!*/ context) {
        // The reference must exist before __construct writes the DAO into it.
        dao = new PhpSmartReference();
    }

    //
    // type methods and properties
    //

    // PHP.Core.Reflection.PhpTypeDesc
    private static void __PopulateTypeDesc(PhpTypeDesc/*!*/ typeDesc) {
        // methods:
        typeDesc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
        typeDesc.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate(getDtoPHP));
        typeDesc.AddMethod("listar", PhpMemberAttributes.Public, new RoutineDelegate(listar));
        typeDesc.AddMethod("buscar", PhpMemberAttributes.Public, new RoutineDelegate(buscar));
        typeDesc.AddMethod("nuevo", PhpMemberAttributes.Public, new RoutineDelegate(nuevo));
        typeDesc.AddMethod("modificar", PhpMemberAttributes.Public, new RoutineDelegate(modificar));
        typeDesc.AddMethod("eliminar", PhpMemberAttributes.Public, new RoutineDelegate(eliminar));

        // fields:
        typeDesc.AddProperty(@"dao", PhpMemberAttributes.Private, new GetterDelegate(ReadDao), new SetterDelegate(WriteDao));
    }
    internal static object ReadDao(object instance) { return ((AlmacenesArticulosBean)instance).dao; }
    internal static void WriteDao(object instance, object value) { ((AlmacenesArticulosBean)instance).dao = (PhpReference)value; }
}
