/*
 * Defines the data-transfer object for a fabricante record as a PHP-callable class derived from
 * objetoDtoPHP, holding the PHP values Id, Nombre and Activo, each in its own PhpReference. The
 * fields are exposed to PHP as properties registered in __PopulateTypeDesc and served by the Read
 * and Write accessors at the end. loadXmlVS fills the fields from an incoming object through
 * binder call sites, converting on the way in, and toXmlVS does the reverse by writing only the
 * non-empty fields onto a given object. getNodoLista and getNodoObjeto return fixed strings for
 * the list and single-object forms.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Reflection;

[Serializable]
[ImplementsTypeAttribute]
public class fabricanteDtoPHP : objetoDtoPHP
{
    /// <summary>
    /// The three field holders: the newInstance constructor fills each one with an empty
    /// PhpSmartReference, and the Write accessors replace the holder itself rather than the value
    /// inside it.
    /// </summary>
    public PhpReference Id;
    public PhpReference Nombre;
    public PhpReference Activo;

    /// <summary>
    /// Type descriptor created once in the static constructor and assigned only to instances whose
    /// runtime type is exactly fabricanteDtoPHP.
    /// </summary>
    public static readonly PhpTypeDesc TypeDesc;

    static fabricanteDtoPHP()
    {
        TypeDesc = PhpTypeDesc.Create(typeof(fabricanteDtoPHP).TypeHandle);
    }

    public static void __InitializeStaticFields(ScriptContext context)
    {
    }

    public fabricanteDtoPHP(ScriptContext context, bool newInstance)
        : base(context, newInstance)
    {
        if (GetType() == typeof(fabricanteDtoPHP))
            typeDesc = TypeDesc;
        // Field holders are created before the static initializer runs; the deserialization
        // constructor below skips this step.
        InitializeInstanceFields(context);
        __InitializeStaticFields(context);
    }

    /// <summary>
    /// Path used when PHP code instantiates the class: builds the instance and then runs the PHP
    /// constructor through the stack wrapper.
    /// </summary>
    public fabricanteDtoPHP(ScriptContext context, DTypeDesc caller)
        : this(context, true)
    {
        __construct(this, context.Stack);
    }

    protected fabricanteDtoPHP(SerializationInfo info, StreamingContext streamingContext)
        : base(info, streamingContext)
    {
        __InitializeStaticFields(ScriptContext.CurrentContext);
    }

    private void InitializeInstanceFields(ScriptContext context)
    {
        Id = new PhpSmartReference();
        Nombre = new PhpSmartReference();
        Activo = new PhpSmartReference();
    }

    [SpecialName]
    public static object __construct(object instance, PhpStack stack)
    {
        stack.CalleeName = "__construct";
        fabricanteDtoPHP dto = (fabricanteDtoPHP)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return dto.__construct(context);
    }

    /// <summary>
    /// The PHP constructor does nothing, so a new DTO keeps all three fields unset until setId or
    /// loadXmlVS writes them.
    /// </summary>
    public override object __construct(ScriptContext context)
    {
        return null;
    }

    [SpecialName]
    public static object getId(object instance, PhpStack stack)
    {
        stack.CalleeName = "getId";
        fabricanteDtoPHP dto = (fabricanteDtoPHP)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return dto.getId(context);
    }

    /// <summary>
    /// Reads the value held in Id, passing false as the last argument, unlike the emptiness checks
    /// in toXmlVS, which pass true.
    /// </summary>
    public override object getId(ScriptContext context)
    {
        return Operators.GetObjectFieldDirect(this, Id, "Id", TypeDesc, false);
    }

    [SpecialName]
    public static object setId(object instance, PhpStack stack)
    {
        stack.CalleeName = "setId";
        fabricanteDtoPHP dto = (fabricanteDtoPHP)instance;
        ScriptContext context = stack.Context;
        object id = stack.PeekValue(1);
        stack.RemoveFrame();
        return dto.setId(context, id);
    }

    /// <summary>
    /// The argument is copied once as passed by value and again on assignment, so Id ends up
    /// holding the DTO's own copy.
    /// </summary>
    public override object setId(ScriptContext context, object id)
    {
        id = PhpVariable.Copy(id, CopyReason.PassedByCopy);
        Operators.SetObjectFieldDirect(PhpVariable.Copy(id, CopyReason.Assigned), this, Id, "Id", TypeDesc);

        return null;
    }

    [SpecialName]
    public static object getNodoLista(object instance, PhpStack stack)
    {
        stack.CalleeName = "getNodoLista";
        fabricanteDtoPHP dto = (fabricanteDtoPHP)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return dto.getNodoLista(context);
    }

    /// <summary>
    /// Returns the fixed string "ArrayOfFabricanteDtoPHP"; getNodoObjeto below returns the class
    /// name instead.
    /// </summary>
    public override object getNodoLista(ScriptContext context)
    {
        return "ArrayOfFabricanteDtoPHP";
    }

    [SpecialName]
    public static object getNodoObjeto(object instance, PhpStack stack)
    {
        stack.CalleeName = "getNodoObjeto";
        fabricanteDtoPHP dto = (fabricanteDtoPHP)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return dto.getNodoObjeto(context);
    }

    public override object getNodoObjeto(ScriptContext context)
    {
        return "fabricanteDtoPHP";
    }

    [SpecialName]
    public static object loadXmlVS(object instance, PhpStack stack)
    {
        stack.CalleeName = "loadXmlVS";
        fabricanteDtoPHP dto = (fabricanteDtoPHP)instance;
        ScriptContext context = stack.Context;
        object xml = stack.PeekValue(1);
        stack.RemoveFrame();
        return dto.loadXmlVS(context, xml);
    }

    /// <summary>
    /// Reads three members of the incoming object through the FabricanteDtoBinders call sites and
    /// stores converted values. Id goes through ObjectToInteger, so the text "12" becomes 12,
    /// Nombre goes through ObjectToString, and Activo goes through Module.boolFromVs. All three
    /// fields are overwritten on every call.
    /// </summary>
    public override object loadXmlVS(ScriptContext context, object xml)
    {
        xml = PhpVariable.Copy(xml, CopyReason.PassedByCopy);
        Operators.SetObjectFieldDirect(PHP.Core.Convert.ObjectToInteger(FabricanteDtoBinders.IdSite.Target(FabricanteDtoBinders.IdSite, xml)), this, Id, "Id", TypeDesc);
        Operators.SetObjectFieldDirect(PHP.Core.Convert.ObjectToString(FabricanteDtoBinders.NameSite.Target(FabricanteDtoBinders.NameSite, xml)), this, Nombre, "Nombre", TypeDesc);
        Operators.SetObjectFieldDirect(PhpVariable.Copy(Module.boolFromVs(context, FabricanteDtoBinders.ActiveSite.Target(FabricanteDtoBinders.ActiveSite, xml)), CopyReason.ReturnedByCopy), this, Activo, "Activo", TypeDesc);

        return null;
    }

    [SpecialName]
    public static object toXmlVS(object instance, PhpStack stack)
    {
        stack.CalleeName = "toXmlVS";
        fabricanteDtoPHP dto = (fabricanteDtoPHP)instance;
        ScriptContext context = stack.Context;
        object xmlVS = stack.PeekValue(1);
        stack.RemoveFrame();
        return dto.toXmlVS(context, xmlVS);
    }

    /// <summary>
    /// Writes each field onto the given object only when that field is not empty in the PHP sense,
    /// so an Id of 0, an empty Nombre or an Activo of false leaves that property unwritten. Values
    /// are converted on the way out: Id to an integer, Nombre to a string and Activo through
    /// Module.boolToVs. The updated copy of the argument is returned.
    /// </summary>
    public override object toXmlVS(ScriptContext context, object xmlVS)
    {
        xmlVS = PhpVariable.Copy(xmlVS, CopyReason.PassedByCopy);
        // The emptiness test reads the field with true as the last argument, while the value
        // written inside the block is read with false.
        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Id, "Id", TypeDesc, true)))
        {
            Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, Id, "Id", TypeDesc, false)), ref xmlVS, "Id", TypeDesc, context);

        }

        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Nombre, "Nombre", TypeDesc, true)))
        {
            Operators.SetProperty(PHP.Core.Convert.ObjectToString(Operators.GetObjectFieldDirect(this, Nombre, "Nombre", TypeDesc, false)), ref xmlVS, "Nombre", TypeDesc, context);

        }

        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Activo, "Activo", TypeDesc, true)))
        {
            Operators.SetProperty(PhpVariable.Copy(Module.boolToVs(context, Operators.GetObjectFieldDirect(this, Activo, "Activo", TypeDesc, false)), CopyReason.ReturnedByCopy), ref xmlVS, "Activo", TypeDesc, context);

        }

        return xmlVS;
    }

    /// <summary>
    /// Registers seven methods and the three public properties, each property backed by its Read
    /// and Write accessor pair below.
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
        typeDesc.AddProperty("Nombre", PhpMemberAttributes.Public, new GetterDelegate(ReadNombre), new SetterDelegate(WriteNombre));
        typeDesc.AddProperty("Activo", PhpMemberAttributes.Public, new GetterDelegate(ReadActivo), new SetterDelegate(WriteActivo));
    }

    /// <summary>
    /// Property getter: returns the PhpReference holder itself, not the value inside it; ReadNombre
    /// and ReadActivo work the same way.
    /// </summary>
    internal static object ReadId(object instance)
    {
        return ((fabricanteDtoPHP)instance).Id;
    }

    /// <summary>
    /// Setter replaces the whole holder, so any value that is not a PhpReference makes the cast
    /// throw InvalidCastException.
    /// </summary>
    internal static void WriteId(object instance, object value)
    {
        ((fabricanteDtoPHP)instance).Id = (PhpReference)value;
    }

    internal static object ReadNombre(object instance)
    {
        return ((fabricanteDtoPHP)instance).Nombre;
    }

    /// <summary>
    /// Same holder replacement and cast rule as WriteId, applied to Nombre.
    /// </summary>
    internal static void WriteNombre(object instance, object value)
    {
        ((fabricanteDtoPHP)instance).Nombre = (PhpReference)value;
    }

    internal static object ReadActivo(object instance)
    {
        return ((fabricanteDtoPHP)instance).Activo;
    }

    /// <summary>
    /// Same holder replacement and cast rule as WriteId, applied to Activo.
    /// </summary>
    internal static void WriteActivo(object instance, object value)
    {
        ((fabricanteDtoPHP)instance).Activo = (PhpReference)value;
    }
}
