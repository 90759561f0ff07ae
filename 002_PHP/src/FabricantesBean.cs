/*
 * Wraps a data-access object for manufacturer records and exposes it to PHP code as the class
 * FabricantesBean. Construction first gives the private field dao an empty smart reference, then
 * __construct fills it with the object DaoFactory.getDao returns for "fabricanteDto". Each
 * PHP-visible method comes as a pair: a static stub that takes its context and argument from the
 * PhpStack, and an instance overload that reads dao and forwards the work to a call site in
 * FabricantesBeanCalls. The bean keeps no state besides dao, so every operation acts on whatever
 * object that field holds at the time of the call.
 */
using System;
using System.Collections.Generic;

[System.Serializable]
[PHP.Core.ImplementsType]
public class FabricantesBean : PHP.Core.PhpObject {

    #region PHP Name handling 
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private PHP.Core.PhpReference dao;
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly PHP.Core.Reflection.PhpTypeDesc FabricantesTypeDesc;
    #endregion

    #region Methods

    [System.Runtime.CompilerServices.SpecialName]
    public static object __construct(object instance, PHP.Core.PhpStack stack) {
        stack.CalleeName = "__construct";
        FabricantesBean self = (FabricantesBean)instance;
        PHP.Core.ScriptContext i = stack.Context;
        stack.RemoveFrame();
        return self.__construct(i);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual object __construct(PHP.Core.ScriptContext i) {
        // Stores the factory result for "fabricanteDto" in dao. Every other method reads the DAO
        // only from this field, so all of them depend on this step having run first.
        PHP.Core.Operators.SetObjectFieldDirect((object)
            PHP.Core.PhpVariable.Copy(
                DaoFactory.getDao(i, "fabricanteDto")
            , PHP.Core.CopyReason.ReturnedByCopy)
        , this, dao, "dao", FabricantesTypeDesc);
        return null;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static object getDtoPHP(object instance, PHP.Core.PhpStack stack) {
        stack.CalleeName = "getDtoPHP";
        FabricantesBean self = (FabricantesBean)instance;
        PHP.Core.ScriptContext i = stack.Context;
        stack.RemoveFrame();
        return self.getDtoPHP(i);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual object getDtoPHP(PHP.Core.ScriptContext i) {
        // Asks the DAO for a DTO through GetDtoCall and returns the call's result without any
        // checks of its own.
        return
            FabricantesBeanCalls.GetDtoCall.Target(FabricantesBeanCalls.GetDtoCall,
                PHP.Core.Operators.GetObjectFieldDirect(this, dao, "dao", FabricantesTypeDesc, false)
            ,
            i);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static object listar(object instance, PHP.Core.PhpStack stack) {
        stack.CalleeName = "listar";
        FabricantesBean self = (FabricantesBean)instance;
        PHP.Core.ScriptContext i = stack.Context;
        // The first argument is taken from the frame before RemoveFrame, the same order every
        // one-argument stub in this class uses.
        object argument = stack.PeekValue(1);
        stack.RemoveFrame();
        return self.listar(i, argument);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual object listar(PHP.Core.ScriptContext i, [PHP.Core.DTypeSpec(3, 33554492)] object DtoPHP) {
        // The argument is copied first and then checked: anything but a fabricanteDtoPHP, null
        // included, is reported through PhpException.InvalidArgumentType. No return follows that
        // report, so whether SearchCall still runs depends on how the error is handled.
        DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);
        if (!(DtoPHP is fabricanteDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "fabricanteDtoPHP");

        // The DTO is passed wrapped in a fresh PhpReference, so the target receives it as a
        // reference argument.
        return
            FabricantesBeanCalls.SearchCall.Target(FabricantesBeanCalls.SearchCall,
                PHP.Core.Operators.GetObjectFieldDirect(this, dao, "dao", FabricantesTypeDesc, false)
            ,
            i, new PHP.Core.PhpReference(DtoPHP));

    }

    [System.Runtime.CompilerServices.SpecialName]
    public static object buscar(object instance, PHP.Core.PhpStack stack) {
        stack.CalleeName = "buscar";
        FabricantesBean self = (FabricantesBean)instance;
        PHP.Core.ScriptContext i = stack.Context;
        object argument = stack.PeekValue(1);
        stack.RemoveFrame();
        return self.buscar(i, argument);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual object buscar(PHP.Core.ScriptContext i, [PHP.Core.DTypeSpec(3, 33554492)] object DtoPHP) {
        // Same copy and check as listar. The only difference is the call site, SearchAgainCall
        // instead of SearchCall.
        DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);
        if (!(DtoPHP is fabricanteDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "fabricanteDtoPHP");

        return
            FabricantesBeanCalls.SearchAgainCall.Target(FabricantesBeanCalls.SearchAgainCall,
                PHP.Core.Operators.GetObjectFieldDirect(this, dao, "dao", FabricantesTypeDesc, false)
            ,
            i, new PHP.Core.PhpReference(DtoPHP));

    }

    [System.Runtime.CompilerServices.SpecialName]
    public static object nuevo(object instance, PHP.Core.PhpStack stack) {
        stack.CalleeName = "nuevo";
        FabricantesBean self = (FabricantesBean)instance;
        PHP.Core.ScriptContext i = stack.Context;
        object argument = stack.PeekValue(1);
        stack.RemoveFrame();
        return self.nuevo(i, argument);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual object nuevo(PHP.Core.ScriptContext i, [PHP.Core.DTypeSpec(3, 33554492)] object DtoPHP) {
        // nuevo, modificar and eliminar repeat this check and forward to CreateCall, UpdateCall
        // and DeleteCall. A change to the argument rule has to be made in all five DTO methods.
        DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);
        if (!(DtoPHP is fabricanteDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "fabricanteDtoPHP");

        return
            FabricantesBeanCalls.CreateCall.Target(FabricantesBeanCalls.CreateCall,
                PHP.Core.Operators.GetObjectFieldDirect(this, dao, "dao", FabricantesTypeDesc, false)
            ,
            i, new PHP.Core.PhpReference(DtoPHP));

    }

    [System.Runtime.CompilerServices.SpecialName]
    public static object modificar(object instance, PHP.Core.PhpStack stack) {
        stack.CalleeName = "modificar";
        FabricantesBean self = (FabricantesBean)instance;
        PHP.Core.ScriptContext i = stack.Context;
        object argument = stack.PeekValue(1);
        stack.RemoveFrame();
        return self.modificar(i, argument);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual object modificar(PHP.Core.ScriptContext i, [PHP.Core.DTypeSpec(3, 33554492)] object DtoPHP) {
        DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);
        if (!(DtoPHP is fabricanteDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "fabricanteDtoPHP");

        return
            FabricantesBeanCalls.UpdateCall.Target(FabricantesBeanCalls.UpdateCall,
                PHP.Core.Operators.GetObjectFieldDirect(this, dao, "dao", FabricantesTypeDesc, false)
            ,
            i, new PHP.Core.PhpReference(DtoPHP));

    }

    [System.Runtime.CompilerServices.SpecialName]
    public static object eliminar(object instance, PHP.Core.PhpStack stack) {
        stack.CalleeName = "eliminar";
        FabricantesBean self = (FabricantesBean)instance;
        PHP.Core.ScriptContext i = stack.Context;
        object argument = stack.PeekValue(1);
        stack.RemoveFrame();
        return self.eliminar(i, argument);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual object eliminar(PHP.Core.ScriptContext i, [PHP.Core.DTypeSpec(3, 33554492)] object DtoPHP) {
        DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);
        if (!(DtoPHP is fabricanteDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "fabricanteDtoPHP");

        return
            FabricantesBeanCalls.DeleteCall.Target(FabricantesBeanCalls.DeleteCall,
                PHP.Core.Operators.GetObjectFieldDirect(this, dao, "dao", FabricantesTypeDesc, false)
            ,
            i, new PHP.Core.PhpReference(DtoPHP));

    }

    #endregion

    #region PHP Constructors and helpers

    /// <summary>
    /// Runs once, before any instance or static member of the class is used, so FabricantesTypeDesc
    /// is already set when the constructors read it.
    /// </summary>
    static FabricantesBean() {
        FabricantesTypeDesc = PHP.Core.Reflection.PhpTypeDesc.Create(typeof(FabricantesBean).TypeHandle);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void __InitializeStaticFields(PHP.Core.ScriptContext context) {
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public FabricantesBean(PHP.Core.ScriptContext context, bool newInstance)
        : base(context, newInstance) {
        // Only an exact FabricantesBean gets this descriptor here. A subclass instance is left for
        // its own constructor to set.
        if (this.GetType() == typeof(FabricantesBean)) typeDesc = FabricantesTypeDesc;
        // InitFields runs before any PHP constructor, so dao already has its reference when
        // __construct writes into it.
        InitFields(context); __InitializeStaticFields(context);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public FabricantesBean(PHP.Core.ScriptContext context, PHP.Core.Reflection.DTypeDesc caller)
      : this(context, true) { __construct(this, context.Stack); }

    /// <summary>
    /// Deserialization calls only the base constructor and the static-field hook. InitFields is not
    /// called on this path.
    /// </summary>
    protected FabricantesBean(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        : base(info, context) { __InitializeStaticFields(PHP.Core.ScriptContext.CurrentContext); }

    private void InitFields(PHP.Core.ScriptContext context) {
        this.dao = new PHP.Core.PhpSmartReference();
    }

    private static void __PopulateTypeDesc(PHP.Core.Reflection.PhpTypeDesc type) {
        type.AddMethod(@"__construct", PHP.Core.Reflection.PhpMemberAttributes.Constructor, new PHP.Core.RoutineDelegate(__construct));
        type.AddMethod(@"getDtoPHP", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(getDtoPHP));
        type.AddMethod(@"listar", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(listar));
        type.AddMethod(@"buscar", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(buscar));
        type.AddMethod(@"nuevo", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(nuevo));
        type.AddMethod(@"modificar", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(modificar));
        type.AddMethod(@"eliminar", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(eliminar));

        // dao is published as a private property, and its getter and setter are GetDao and SetDao.
        type.AddProperty(@"dao", PHP.Core.Reflection.PhpMemberAttributes.Private, new PHP.Core.GetterDelegate(GetDao), new PHP.Core.SetterDelegate(SetDao));
    }

    internal static object GetDao(object instance) {
        return ((FabricantesBean)instance).dao;
    }
    /// <summary>
    /// The cast makes SetDao throw InvalidCastException for any value that is not a PhpReference.
    /// Null passes the cast.
    /// </summary>
    internal static void SetDao(object instance, object value) {
        ((FabricantesBean)instance).dao = (PHP.Core.PhpReference)value;
    }

    #endregion
}
