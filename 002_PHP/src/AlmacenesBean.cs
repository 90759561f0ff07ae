/*
 * Wraps a warehouse data-access object for PHP code running on the Phalanger runtime (PHP.Core).
 * The PHP constructor asks DaoFactory for the "almacenDto" DAO and keeps it in the private field
 * dao. Each public operation is registered with the runtime as a static stub. The stub takes its
 * arguments from the PhpStack and calls a typed instance overload. That overload forwards the call
 * to the stored DAO through a dynamic call site. listar, buscar, nuevo, modificar and eliminar
 * first copy their DTO argument, check that it is an almacenDtoPHP and wrap it in a PhpReference.
 * __construct must run before any of them, because each one reads dao.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Core.Emit;

[PHP.Core.ImplementsType]
[System.SerializableAttribute()]
public class AlmacenesBean : PHP.Core.PhpObject {
    /// <summary>
    /// Runtime description of this class. Field reads and writes pass it, and the constructor
    /// assigns it when the instance is exactly this class.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly PhpTypeDesc TypeDescriptor = PhpTypeDesc.Create(typeof(AlmacenesBean).TypeHandle);

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private PHP.Core.PhpReference dao;

    /// <summary>
    /// Entry point the runtime calls by name. It records the callee name and takes the
    /// ScriptContext from the stack. It removes the stack frame before delegating, so the typed
    /// overload runs with the frame already popped.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static System.Object __construct(System.Object @this, PHP.Core.PhpStack stack)
    {
        stack.CalleeName = "__construct";
        AlmacenesBean bean = (AlmacenesBean)@this;
        PHP.Core.ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return bean.__construct(context);
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual System.Object __construct(global::PHP.Core.ScriptContext context)
    {
        // The DAO from DaoFactory.getDao is copied as a returned value and then written into dao
        // through field access with this class's descriptor. It is not assigned directly to the
        // field.
        PHP.Core.Operators.SetObjectFieldDirect((object)PHP.Core.PhpVariable.Copy(global::DaoFactory.getDao(context, "almacenDto"), PHP.Core.CopyReason.ReturnedByCopy), (PHP.Core.Reflection.DObject)this, this.dao, "dao", AlmacenesBean.TypeDescriptor);
        // Like any PHP constructor, it yields null.
        return null;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static System.Object getDtoPHP(System.Object @this, PHP.Core.PhpStack stack)
    {
        stack.CalleeName = "getDtoPHP";
        AlmacenesBean bean = (AlmacenesBean)@this;
        PHP.Core.ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return bean.getDtoPHP(context);
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual System.Object getDtoPHP(global::PHP.Core.ScriptContext context)
    {
        // Reads dao and invokes the call site AlmacenesGetDtoPhpCall on it. Whatever the DAO
        // returns is handed back unchanged.
        return AlmacenesBeanCallSites.AlmacenesGetDtoPhpCall.Target.Invoke(AlmacenesBeanCallSites.AlmacenesGetDtoPhpCall, (object)PHP.Core.Operators.GetObjectFieldDirect((PHP.Core.Reflection.DObject)this, this.dao, "dao", AlmacenesBean.TypeDescriptor, false), context);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static System.Object listar(System.Object @this, PHP.Core.PhpStack stack)
    {
        stack.CalleeName = "listar";
        AlmacenesBean bean = (AlmacenesBean)@this;
        PHP.Core.ScriptContext context = stack.Context;
        // PeekValue(1) reads the first PHP argument. It must come before RemoveFrame, because the
        // argument lives in the frame being removed.
        object dto = stack.PeekValue(1);
        stack.RemoveFrame();
        return bean.listar(context, dto);
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual System.Object listar(global::PHP.Core.ScriptContext context, [PHP.Core.DTypeSpecAttribute(3, 33554438)]System.Object DtoPHP)
    {
        // The argument is first copied with PassedByCopy, as PHP by-value parameter semantics
        // require.
        DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);
        if (!(DtoPHP is almacenDtoPHP)) {
            // Any value that is not an almacenDtoPHP, including null, is reported here through
            // PhpException.InvalidArgumentType.
            PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "almacenDtoPHP");
        }
        // The DTO is wrapped in a new PhpReference so the call site receives a reference. The
        // reference wraps this local copy, not the caller's variable.
        PHP.Core.PhpReference dtoReference = new PHP.Core.PhpReference(DtoPHP);
        // listar uses the call site AlmacenesBuscarCall, with the same copy, check and wrap steps
        // as the other DTO operations.
        return AlmacenesBeanCallSites.AlmacenesBuscarCall.Target.Invoke(AlmacenesBeanCallSites.AlmacenesBuscarCall, (object)PHP.Core.Operators.GetObjectFieldDirect((PHP.Core.Reflection.DObject)this, this.dao, "dao", AlmacenesBean.TypeDescriptor, false), context, (object)dtoReference);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static System.Object buscar(System.Object @this, PHP.Core.PhpStack stack)
    {
        stack.CalleeName = "buscar";
        AlmacenesBean bean = (AlmacenesBean)@this;
        PHP.Core.ScriptContext context = stack.Context;
        object dto = stack.PeekValue(1);
        stack.RemoveFrame();
        return bean.buscar(context, dto);
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual System.Object buscar(global::PHP.Core.ScriptContext context, [PHP.Core.DTypeSpecAttribute(3, 33554438)]System.Object DtoPHP)
    {
        DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);
        if (!(DtoPHP is almacenDtoPHP)) {
            PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "almacenDtoPHP");
        }
        PHP.Core.PhpReference dtoReference = new PHP.Core.PhpReference(DtoPHP);
        // buscar differs from listar only in its call site, AlmacenesBuscarRepeatCall.
        return AlmacenesBeanCallSites.AlmacenesBuscarRepeatCall.Target.Invoke(AlmacenesBeanCallSites.AlmacenesBuscarRepeatCall, (object)PHP.Core.Operators.GetObjectFieldDirect((PHP.Core.Reflection.DObject)this, this.dao, "dao", AlmacenesBean.TypeDescriptor, false), context, (object)dtoReference);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static System.Object nuevo(System.Object @this, PHP.Core.PhpStack stack)
    {
        stack.CalleeName = "nuevo";
        AlmacenesBean bean = (AlmacenesBean)@this;
        PHP.Core.ScriptContext context = stack.Context;
        object dto = stack.PeekValue(1);
        stack.RemoveFrame();
        return bean.nuevo(context, dto);
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual System.Object nuevo(global::PHP.Core.ScriptContext context, [PHP.Core.DTypeSpecAttribute(3, 33554438)]System.Object DtoPHP)
    {
        DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);
        if (!(DtoPHP is almacenDtoPHP)) {
            PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "almacenDtoPHP");
        }
        PHP.Core.PhpReference dtoReference = new PHP.Core.PhpReference(DtoPHP);
        // nuevo forwards through AlmacenesNuevoCall and returns the DAO's result unchanged.
        return AlmacenesBeanCallSites.AlmacenesNuevoCall.Target.Invoke(AlmacenesBeanCallSites.AlmacenesNuevoCall, (object)PHP.Core.Operators.GetObjectFieldDirect((PHP.Core.Reflection.DObject)this, this.dao, "dao", AlmacenesBean.TypeDescriptor, false), context, (object)dtoReference);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static System.Object modificar(System.Object @this, PHP.Core.PhpStack stack)
    {
        stack.CalleeName = "modificar";
        AlmacenesBean bean = (AlmacenesBean)@this;
        PHP.Core.ScriptContext context = stack.Context;
        object dto = stack.PeekValue(1);
        stack.RemoveFrame();
        return bean.modificar(context, dto);
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual System.Object modificar(global::PHP.Core.ScriptContext context, [PHP.Core.DTypeSpecAttribute(3, 33554438)]System.Object DtoPHP)
    {
        DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);
        if (!(DtoPHP is almacenDtoPHP)) {
            PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "almacenDtoPHP");
        }
        PHP.Core.PhpReference dtoReference = new PHP.Core.PhpReference(DtoPHP);
        // modificar forwards through AlmacenesModificarCall after the same argument handling.
        return AlmacenesBeanCallSites.AlmacenesModificarCall.Target.Invoke(AlmacenesBeanCallSites.AlmacenesModificarCall, (object)PHP.Core.Operators.GetObjectFieldDirect((PHP.Core.Reflection.DObject)this, this.dao, "dao", AlmacenesBean.TypeDescriptor, false), context, (object)dtoReference);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static System.Object eliminar(System.Object @this, PHP.Core.PhpStack stack)
    {
        stack.CalleeName = "eliminar";
        AlmacenesBean bean = (AlmacenesBean)@this;
        PHP.Core.ScriptContext context = stack.Context;
        object dto = stack.PeekValue(1);
        stack.RemoveFrame();
        return bean.eliminar(context, dto);
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual System.Object eliminar(global::PHP.Core.ScriptContext context, [PHP.Core.DTypeSpecAttribute(3, 33554438)]System.Object DtoPHP)
    {
        DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);
        if (!(DtoPHP is almacenDtoPHP)) {
            PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "almacenDtoPHP");
        }
        PHP.Core.PhpReference dtoReference = new PHP.Core.PhpReference(DtoPHP);
        // eliminar forwards through AlmacenesEliminarCall after the same argument handling.
        return AlmacenesBeanCallSites.AlmacenesEliminarCall.Target.Invoke(AlmacenesBeanCallSites.AlmacenesEliminarCall, (object)PHP.Core.Operators.GetObjectFieldDirect((PHP.Core.Reflection.DObject)this, this.dao, "dao", AlmacenesBean.TypeDescriptor, false), context, (object)dtoReference);
    }

    /// <summary>
    /// The class has no static fields, so this body is empty, but the constructors still call it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void __InitializeStaticFields(PHP.Core.ScriptContext context)
    {
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public AlmacenesBean(PHP.Core.ScriptContext context, bool newInstance) : base(context, newInstance)
    {
        // typeDesc is set only when the object is exactly this class, so a subclass instance keeps
        // the descriptor its own constructor sets.
        if ((object)base.GetType() == (object)typeof(AlmacenesBean)) {
            typeDesc = AlmacenesBean.TypeDescriptor;
        }
        // Order matters: InitializeFields creates the dao reference before anything can use it,
        // and static initialization follows.
        InitializeFields(context);
        __InitializeStaticFields(context);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public AlmacenesBean(PHP.Core.ScriptContext context, PHP.Core.Reflection.DTypeDesc caller) : this(context, true)
    {
        // Runs the PHP constructor through the static stub, which fills dao from DaoFactory.
        __construct((object)this, context.Stack);
    }

    protected AlmacenesBean(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext streamingContext) : base(info, streamingContext)
    {
        // The deserialization path skips InitializeFields and __construct and only runs the empty
        // static initialization.
        __InitializeStaticFields(PHP.Core.ScriptContext.CurrentContext);
    }

    private void InitializeFields(PHP.Core.ScriptContext context)
    {
        // Every instance starts with an empty smart reference in dao, which __construct later
        // fills.
        this.dao = new PHP.Core.PhpSmartReference();
    }

    private static void __PopulateTypeDesc(PHP.Core.Reflection.PhpTypeDesc typeDesc)
    {
        // Binds each PHP-visible name to its static stub. __construct is marked as the constructor
        // and the rest are public.
        typeDesc.AddMethod("__construct", PHP.Core.Reflection.PhpMemberAttributes.Constructor, new PHP.Core.RoutineDelegate(__construct));
        typeDesc.AddMethod("getDtoPHP", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(getDtoPHP));
        typeDesc.AddMethod("listar", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(listar));
        typeDesc.AddMethod("buscar", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(buscar));
        typeDesc.AddMethod("nuevo", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(nuevo));
        typeDesc.AddMethod("modificar", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(modificar));
        typeDesc.AddMethod("eliminar", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(eliminar));
        // Exposes dao to the runtime as a private property, read and written through GetDao and
        // SetDao.
        typeDesc.AddProperty("dao", PHP.Core.Reflection.PhpMemberAttributes.Private, new PHP.Core.GetterDelegate(GetDao), new PHP.Core.SetterDelegate(SetDao));
    }

    internal static object GetDao(object instance)
    {
        return ((AlmacenesBean)instance).dao;
    }

    /// <summary>
    /// The cast means a value that is not a PhpReference throws InvalidCastException.
    /// </summary>
    internal static void SetDao(object instance, object value)
    {
        ((AlmacenesBean)instance).dao = (PHP.Core.PhpReference)value;
    }
}
