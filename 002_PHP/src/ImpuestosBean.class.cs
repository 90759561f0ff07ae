/*
 * Exposes a PHP-visible class that, once constructed, holds in its private dao field the object
 * DaoFactory.getDao returns for "impuestoDto". Five operations check that their argument is an
 * impuestoDtoPHP and forward it to that dao through a call site from ImpuestosBeanCalls, and
 * getDtoPHP forwards with no argument. Each PHP method has two forms. A static stub takes the
 * instance, context and any argument from the PhpStack, removes the frame and calls a virtual
 * instance overload that does the work. The static constructor builds the type descriptor that
 * __PopulateTypeDesc fills with the stubs and the dao accessors. Every forwarding method reads
 * dao, so it relies on __construct having stored it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using PHP.Core;
using PHP.Core.Reflection;
using Reflection = PHP.Core.Reflection;

[ImplementsType]
[Serializable]
public class ImpuestosBean : PhpObject {
    /// <summary>
    /// Reference cell for the data-access object: InitializeFields gives it an empty
    /// PhpSmartReference, __construct fills it, and the methods read it through
    /// Operators.GetObjectFieldDirect under the name "dao".
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private PhpReference dao;

    /// <summary>
    /// Created once by the static constructor; passed as the type context on every dao access and
    /// assigned to typeDesc by the instance constructor when the runtime type is exactly
    /// ImpuestosBean.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static readonly Reflection.PhpTypeDesc /*!*/ PhpTypeDescriptor;

    [SpecialName]
    public static object __construct(object /*!*/ instance, PhpStack/*!*/ stack) {
        stack.CalleeName = "__construct";
        ImpuestosBean @this = (ImpuestosBean)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return @this.__construct(context);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object /*!*/ __construct(ScriptContext /*!*/ context) {
        // Passes the factory result through PhpVariable.Copy with ReturnedByCopy and writes it
        // into dao; returns null, as the PHP constructor has no result.
        Operators.SetObjectFieldDirect((object)PhpVariable.Copy(DaoFactory.getDao(context, "impuestoDto"), CopyReason.ReturnedByCopy), (DObject)this, this.dao, "dao", (Reflection.DTypeDesc)PhpTypeDescriptor);
        return null;
    }

    [SpecialName]
    public static object getDtoPHP(object /*!*/ instance, PhpStack/*!*/ stack) {
        stack.CalleeName = "getDtoPHP";
        ImpuestosBean @this = (ImpuestosBean)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return @this.getDtoPHP(context);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object /*!*/ getDtoPHP(ScriptContext /*!*/ context) {
        // Reads dao with a final false argument and invokes GetDtoCall with it as the target,
        // returning whatever the call site yields.
        return ImpuestosBeanCalls.GetDtoCall.Target(ImpuestosBeanCalls.GetDtoCall, (object)Operators.GetObjectFieldDirect((DObject)this, this.dao, "dao", (Reflection.DTypeDesc)PhpTypeDescriptor, false), context);
    }

    [SpecialName]
    public static object listar(object /*!*/ instance, PhpStack/*!*/ stack) {
        stack.CalleeName = "listar";
        ImpuestosBean @this = (ImpuestosBean)instance;
        ScriptContext context = stack.Context;
        // The single argument is read with PeekValue(1) before RemoveFrame is called; buscar,
        // nuevo, modificar and eliminar stubs follow the same order.
        object arg0 = stack.PeekValue(1);
        stack.RemoveFrame();
        return @this.listar(context, arg0);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object /*!*/ listar(ScriptContext /*!*/ context, [DTypeSpec(3, 33554500)] object DtoPHP) {
        DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);

        // Type check
        if (!(DtoPHP is impuestoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "impuestoDtoPHP");

        PhpReference dtoPhp_ref = new PhpReference(DtoPHP);

        // Forwards to the dao through SearchCall; the other four operations differ from this one
        // only in which ImpuestosBeanCalls site they invoke.
        return ImpuestosBeanCalls.SearchCall.Target(ImpuestosBeanCalls.SearchCall, (object)Operators.GetObjectFieldDirect((DObject)this, this.dao, "dao", (Reflection.DTypeDesc)PhpTypeDescriptor, false), context, (object)dtoPhp_ref);
    }

    [SpecialName]
    public static object buscar(object /*!*/ instance, PhpStack/*!*/ stack) {
        stack.CalleeName = "buscar";
        ImpuestosBean @this = (ImpuestosBean)instance;
        ScriptContext context = stack.Context;
        object arg0 = stack.PeekValue(1);
        stack.RemoveFrame();
        return @this.buscar(context, arg0);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object /*!*/ buscar(ScriptContext /*!*/ context, [DTypeSpec(3, 33554500)] object DtoPHP) {
        DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);

        // Type check
        if (!(DtoPHP is impuestoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "impuestoDtoPHP");

        PhpReference dtoPhp_ref = new PhpReference(DtoPHP);

        return ImpuestosBeanCalls.SearchAgainCall.Target(ImpuestosBeanCalls.SearchAgainCall, (object)Operators.GetObjectFieldDirect((DObject)this, this.dao, "dao", (Reflection.DTypeDesc)PhpTypeDescriptor, false), context, (object)dtoPhp_ref);
    }

    [SpecialName]
    public static object nuevo(object /*!*/ instance, PhpStack/*!*/ stack) {
        stack.CalleeName = "nuevo";
        ImpuestosBean @this = (ImpuestosBean)instance;
        ScriptContext context = stack.Context;
        object arg0 = stack.PeekValue(1);
        stack.RemoveFrame();
        return @this.nuevo(context, arg0);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object /*!*/ nuevo(ScriptContext /*!*/ context, [DTypeSpec(3, 33554500)] object DtoPHP) {
        DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);

        // Type check
        if (!(DtoPHP is impuestoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "impuestoDtoPHP");

        PhpReference dtoPhp_ref = new PhpReference(DtoPHP);

        return ImpuestosBeanCalls.CreateCall.Target(ImpuestosBeanCalls.CreateCall, (object)Operators.GetObjectFieldDirect((DObject)this, this.dao, "dao", (Reflection.DTypeDesc)PhpTypeDescriptor, false), context, (object)dtoPhp_ref);
    }

    [SpecialName]
    public static object modificar(object /*!*/ instance, PhpStack/*!*/ stack) {
        stack.CalleeName = "modificar";
        ImpuestosBean @this = (ImpuestosBean)instance;
        ScriptContext context = stack.Context;
        object arg0 = stack.PeekValue(1);
        stack.RemoveFrame();
        return @this.modificar(context, arg0);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object /*!*/ modificar(ScriptContext /*!*/ context, [DTypeSpec(3, 33554500)] object DtoPHP) {
        DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);

        // Type check
        if (!(DtoPHP is impuestoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "impuestoDtoPHP");

        PhpReference dtoPhp_ref = new PhpReference(DtoPHP);

        return ImpuestosBeanCalls.UpdateCall.Target(ImpuestosBeanCalls.UpdateCall, (object)Operators.GetObjectFieldDirect((DObject)this, this.dao, "dao", (Reflection.DTypeDesc)PhpTypeDescriptor, false), context, (object)dtoPhp_ref);
    }

    [SpecialName]
    public static object eliminar(object /*!*/ instance, PhpStack/*!*/ stack) {
        stack.CalleeName = "eliminar";
        ImpuestosBean @this = (ImpuestosBean)instance;
        ScriptContext context = stack.Context;
        object arg0 = stack.PeekValue(1);
        stack.RemoveFrame();
        return @this.eliminar(context, arg0);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object /*!*/ eliminar(ScriptContext /*!*/ context, [DTypeSpec(3, 33554500)] object DtoPHP) {
        DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);

        // Type check
        if (!(DtoPHP is impuestoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "impuestoDtoPHP");

        PhpReference dtoPhp_ref = new PhpReference(DtoPHP);

        return ImpuestosBeanCalls.DeleteCall.Target(ImpuestosBeanCalls.DeleteCall, (object)Operators.GetObjectFieldDirect((DObject)this, this.dao, "dao", (Reflection.DTypeDesc)PhpTypeDescriptor, false), context, (object)dtoPhp_ref);
    }

    /// <summary>
    /// Builds the descriptor from the type handle once per process, before any instance or static
    /// member use.
    /// </summary>
    static ImpuestosBean() {
        PhpTypeDescriptor = Reflection.PhpTypeDesc.Create(typeof(ImpuestosBean).TypeHandle);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public new static void __InitializeStaticFields(ScriptContext/*!*/ context) {
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public ImpuestosBean(ScriptContext/*!*/ context, bool newInstance) : base(context, newInstance) {
        if (GetType() == typeof(ImpuestosBean)) this.typeDesc = PhpTypeDescriptor;
        InitializeFields(context);
        __InitializeStaticFields(context);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public ImpuestosBean(ScriptContext/*!*/ context, PHP.Core.Reflection.DTypeDesc caller) : this(context, true) {
        __construct(this, context.Stack);
    }

    /// <summary>
    /// Deserialization path runs only the static-field initializer; neither InitializeFields nor
    /// __construct is called here.
    /// </summary>
    protected ImpuestosBean(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        __InitializeStaticFields(ScriptContext.CurrentContext);
    }

    private void InitializeFields(ScriptContext/*!*/ context) {
        this.dao = new PhpSmartReference();
    }

    /// <summary>
    /// Registers __construct as the constructor, six public methods and the private dao property;
    /// the strings given are the names PHP code uses to reach them.
    /// </summary>
    private static void __PopulateTypeDesc(PhpTypeDesc desc) {
        desc.AddMethod("__construct", Reflection.PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
        desc.AddMethod("getDtoPHP", Reflection.PhpMemberAttributes.Public, new RoutineDelegate(getDtoPHP));
        desc.AddMethod("listar", Reflection.PhpMemberAttributes.Public, new RoutineDelegate(listar));
        desc.AddMethod("buscar", Reflection.PhpMemberAttributes.Public, new RoutineDelegate(buscar));
        desc.AddMethod("nuevo", Reflection.PhpMemberAttributes.Public, new RoutineDelegate(nuevo));
        desc.AddMethod("modificar", Reflection.PhpMemberAttributes.Public, new RoutineDelegate(modificar));
        desc.AddMethod("eliminar", Reflection.PhpMemberAttributes.Public, new RoutineDelegate(eliminar));

        desc.AddProperty("dao", Reflection.PhpMemberAttributes.Private, new GetterDelegate(ReadDao), new SetterDelegate(WriteDao));
    }

    /// <summary>
    /// Returns the PhpReference cell itself, not the value inside it.
    /// </summary>
    internal static object ReadDao(object instance) {
        return ((ImpuestosBean)instance).dao;
    }

    /// <summary>
    /// The cast means a non-null value that is not a PhpReference raises InvalidCastException.
    /// </summary>
    internal static void WriteDao(object instance, object value) {
        ((ImpuestosBean)instance).dao = (PhpReference)value;
    }
}
