/*
 * Holds one article option, with Id and Descripcion kept as PHP references, and exposes it to PHP
 * code through a registered type description. Each public method has a static stub with the PHP
 * stack signature; the stub names the callee, reads the arguments off the stack, removes the frame
 * and calls the instance overload. __PopulateTypeDesc registers those stubs and the field
 * accessors under their PHP names. loadXmlVS fills the fields from a parsed XML object through the
 * cached call sites in OpcionDtoBinders, and toXmlVS writes the non-empty fields back.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Binders;
using PHP.Core.Reflection;

/// <summary>
/// An article option record with two fields: Id and Descripcion. Option values (valorDtoPHP) point
/// to it through IdOpcion. It converts to and from the web-service XML object.
/// </summary>
[Serializable]
[ImplementsTypeAttribute]
public class opcionDtoPHP : objetoDtoPHP
{
    /// <summary>
    /// Both fields are PhpReference so PHP code can bind to them; WriteId and WriteDescripcion
    /// replace the whole reference.
    /// </summary>
    public PhpReference Id;
    public PhpReference Descripcion;

    /// <summary>
    /// Type description shared by all instances and used as the class context for every field
    /// access and for the binders.
    /// </summary>
    public static readonly PhpTypeDesc DtoTypeDesc;

    static opcionDtoPHP()
    {
        DtoTypeDesc = PhpTypeDesc.Create(typeof(opcionDtoPHP).TypeHandle);
    }

    public static void __InitializeStaticFields(ScriptContext context)
    {
    }

    /// <summary>
    /// The fields are created before static initialization. This gives every instance its own
    /// references from the start.
    /// </summary>
    public opcionDtoPHP(ScriptContext context, bool newInstance)
        : base(context, newInstance)
    {
        // Only the exact class takes DtoTypeDesc; a subclass keeps whatever typeDesc it already
        // has.
        if (GetType() == typeof(opcionDtoPHP))
            typeDesc = DtoTypeDesc;
        // The fields must be created here, before any getter or setter runs, since until then they
        // are null.
        InitializeInstanceFields(context);
        __InitializeStaticFields(context);
    }

    public opcionDtoPHP(ScriptContext context, DTypeDesc caller)
        : this(context, true)
    {
        // Runs the PHP-visible __construct stub, which removes the stack frame that the call
        // pushed.
        __construct(this, context.Stack);
    }

    /// <summary>
    /// Deserialization skips InitializeInstanceFields, so the field references come from the
    /// serialized data.
    /// </summary>
    protected opcionDtoPHP(SerializationInfo info, StreamingContext streamingContext)
        : base(info, streamingContext)
    {
        // No context is passed to this constructor, so ScriptContext.CurrentContext is used.
        __InitializeStaticFields(ScriptContext.CurrentContext);
    }

    private void InitializeInstanceFields(ScriptContext context)
    {
        Id = new PhpSmartReference();
        Descripcion = new PhpSmartReference();
    }

    [SpecialName]
    public static object __construct(object instance, PhpStack stack)
    {
        // Every stub keeps this order: name the callee, cast, take the context, read any
        // arguments, and only then remove the frame, since the arguments live in it.
        stack.CalleeName = "__construct";
        opcionDtoPHP dto = (opcionDtoPHP)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return dto.__construct(context);
    }

    /// <summary>
    /// Creating the object needs no extra work. Both fields start out unset.
    /// </summary>
    public override object __construct(ScriptContext context)
    {
        return null;
    }

    [SpecialName]
    public static object getId(object instance, PhpStack stack)
    {
        stack.CalleeName = "getId";
        opcionDtoPHP dto = (opcionDtoPHP)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return dto.getId(context);
    }

    public override object getId(ScriptContext context)
    {
        // The final false is the non-quiet read; toXmlVS passes true only for its emptiness
        // checks.
        return Operators.GetObjectFieldDirect(this, Id, "Id", DtoTypeDesc, false);
    }

    [SpecialName]
    public static object setId(object instance, PhpStack stack)
    {
        stack.CalleeName = "setId";
        opcionDtoPHP dto = (opcionDtoPHP)instance;
        ScriptContext context = stack.Context;
        // PeekValue(1) is the first PHP argument, the new Id.
        object id = stack.PeekValue(1);
        stack.RemoveFrame();
        return dto.setId(context, id);
    }

    public override object setId(ScriptContext context, object id)
    {
        // The value is copied as a passed argument, then copied again as an assignment when stored
        // in the field.
        id = PhpVariable.Copy(id, CopyReason.PassedByCopy);
        Operators.SetObjectFieldDirect(PhpVariable.Copy(id, CopyReason.Assigned), this, Id, "Id", DtoTypeDesc);

        return null;
    }

    [SpecialName]
    public static object getNodoLista(object instance, PhpStack stack)
    {
        stack.CalleeName = "getNodoLista";
        opcionDtoPHP dto = (opcionDtoPHP)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return dto.getNodoLista(context);
    }

    /// <summary>
    /// Element names used in the web-service XML, one for the list wrapper and one for a single
    /// item.
    /// </summary>
    public override object getNodoLista(ScriptContext context)
    {
        return "ArrayOfOpcionDtoPHP";
    }

    [SpecialName]
    public static object getNodoObjeto(object instance, PhpStack stack)
    {
        stack.CalleeName = "getNodoObjeto";
        opcionDtoPHP dto = (opcionDtoPHP)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return dto.getNodoObjeto(context);
    }

    public override object getNodoObjeto(ScriptContext context)
    {
        return "opcionDtoPHP";
    }

    [SpecialName]
    public static object loadXmlVS(object instance, PhpStack stack)
    {
        stack.CalleeName = "loadXmlVS";
        opcionDtoPHP dto = (opcionDtoPHP)instance;
        ScriptContext context = stack.Context;
        object xml = stack.PeekValue(1);
        stack.RemoveFrame();
        return dto.loadXmlVS(context, xml);
    }

    /// <summary>
    /// Reads fields off the parsed XML object through dynamic binders. Id is coerced to an integer
    /// and Descripcion to a string.
    /// </summary>
    public override object loadXmlVS(ScriptContext context, object xml)
    {
        xml = PhpVariable.Copy(xml, CopyReason.PassedByCopy);
        // For example, an XML Id of "12" is stored as the integer 12, and a Descripcion of 5 as
        // the text "5".
        Operators.SetObjectFieldDirect(PHP.Core.Convert.ObjectToInteger(OpcionDtoBinders.IdSite.Target(OpcionDtoBinders.IdSite, xml)), this, Id, "Id", DtoTypeDesc);
        Operators.SetObjectFieldDirect(PHP.Core.Convert.ObjectToString(OpcionDtoBinders.DescripcionSite.Target(OpcionDtoBinders.DescripcionSite, xml)), this, Descripcion, "Descripcion", DtoTypeDesc);

        // Returns null; the result is the filled fields of this instance.
        return null;
    }

    [SpecialName]
    public static object toXmlVS(object instance, PhpStack stack)
    {
        stack.CalleeName = "toXmlVS";
        opcionDtoPHP dto = (opcionDtoPHP)instance;
        ScriptContext context = stack.Context;
        object xmlVS = stack.PeekValue(1);
        stack.RemoveFrame();
        return dto.toXmlVS(context, xmlVS);
    }

    /// <summary>
    /// Writes only the fields that are not PHP-empty, so an Id of 0 or an empty Descripcion is
    /// never sent.
    /// </summary>
    public override object toXmlVS(ScriptContext context, object xmlVS)
    {
        xmlVS = PhpVariable.Copy(xmlVS, CopyReason.PassedByCopy);
        // The quiet read (true) only tests for emptiness; the value is then read again non-quietly
        // and converted.
        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Id, "Id", DtoTypeDesc, true)))
        {
            // Id goes out as an integer; for example, a stored "7" is written as 7.
            Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, Id, "Id", DtoTypeDesc, false)), ref xmlVS, "Id", DtoTypeDesc, context);

        }

        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Descripcion, "Descripcion", DtoTypeDesc, true)))
        {
            Operators.SetProperty(PHP.Core.Convert.ObjectToString(Operators.GetObjectFieldDirect(this, Descripcion, "Descripcion", DtoTypeDesc, false)), ref xmlVS, "Descripcion", DtoTypeDesc, context);

        }

        // Callers must use the returned object, the one the properties were set on.
        return xmlVS;
    }

    /// <summary>
    /// The names given here are the ones PHP code calls, and each must match its stub or accessor.
    /// </summary>
    private static void __PopulateTypeDesc(PhpTypeDesc typeDesc)
    {
        typeDesc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
        typeDesc.AddMethod("getId", PhpMemberAttributes.Public, new RoutineDelegate(getId));
        typeDesc.AddMethod("setId", PhpMemberAttributes.Public, new RoutineDelegate(setId));
        typeDesc.AddMethod("getNodoLista", PhpMemberAttributes.Public, new RoutineDelegate(getNodoLista));
        typeDesc.AddMethod("getNodoObjeto", PhpMemberAttributes.Public, new RoutineDelegate(getNodoObjeto));
        typeDesc.AddMethod("loadXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(loadXmlVS));
        typeDesc.AddMethod("toXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(toXmlVS));
        typeDesc.AddProperty("Id", PhpMemberAttributes.Public, new GetterDelegate(ReadId), new SetterDelegate(WriteId));
        typeDesc.AddProperty("Descripcion", PhpMemberAttributes.Public, new GetterDelegate(ReadDescripcion), new SetterDelegate(WriteDescripcion));
    }

    internal static object ReadId(object instance)
    {
        // Returns the reference itself, not its value.
        return ((opcionDtoPHP)instance).Id;
    }

    internal static void WriteId(object instance, object value)
    {
        ((opcionDtoPHP)instance).Id = (PhpReference)value;
    }

    internal static object ReadDescripcion(object instance)
    {
        return ((opcionDtoPHP)instance).Descripcion;
    }

    internal static void WriteDescripcion(object instance, object value)
    {
        ((opcionDtoPHP)instance).Descripcion = (PhpReference)value;
    }
}

/// <summary>
/// Property reads on the request XML object for opcionDtoPHP.loadXmlVS, bound with the
/// opcionDtoPHP class context.
/// </summary>
internal static class OpcionDtoBinders
{
    /// <summary>
    /// These static call sites are created once and shared by every loadXmlVS call, with
    /// opcionDtoPHP's type description as the class context for the property read.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", opcionDtoPHP.DtoTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DescripcionSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Descripcion", opcionDtoPHP.DtoTypeDesc, false, typeof(object)));
}
