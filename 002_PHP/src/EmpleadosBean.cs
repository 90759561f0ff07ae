/*
 * Exposes a PHP-visible class whose instance keeps a data access object in the private field dao
 * and forwards each operation to it. The PHP constructor fills dao from DaoFactory.getDao with the
 * key "empleadoDto". Before that, the CLR constructor creates the empty reference through
 * InitFields, because the constructor and every operation read or write that field. Each operation
 * has two parts: a static entry point that takes the context and argument off a PhpStack, and a
 * virtual instance method. The instance method checks the argument against empleadoDtoPHP, wraps
 * it in a PhpReference and invokes a call site from EmpleadosCallSites on dao. __PopulateTypeDesc
 * registers these entry points and the dao accessors in the descriptor built by the static
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using PHP.Core;
using PHP.Core.Reflection;

[Serializable]
[ImplementsType]
public class EmpleadosBean : PhpObject
{
    #region Constructor

    /// <summary>
    /// Holds a reference to the DAO rather than the DAO itself; InitFields creates it and the
    /// GetDao and SetDao accessors expose it as the private property "dao".
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private PhpReference dao;

    /// <summary>
    /// Static entry point registered in the type descriptor. It names the callee on the stack,
    /// casts the target object and hands the stack's context to the instance overload.
    /// </summary>
    [SpecialName]
    public static object __construct(object instance, PhpStack stack)
    {
        stack.CalleeName = "__construct";
        EmpleadosBean obj = (EmpleadosBean)instance;
        ScriptContext context = stack.Context;
        // The context is read out before the frame is removed, so the instance overload gets it
        // without touching the stack.
        stack.RemoveFrame();
        return obj.__construct(context);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object __construct(ScriptContext context)
    {
        // getDao's result is copied as a returned value and written into dao through the field
        // reference, its name and the descriptor. The constructor then returns null.
        Operators.SetObjectFieldDirect(PhpVariable.Copy(DaoFactory.getDao(context, "empleadoDto"), CopyReason.ReturnedByCopy), this, dao, "dao", TypeDescriptor);
        return null;

    }
    #endregion


    #region getDtoPHP

    [SpecialName]
    public static object getDtoPHP(object instance, PhpStack stack)
    {
        stack.CalleeName = "getDtoPHP";
        EmpleadosBean obj = (EmpleadosBean)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return obj.getDtoPHP(context);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object getDtoPHP(ScriptContext context)
    {
        // Passes only the context to GetDtoSite and returns whatever the DAO yields, unchanged.
        return EmpleadosCallSites.GetDtoSite.Target.Invoke(EmpleadosCallSites.GetDtoSite, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), context);
    }
    #endregion

    #region listar

    [SpecialName]
    public static object listar(object instance, PhpStack stack)
    {
        stack.CalleeName = "listar";
        EmpleadosBean obj = (EmpleadosBean)instance;
        ScriptContext context = stack.Context;
        // Argument 1 is peeked while the frame still exists. buscar, nuevo, modificar and eliminar
        // keep the same read-then-remove order.
        object array = stack.PeekValue(1);
        stack.RemoveFrame();
        return obj.listar(context, array);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object listar(ScriptContext context, [DTypeSpec(3, 33554480)] object DtoPHP)
    {
        // Copying first gives this method its own value, as for a PHP by-value parameter; the type
        // check below runs on that copy.
        DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
        // Any value that is not an empleadoDtoPHP, null included, is reported through PhpException
        // as an invalid argument type for DtoPHP.
        if (!(DtoPHP is empleadoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "empleadoDtoPHP");
        
        // The copy is wrapped in a new PhpReference, and that wrapper, not the bare value, is what
        // the call site receives.
        PhpReference reference = new PhpReference(DtoPHP);

        // dao is fetched through the descriptor on each call, so a value stored by SetDao is the
        // one used. The DAO's result is returned as is.
        return EmpleadosCallSites.BuscarSite.Target.Invoke(EmpleadosCallSites.BuscarSite, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), context, reference);
    }
    #endregion

    #region buscar

    [SpecialName]
    public static object buscar(object instance, PhpStack stack)
    {
        stack.CalleeName = "buscar";
        EmpleadosBean obj = (EmpleadosBean)instance;
        ScriptContext context = stack.Context;
        object array = stack.PeekValue(1);
        stack.RemoveFrame();
        return obj.buscar(context, array);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object buscar(ScriptContext context, [DTypeSpec(3, 33554480)] object DtoPHP)
    {
        DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
        if (!(DtoPHP is empleadoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "empleadoDtoPHP");

        PhpReference reference = new PhpReference(DtoPHP);

        // Same steps as listar, but the DAO is reached through BuscarAltSite.
        return EmpleadosCallSites.BuscarAltSite.Target.Invoke(EmpleadosCallSites.BuscarAltSite, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), context, reference);
    }
    #endregion

    #region nuevo

    [SpecialName]
    public static object nuevo(object instance, PhpStack stack)
    {
        stack.CalleeName = "nuevo";
        EmpleadosBean obj = (EmpleadosBean)instance;
        ScriptContext context = stack.Context;
        object array = stack.PeekValue(1);
        stack.RemoveFrame();
        return obj.nuevo(context, array);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object nuevo(ScriptContext context, [DTypeSpec(3, 33554480)] object DtoPHP)
    {
        DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
        if (!(DtoPHP is empleadoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "empleadoDtoPHP");

        PhpReference reference = new PhpReference(DtoPHP);

        // Forwards the wrapped DTO to the DAO through NuevoSite and returns its result unchanged.
        return EmpleadosCallSites.NuevoSite.Target.Invoke(EmpleadosCallSites.NuevoSite, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), context, reference);
    }
    #endregion

    #region modificar

    [SpecialName]
    public static object modificar(object instance, PhpStack stack)
    {
        stack.CalleeName = "modificar";
        EmpleadosBean obj = (EmpleadosBean)instance;
        ScriptContext context = stack.Context;
        object array = stack.PeekValue(1);
        stack.RemoveFrame();
        return obj.modificar(context, array);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object modificar(ScriptContext context, [DTypeSpec(3, 33554480)] object DtoPHP)
    {
        DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
        if (!(DtoPHP is empleadoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "empleadoDtoPHP");

        PhpReference reference = new PhpReference(DtoPHP);

        // Forwards the wrapped DTO to the DAO through ModificarSite and returns its result
        // unchanged.
        return EmpleadosCallSites.ModificarSite.Target.Invoke(EmpleadosCallSites.ModificarSite, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), context, reference);
    }
    #endregion

    #region eliminar

    [SpecialName]
    public static object eliminar(object instance, PhpStack stack)
    {
        stack.CalleeName = "eliminar";
        EmpleadosBean obj = (EmpleadosBean)instance;
        ScriptContext context = stack.Context;
        object array = stack.PeekValue(1);
        stack.RemoveFrame();
        return obj.eliminar(context, array);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object eliminar(ScriptContext context, [DTypeSpec(3, 33554480)] object DtoPHP)
    {
        DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
        if (!(DtoPHP is empleadoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "empleadoDtoPHP");

        PhpReference reference = new PhpReference(DtoPHP);

        // Forwards the wrapped DTO to the DAO through EliminarSite and returns its result
        // unchanged.
        return EmpleadosCallSites.EliminarSite.Target.Invoke(EmpleadosCallSites.EliminarSite, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), context, reference);
    }
    #endregion




    #region CLR Constructors

    [EditorBrowsable(EditorBrowsableState.Never)]
    public EmpleadosBean(ScriptContext context, bool newInstance)
        : base(context, newInstance)
    {
        // The assignment runs only for an exact EmpleadosBean; an instance of a subclass skips it
        // because GetType() differs.
        if (GetType() == typeof(EmpleadosBean)) this.typeDesc = TypeDescriptor;

        // InitFields has to run before any PHP method, since the constructor and every operation
        // go through the reference it creates.
        InitFields(context);
        __InitializeStaticFields(context);
    }

    /// <summary>
    /// For internal use only. C# "new" semantics can be used.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public EmpleadosBean(ScriptContext context, DTypeDesc caller)
        : this(context, true)
    {
        // Runs the PHP constructor through its static entry point, so dao receives the DAO right
        // after InitFields has created its reference.
        __construct(this, context.Stack);
    }
    #endregion


    #region Static Fields and Statics

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void __InitializeStaticFields(ScriptContext context)
    {
    }
    #endregion


    #region Serialization
    /// <summary>
    /// Deserializing constructor.
    /// </summary>
    protected EmpleadosBean(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        : base(info, context)
    {
        // Only the static-field hook runs here, against the current context; InitFields is not
        // called on this path.
        __InitializeStaticFields(ScriptContext.CurrentContext);
    }
    #endregion


    /// <summary>
    /// Gives dao a fresh, empty PhpSmartReference; the PHP constructor later stores the DAO in it.
    /// </summary>
    private void InitFields(ScriptContext context)
    {
        this.dao = new PhpSmartReference();
    }


    #region PhpTypeDesc

    /// <summary>
    /// Describes the library class from the library point of view.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static readonly PhpTypeDesc/*!*/ TypeDescriptor;

    static EmpleadosBean()
    {
        // Builds the descriptor once for the type, from its type handle, before any instance
        // constructor reads TypeDescriptor.
        EmpleadosBean.TypeDescriptor = PhpTypeDesc.Create(typeof(EmpleadosBean).TypeHandle);
    }

    /// <summary>
    /// Registers each PHP-callable method under its PHP name with its static entry point, marking
    /// __construct as the constructor and dao as a private property.
    /// </summary>
    private static void __PopulateTypeDesc(PhpTypeDesc/*!*/ typeDesc)
    {
        typeDesc.AddMethod(@"__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(EmpleadosBean.__construct));
        typeDesc.AddMethod(@"getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate(EmpleadosBean.getDtoPHP));
        typeDesc.AddMethod(@"listar", PhpMemberAttributes.Public, new RoutineDelegate(EmpleadosBean.listar));
        typeDesc.AddMethod(@"buscar", PhpMemberAttributes.Public, new RoutineDelegate(EmpleadosBean.buscar));
        typeDesc.AddMethod(@"nuevo", PhpMemberAttributes.Public, new RoutineDelegate(EmpleadosBean.nuevo));
        typeDesc.AddMethod(@"modificar", PhpMemberAttributes.Public, new RoutineDelegate(EmpleadosBean.modificar));
        typeDesc.AddMethod(@"eliminar", PhpMemberAttributes.Public, new RoutineDelegate(EmpleadosBean.eliminar));
        typeDesc.AddProperty("dao", PhpMemberAttributes.Private, new GetterDelegate(GetDao), new SetterDelegate(SetDao));
    }

    /// <summary>
    /// Returns the PhpReference object itself, not the value it holds.
    /// </summary>
    internal static object GetDao(object instance)
    {
        return ((EmpleadosBean)instance).dao;
    }

    /// <summary>
    /// Replaces the reference object; a non-null value that is not a PhpReference makes the cast
    /// throw InvalidCastException.
    /// </summary>
    internal static void SetDao(object instance, object value)
    {
        ((EmpleadosBean)instance).dao = (PhpReference)value;
    }
    #endregion
}
