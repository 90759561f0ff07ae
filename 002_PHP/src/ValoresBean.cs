/*
 * Offers a serializable PHP-callable wrapper whose operations all go to a data-access object
 * obtained from DaoFactory under the key "valorDto". The flow matches the other beans.
 * Construction fills dao with an empty smart reference and then assigns the factory result. Static
 * stubs read a single argument from the PhpStack and drop the frame. Each instance method copies
 * the argument, checks that it is a valorDtoPHP, wraps it in a PhpReference and calls the dao
 * through a site in ValoresBeanBinders. Here the instance methods are virtual, so subclasses may
 * replace them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using PHP.Core;
using PHP.Library.Data;
using PHP.Core.Reflection;

/// <summary>
/// Serializable works together with the protected SerializationInfo constructor below.
/// </summary>
[Serializable]
[ImplementsType()]
public class ValoresBean : PhpObject
{
    /// <summary>
    /// Reference to the data-access object. It is read by every forwarding method and exposed to
    /// PHP as a private property.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private PhpReference dao;

    /// <summary>
    /// Global <see cref="PhpTypeDesc"/> descriptor.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static readonly PhpTypeDesc/*!*/ TypeDesc = PhpTypeDesc.Create(typeof(ValoresBean).TypeHandle);

    /// <summary>
    /// Getter delegate. It returns the PhpReference wrapper and throws on a foreign instance type.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static object GetDao(object instance)
    {
        return ((ValoresBean)instance).dao;
    }

    /// <summary>
    /// Setter delegate. It swaps the whole reference, which must be a PhpReference.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static void SetDao(object instance, object value)
    {
        ((ValoresBean)instance).dao = (PhpReference)value;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void __InitializeStaticFields(ScriptContext/*!*/ context)
    {
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public ValoresBean(ScriptContext/*!*/ context, bool newInstance)
      : base(context, newInstance)
    {
        // The shared TypeDesc is only set for exact ValoresBean instances.
        if (this.GetType() == typeof(ValoresBean)) this.typeDesc = TypeDesc;
        // Must precede __construct, which writes into the dao reference in place.
        InitializeInstanceFields(context);
        __InitializeStaticFields(context);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public ValoresBean(ScriptContext/*!*/ context, DTypeDesc/*!*/ caller) : this(context, true)
    {
        // PHP instantiation path: plain construction first, then the PHP constructor through its
        // stub.
        __construct(this, context.Stack);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected ValoresBean(System.Runtime.Serialization.SerializationInfo/*!*/ info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
        // Deserialization leaves dao as restored by the base. Only the empty static initialiser
        // runs, using the current context.
        __InitializeStaticFields(ScriptContext.CurrentContext);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    void InitializeInstanceFields(ScriptContext/*!*/ context)
    {
        // Placeholder reference, filled by __construct.
        this.dao = new PhpSmartReference();

    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    static void __PopulateTypeDesc(PhpTypeDesc/*!*/ typeDesc)
    {
        typeDesc.AddMethod("__construct", PhpMemberAttributes.Constructor, @__construct);
        typeDesc.AddMethod("getDtoPHP", PhpMemberAttributes.Public, @getDtoPHP);
        typeDesc.AddMethod("listar", PhpMemberAttributes.Public, @listar);
        typeDesc.AddMethod("buscar", PhpMemberAttributes.Public, @buscar);
        typeDesc.AddMethod("nuevo", PhpMemberAttributes.Public, @nuevo);
        typeDesc.AddMethod("modificar", PhpMemberAttributes.Public, @modificar);
        typeDesc.AddMethod("eliminar", PhpMemberAttributes.Public, @eliminar);
        // The dao property is registered as private, with the two delegates above.
        typeDesc.AddProperty("dao", PhpMemberAttributes.Private, new GetterDelegate(GetDao), new SetterDelegate(SetDao));
    }


    [System.Runtime.CompilerServices.SpecialName]
    public static object @__construct(object instance, PhpStack/*!*/ stack)
    {
        stack.CalleeName = "__construct";
        var @this = (ValoresBean)instance;
        var @context = stack.Context;
        stack.RemoveFrame();
        return @this.__construct(@context);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object __construct(ScriptContext/*!*/ @context)
    {
        // Stores a ReturnedByCopy copy of the factory object for "valorDto". Null is the PHP
        // constructor's return value.
        Operators.SetObjectFieldDirect(PhpVariable.Copy(DaoFactory.getDao(@context, "valorDto"), CopyReason.ReturnedByCopy), this, dao, "dao", TypeDesc);
        return null;
    }


    [System.Runtime.CompilerServices.SpecialName]
    public static object @getDtoPHP(object instance, PhpStack/*!*/ stack)
    {
        stack.CalleeName = "getDtoPHP";
        var @this = (ValoresBean)instance;
        var @context = stack.Context;
        stack.RemoveFrame();
        return @this.getDtoPHP(@context);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object getDtoPHP(ScriptContext/*!*/ @context)
    {
        // Asks the current dao for its DTO through ValoresBeanBinders.GetDtoCall, with no
        // arguments.
        return ValoresBeanBinders.GetDtoCall.Target(ValoresBeanBinders.GetDtoCall, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDesc, false), @context);
    }


    [System.Runtime.CompilerServices.SpecialName]
    public static object @listar(object instance, PhpStack/*!*/ stack)
    {
        stack.CalleeName = "listar";
        var @this = (ValoresBean)instance;
        var @context = stack.Context;
        // First PHP argument, read before the frame is removed.
        var @DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return @this.listar(@context, @DtoPHP);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object listar(ScriptContext/*!*/ @context, [DTypeSpec(3, 33554550)] object @DtoPHP)
    {
        // A by-value copy of the argument.
        var @DtoPHP_tmp = PhpVariable.Copy(@DtoPHP, CopyReason.PassedByCopy);
        // Accepts only valorDtoPHP. A mismatch is reported via PhpException, and this method has
        // no return at that point.
        if (!(@DtoPHP_tmp is valorDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "valorDtoPHP");
        // The call site receives the copy wrapped in a PhpReference.
        var @DtoPHP1 = new PhpReference(@DtoPHP_tmp);
        // Forwards to the dao through ValoresBeanBinders.FindCall.
        return ValoresBeanBinders.FindCall.Target(ValoresBeanBinders.FindCall, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDesc, false), @context, (object)@DtoPHP1);
    }


    [System.Runtime.CompilerServices.SpecialName]
    public static object @buscar(object instance, PhpStack/*!*/ stack)
    {
        stack.CalleeName = "buscar";
        var @this = (ValoresBean)instance;
        var @context = stack.Context;
        var @DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return @this.buscar(@context, @DtoPHP);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object buscar(ScriptContext/*!*/ @context, [DTypeSpec(3, 33554550)] object @DtoPHP)
    {
        var @DtoPHP_tmp = PhpVariable.Copy(@DtoPHP, CopyReason.PassedByCopy);
        if (!(@DtoPHP_tmp is valorDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "valorDtoPHP");
        var @DtoPHP1 = new PhpReference(@DtoPHP_tmp);
        // Uses FindCallSecond, a site separate from the one listar uses.
        return ValoresBeanBinders.FindCallSecond.Target(ValoresBeanBinders.FindCallSecond, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDesc, false), @context, (object)@DtoPHP1);
    }


    [System.Runtime.CompilerServices.SpecialName]
    public static object @nuevo(object instance, PhpStack/*!*/ stack)
    {
        stack.CalleeName = "nuevo";
        var @this = (ValoresBean)instance;
        var @context = stack.Context;
        var @DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return @this.nuevo(@context, @DtoPHP);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object nuevo(ScriptContext/*!*/ @context, [DTypeSpec(3, 33554550)] object @DtoPHP)
    {
        var @DtoPHP_tmp = PhpVariable.Copy(@DtoPHP, CopyReason.PassedByCopy);
        if (!(@DtoPHP_tmp is valorDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "valorDtoPHP");
        var @DtoPHP1 = new PhpReference(@DtoPHP_tmp);
        // Same argument steps, then ValoresBeanBinders.CreateCall.
        return ValoresBeanBinders.CreateCall.Target(ValoresBeanBinders.CreateCall, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDesc, false), @context, (object)@DtoPHP1);
    }


    [System.Runtime.CompilerServices.SpecialName]
    public static object @modificar(object instance, PhpStack/*!*/ stack)
    {
        stack.CalleeName = "modificar";
        var @this = (ValoresBean)instance;
        var @context = stack.Context;
        var @DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return @this.modificar(@context, @DtoPHP);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object modificar(ScriptContext/*!*/ @context, [DTypeSpec(3, 33554550)] object @DtoPHP)
    {
        var @DtoPHP_tmp = PhpVariable.Copy(@DtoPHP, CopyReason.PassedByCopy);
        if (!(@DtoPHP_tmp is valorDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "valorDtoPHP");
        var @DtoPHP1 = new PhpReference(@DtoPHP_tmp);
        // Same argument steps, then ValoresBeanBinders.UpdateCall.
        return ValoresBeanBinders.UpdateCall.Target(ValoresBeanBinders.UpdateCall, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDesc, false), @context, (object)@DtoPHP1);
    }


    [System.Runtime.CompilerServices.SpecialName]
    public static object @eliminar(object instance, PhpStack/*!*/ stack)
    {
        stack.CalleeName = "eliminar";
        var @this = (ValoresBean)instance;
        var @context = stack.Context;
        var @DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return @this.eliminar(@context, @DtoPHP);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object eliminar(ScriptContext/*!*/ @context, [DTypeSpec(3, 33554550)] object @DtoPHP)
    {
        var @DtoPHP_tmp = PhpVariable.Copy(@DtoPHP, CopyReason.PassedByCopy);
        if (!(@DtoPHP_tmp is valorDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "valorDtoPHP");
        var @DtoPHP1 = new PhpReference(@DtoPHP_tmp);
        // Same argument steps, then ValoresBeanBinders.DeleteCall, whose result is returned
        // unchanged.
        return ValoresBeanBinders.DeleteCall.Target(ValoresBeanBinders.DeleteCall, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDesc, false), @context, (object)@DtoPHP1);
    }




}
