/*
 * Exposes a PHP class whose operations (listar, buscar, nuevo, modificar, eliminar and getDtoPHP)
 * all forward to a method call on the private dao field. The PHP constructor fills dao once, from
 * DaoFactory.getDao with the key "auditoriaDto", and every later operation reads that field, so
 * __construct has to run before any operation does. Each operation has two entry points. A static
 * stub takes the arguments off the PhpStack for dynamic calls. A typed instance method copies and
 * type-checks the DTO, then passes it by reference to a cached call site. ClassDesc is built in
 * the static constructor and filled by __PopulateTypeDesc, and it lists these members for PHP
 * code.
 */
using System;
using System.ComponentModel;
using PHP.Core;
using PHP.Core.Reflection;

[Serializable]
[ImplementsType]
public class AuditoriaBean : PhpObject
{
    /// <summary>
    /// Holds the DAO stored by __construct. __InitializeFields starts it as an empty
    /// PhpSmartReference, so it has no DAO in it until __construct writes one.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private PHP.Core.PhpReference dao;
    /// <summary>
    /// Runtime descriptor of this class, created once in the static constructor. Every dao field
    /// access below resolves the member against it, and the instance constructor uses it as
    /// typeDesc.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static readonly PHP.Core.Reflection.PhpTypeDesc ClassDesc;
    /// <summary>
    /// Entry point for dynamic calls. It records the callee name and reads the context before
    /// RemoveFrame drops the current frame, then runs the typed constructor. Every stub below has
    /// the same shape.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static object __construct(object instance, PhpStack stack)
    {
        stack.CalleeName = "__construct";
        var phpThis = (AuditoriaBean)instance;
        var context = stack.Context;
        stack.RemoveFrame();
        return phpThis.__construct(context);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object __construct(ScriptContext Context)
    {
        // The factory result is copied as a returned value and written directly through the dao
        // reference, so later GetObjectFieldDirect reads return this DAO.
        Operators.SetObjectFieldDirect(PhpVariable.Copy(DaoFactory.getDao(Context, "auditoriaDto"), PHP.Core.CopyReason.ReturnedByCopy), (PHP.Core.Reflection.DObject)(this), this.dao, "dao", ClassDesc);

        return null;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static object getDtoPHP(object instance, PhpStack stack)
    {
        stack.CalleeName = "getDtoPHP";
        var phpThis = (AuditoriaBean)instance;
        var context = stack.Context;
        stack.RemoveFrame();
        return phpThis.getDtoPHP(context);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object getDtoPHP(ScriptContext/*!*/ context)
    {
        // Calls through the cached BeanGetDtoPhpCall site on the current dao value, passing only
        // the context, and returns whatever that call yields.
        return AuditoriaBeanCalls.BeanGetDtoPhpCall.Target(AuditoriaBeanCalls.BeanGetDtoPhpCall,
            Operators.GetObjectFieldDirect(this, this.dao, "dao", ClassDesc, false), context);

    }

    /// <summary>
    /// PeekValue(1) reads the first PHP argument, and it must come before RemoveFrame, which
    /// discards the frame holding the arguments.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static object listar(object instance, PhpStack stack)
    {
        stack.CalleeName = "listar";
        var phpThis = (AuditoriaBean)instance;
        var context = stack.Context;
        object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return phpThis.listar(context, DtoPHP);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object listar(ScriptContext/*!*/ context, [PHP.Core.DTypeSpec(3, 33554457)] object DtoPHP)
    {
        // Applies PHP pass-by-value copy semantics to the argument before it is checked and
        // forwarded.
        DtoPHP = PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);

        // Only an auditoriaDtoPHP instance passes the check. For any other value, null included,
        // InvalidArgumentType is called with the parameter name and the expected type name.
        if (!(DtoPHP is auditoriaDtoPHP))
            PhpException.InvalidArgumentType("DtoPHP", "auditoriaDtoPHP");

        // Prepares a reference to the parameter.
        PhpReference Cow_DtoPHP_0 = new PhpReference(DtoPHP);

        // Evaluates the expression.

        return AuditoriaBeanCalls.BeanSearchFirstCall.Target(AuditoriaBeanCalls.BeanSearchFirstCall,
            Operators.GetObjectFieldDirect(this, this.dao, "dao", ClassDesc, false), context, Cow_DtoPHP_0);

    }

    /// <summary>
    /// Same stub and checks as listar. The only difference is the BeanSearchSecondCall site used in
    /// place of BeanSearchFirstCall.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static object buscar(object instance, PhpStack stack)
    {
        stack.CalleeName = "buscar";
        var phpThis = (AuditoriaBean)instance;
        var context = stack.Context;
        object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return phpThis.buscar(context, DtoPHP);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object buscar(ScriptContext/*!*/ context, [PHP.Core.DTypeSpec(3, 33554457)] object DtoPHP)
    {
        DtoPHP = PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);

        if (!(DtoPHP is auditoriaDtoPHP))
            PhpException.InvalidArgumentType("DtoPHP", "auditoriaDtoPHP");

        // Prepares a reference to the parameter.
        PhpReference Cow_DtoPHP_0 = new PhpReference(DtoPHP);

        // Evaluates the expression.

        return AuditoriaBeanCalls.BeanSearchSecondCall.Target(AuditoriaBeanCalls.BeanSearchSecondCall,
            Operators.GetObjectFieldDirect(this, this.dao, "dao", ClassDesc, false), context, Cow_DtoPHP_0);

    }

    /// <summary>
    /// nuevo follows the listar pattern exactly, with the copy, the auditoriaDtoPHP check and the
    /// by-reference wrap, and forwards to the BeanCreateCall site.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static object nuevo(object instance, PhpStack stack)
    {
        stack.CalleeName = "nuevo";
        var phpThis = (AuditoriaBean)instance;
        var context = stack.Context;
        object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return phpThis.nuevo(context, DtoPHP);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object nuevo(ScriptContext/*!*/ context, [PHP.Core.DTypeSpec(3, 33554457)] object DtoPHP)
    {
        DtoPHP = PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);

        if (!(DtoPHP is auditoriaDtoPHP))
            PhpException.InvalidArgumentType("DtoPHP", "auditoriaDtoPHP");

        // Prepares a reference to the parameter.
        PhpReference Cow_DtoPHP_0 = new PhpReference(DtoPHP);

        // Evaluates the expression.

        return AuditoriaBeanCalls.BeanCreateCall.Target(AuditoriaBeanCalls.BeanCreateCall,
            Operators.GetObjectFieldDirect(this, this.dao, "dao", ClassDesc, false), context, Cow_DtoPHP_0);

    }

    /// <summary>
    /// modificar repeats the same pattern and forwards to the BeanUpdateCall site on dao.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static object modificar(object instance, PhpStack stack)
    {
        stack.CalleeName = "modificar";
        var phpThis = (AuditoriaBean)instance;
        var context = stack.Context;
        object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return phpThis.modificar(context, DtoPHP);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object modificar(ScriptContext/*!*/ context, [PHP.Core.DTypeSpec(3, 33554457)] object DtoPHP)
    {
        DtoPHP = PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);

        if (!(DtoPHP is auditoriaDtoPHP))
            PhpException.InvalidArgumentType("DtoPHP", "auditoriaDtoPHP");

        // Prepares a reference to the parameter.
        PhpReference Cow_DtoPHP_0 = new PhpReference(DtoPHP);

        // Evaluates the expression.

        return AuditoriaBeanCalls.BeanUpdateCall.Target(AuditoriaBeanCalls.BeanUpdateCall,
            Operators.GetObjectFieldDirect(this, this.dao, "dao", ClassDesc, false), context, Cow_DtoPHP_0);

    }

    /// <summary>
    /// eliminar repeats the same pattern and forwards to the BeanDeleteCall site on dao.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static object eliminar(object instance, PhpStack stack)
    {
        stack.CalleeName = "eliminar";
        var phpThis = (AuditoriaBean)instance;
        var context = stack.Context;
        object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return phpThis.eliminar(context, DtoPHP);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object eliminar(ScriptContext/*!*/ context, [PHP.Core.DTypeSpec(3, 33554457)] object DtoPHP)
    {
        DtoPHP = PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);

        if (!(DtoPHP is auditoriaDtoPHP))
            PhpException.InvalidArgumentType("DtoPHP", "auditoriaDtoPHP");

        // Prepares a reference to the parameter.
        PhpReference Cow_DtoPHP_0 = new PhpReference(DtoPHP);

        // Evaluates the expression.

        return AuditoriaBeanCalls.BeanDeleteCall.Target(AuditoriaBeanCalls.BeanDeleteCall,
            Operators.GetObjectFieldDirect(this, this.dao, "dao", ClassDesc, false), context, Cow_DtoPHP_0);

    }
    /// <summary>
    /// Runs once per AppDomain, before any member of the class is used, so ClassDesc is set before
    /// any constructor or stub reads it.
    /// </summary>
    static AuditoriaBean()
    {
        ClassDesc = PHP.Core.Reflection.PhpTypeDesc.Create(typeof(AuditoriaBean).TypeHandle);
    }
    /// <summary>
    /// Has nothing to set, yet both the instance and deserialization constructors call it.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void __InitializeStaticFields(PHP.Core.ScriptContext context)
    {
    }

#pragma warning disable 414
#pragma warning restore 1591
    /// <summary>
    /// Builds the object without running the PHP constructor. typeDesc is assigned only when the
    /// runtime type is exactly AuditoriaBean, so a derived class is not labelled with this class's
    /// descriptor.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public AuditoriaBean(ScriptContext context, bool newInstance) : base(context, newInstance)
    {
        if (GetType() == typeof(AuditoriaBean)) typeDesc = ClassDesc;

        // Gives dao a fresh empty reference, which __construct later writes through.
        __InitializeFields(context);

        __InitializeStaticFields(context);

    }


#pragma warning disable 414
#pragma warning restore 1591
    /// <summary>
    /// Path taken for PHP new. After plain construction it calls the static __construct stub, which
    /// reads context.Stack and removes a frame, so the caller must already have pushed a frame for
    /// this call.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public AuditoriaBean(ScriptContext context, PHP.Core.Reflection.DTypeDesc caller) : this(context, true) { __construct(this, context.Stack); }
#pragma warning disable 1591
    /// <summary>
    /// Deserialization path. It restores state through the base class and re-runs only the static
    /// setup against the current context; neither __InitializeFields nor __construct runs here.
    /// </summary>
    protected AuditoriaBean(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { __InitializeStaticFields(ScriptContext.CurrentContext); }
#pragma warning restore 1591

#pragma warning restore 414

#pragma warning disable 109
    /// <summary>
    /// Private and declared with new, so only this class's own constructor calls it.
    /// </summary>
    private new void __InitializeFields(ScriptContext/*!*/ Context)
    {
        this.dao = new PhpSmartReference();

    }
#pragma warning restore 109


    /// <summary>
    /// Registers seven routines, the constructor plus six public methods, each bound to its static
    /// stub. It also registers dao as a private property with GetDao and SetDao as accessors.
    /// </summary>
    private static void __PopulateTypeDesc(PHP.Core.Reflection.PhpTypeDesc type)
    {
        type.AddMethod("__construct", PhpMemberAttributes.Constructor, new PHP.Core.RoutineDelegate(__construct));
        type.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(getDtoPHP));
        type.AddMethod("listar", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(listar));
        type.AddMethod("buscar", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(buscar));
        type.AddMethod("nuevo", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(nuevo));
        type.AddMethod("modificar", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(modificar));
        type.AddMethod("eliminar", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(eliminar));
        type.AddProperty("dao", PhpMemberAttributes.Private, new PHP.Core.GetterDelegate(GetDao), new PHP.Core.SetterDelegate(SetDao));

    }

    /// <summary>
    /// Descriptor getter. It returns the PhpReference itself, not the value held inside it.
    /// </summary>
    internal static object GetDao(object instance)
    {
        return ((AuditoriaBean)instance).dao;
    }

    /// <summary>
    /// Descriptor setter. The value must be a PhpReference or null, because the cast throws
    /// InvalidCastException for any other type.
    /// </summary>
    internal static void SetDao(object instance, object value)
    {
        ((AuditoriaBean)instance).dao = (PhpReference)value;
    }
}
