/*
 * Defines impuestoDtoPHP, a data object extending objetoDtoPHP with four public PHP fields, Id,
 * Descripcion, Activo and Porcentaje, each held in its own PhpReference cell. loadXmlVS fills all
 * four from an input value, getting each through an ImpuestoDtoBinders call site and coercing it
 * to integer, string, the Module.boolFromVs result or double. toXmlVS goes the other way: it
 * writes each non-empty field onto the given object as a property, with the matching coercion, and
 * returns that object. getId, setId and two methods that return fixed strings override members of
 * the base class. As in the other PHP-visible classes, every method has a static stack stub and a
 * virtual instance overload, and __PopulateTypeDesc registers the methods and field accessors on
 * the descriptor the static constructor builds.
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
public class impuestoDtoPHP : objetoDtoPHP {
    /// <summary>
    /// Set to an integer by loadXmlVS, but setId stores its argument unconverted, so the kind of
    /// value here depends on which path wrote it last.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PhpReference Id;

    /// <summary>
    /// Filled by loadXmlVS through PHP.Core.Convert.ObjectToString.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PhpReference Descripcion;

    /// <summary>
    /// Filled from Module.boolFromVs on load and written back through Module.boolToVs, so the two
    /// helpers define the value's form in each direction.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PhpReference Activo;

    /// <summary>
    /// Filled through ObjectToDouble on load; for example an input of "16.5" becomes 16.5.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PhpReference Porcentaje;

    /// <summary>
    /// Set once by the static constructor; passed as the type context on every field read and write
    /// below.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static readonly Reflection.PhpTypeDesc /*!*/ PhpTypeDescriptor;

    [SpecialName]
    public static object __construct(object /*!*/ instance, PhpStack/*!*/ stack) {
        stack.CalleeName = "__construct";
        impuestoDtoPHP @this = (impuestoDtoPHP)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return @this.__construct(context);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object /*!*/ __construct(ScriptContext /*!*/ context) {
        return null;
    }

    [SpecialName]
    public static object getId(object /*!*/ instance, PhpStack/*!*/ stack) {
        stack.CalleeName = "getId";
        impuestoDtoPHP @this = (impuestoDtoPHP)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return @this.getId(context);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object /*!*/ getId(ScriptContext /*!*/ context) {
        // Returns the value read from Id with the final argument false, not the reference cell.
        return Operators.GetObjectFieldDirect((DObject)this, this.Id, "Id", (Reflection.DTypeDesc)PhpTypeDescriptor, false);
    }

    [SpecialName]
    public static object setId(object /*!*/ instance, PhpStack/*!*/ stack) {
        stack.CalleeName = "setId";
        impuestoDtoPHP @this = (impuestoDtoPHP)instance;
        ScriptContext context = stack.Context;
        object arg0 = stack.PeekValue(1);
        stack.RemoveFrame();
        return @this.setId(context, arg0);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object /*!*/ setId(ScriptContext /*!*/ context, object /*!*/ id) {
        // The id is stored as given, with no coercion: setId("7") leaves the string "7" in Id,
        // while loadXmlVS would store the integer 7.
        id = PhpVariable.Copy(id, CopyReason.PassedByCopy);
        Operators.SetObjectFieldDirect((object)PhpVariable.Copy(id, CopyReason.Assigned), (DObject)this, this.Id, "Id", (Reflection.DTypeDesc)PhpTypeDescriptor);
        return null;
    }

    [SpecialName]
    public static object getNodoLista(object /*!*/ instance, PhpStack/*!*/ stack) {
        stack.CalleeName = "getNodoLista";
        impuestoDtoPHP @this = (impuestoDtoPHP)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return @this.getNodoLista(context);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object /*!*/ getNodoLista(ScriptContext /*!*/ context) {
        // Fixed string, independent of object state.
        return "ArrayOfImpuestoDtoPHP";
    }

    [SpecialName]
    public static object getNodoObjeto(object /*!*/ instance, PhpStack/*!*/ stack) {
        stack.CalleeName = "getNodoObjeto";
        impuestoDtoPHP @this = (impuestoDtoPHP)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return @this.getNodoObjeto(context);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object /*!*/ getNodoObjeto(ScriptContext /*!*/ context) {
        // Fixed string equal to the class name.
        return "impuestoDtoPHP";
    }

    [SpecialName]
    public static object loadXmlVS(object /*!*/ instance, PhpStack/*!*/ stack) {
        stack.CalleeName = "loadXmlVS";
        impuestoDtoPHP @this = (impuestoDtoPHP)instance;
        ScriptContext context = stack.Context;
        object arg0 = stack.PeekValue(1);
        stack.RemoveFrame();
        return @this.loadXmlVS(context, arg0);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object /*!*/ loadXmlVS(ScriptContext /*!*/ context, object /*!*/ xml) {
        xml = PhpVariable.Copy(xml, CopyReason.PassedByCopy);
        //Campo int Id
        Operators.SetObjectFieldDirect((object)PHP.Core.Convert.ObjectToInteger(ImpuestoDtoBinders.IdSite.Target(ImpuestoDtoBinders.IdSite, xml)), (DObject)this, this.Id, "Id", (Reflection.DTypeDesc)PhpTypeDescriptor);
        //String Descripcion
        Operators.SetObjectFieldDirect((object)PHP.Core.Convert.ObjectToString(ImpuestoDtoBinders.DescriptionSite.Target(ImpuestoDtoBinders.DescriptionSite, xml)), (DObject)this, this.Descripcion, "Descripcion", (Reflection.DTypeDesc)PhpTypeDescriptor);
        //Boolean Activo
        Operators.SetObjectFieldDirect((object)PhpVariable.Copy(Module.boolFromVs(context, ImpuestoDtoBinders.ActiveSite.Target(ImpuestoDtoBinders.ActiveSite, xml)), CopyReason.ReturnedByCopy), (DObject)this, this.Activo, "Activo", (Reflection.DTypeDesc)PhpTypeDescriptor);
        //Double Porcentaje
        Operators.SetObjectFieldDirect((object)PHP.Core.Convert.ObjectToDouble(ImpuestoDtoBinders.PercentageSite.Target(ImpuestoDtoBinders.PercentageSite, xml)), (DObject)this, this.Porcentaje, "Porcentaje", (Reflection.DTypeDesc)PhpTypeDescriptor);
        return null;
    }

    [SpecialName]
    public static object toXmlVS(object /*!*/ instance, PhpStack/*!*/ stack) {
        stack.CalleeName = "toXmlVS";
        impuestoDtoPHP @this = (impuestoDtoPHP)instance;
        ScriptContext context = stack.Context;
        object arg0 = stack.PeekValue(1);
        stack.RemoveFrame();
        return @this.toXmlVS(context, arg0);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object /*!*/ toXmlVS(ScriptContext /*!*/ context, object /*!*/ xmlVS) {
        xmlVS = PhpVariable.Copy(xmlVS, CopyReason.PassedByCopy);
        //Campo int Id
        if (!PhpVariable.IsEmpty((object)Operators.GetObjectFieldDirect((DObject)this, this.Id, "Id", (Reflection.DTypeDesc)PhpTypeDescriptor, true))) { Operators.SetProperty((object)PHP.Core.Convert.ObjectToInteger((object)Operators.GetObjectFieldDirect((DObject)this, this.Id, "Id", (Reflection.DTypeDesc)PhpTypeDescriptor, false)), ref xmlVS, "Id", (Reflection.DTypeDesc)PhpTypeDescriptor, context); }
        //String Descripcion
        if (!PhpVariable.IsEmpty((object)Operators.GetObjectFieldDirect((DObject)this, this.Descripcion, "Descripcion", (Reflection.DTypeDesc)PhpTypeDescriptor, true))) { Operators.SetProperty((object)PHP.Core.Convert.ObjectToString((object)Operators.GetObjectFieldDirect((DObject)this, this.Descripcion, "Descripcion", (Reflection.DTypeDesc)PhpTypeDescriptor, false)), ref xmlVS, "Descripcion", (Reflection.DTypeDesc)PhpTypeDescriptor, context); }
        //Boolean Activo
        if (!PhpVariable.IsEmpty((object)Operators.GetObjectFieldDirect((DObject)this, this.Activo, "Activo", (Reflection.DTypeDesc)PhpTypeDescriptor, true))) { Operators.SetProperty((object)PhpVariable.Copy(Module.boolToVs(context, (object)Operators.GetObjectFieldDirect((DObject)this, this.Activo, "Activo", (Reflection.DTypeDesc)PhpTypeDescriptor, false)), CopyReason.ReturnedByCopy), ref xmlVS, "Activo", (Reflection.DTypeDesc)PhpTypeDescriptor, context); }
        //Double Porcentaje
        if (!PhpVariable.IsEmpty((object)Operators.GetObjectFieldDirect((DObject)this, this.Porcentaje, "Porcentaje", (Reflection.DTypeDesc)PhpTypeDescriptor, true))) { Operators.SetProperty((object)PHP.Core.Convert.ObjectToDouble((object)Operators.GetObjectFieldDirect((DObject)this, this.Porcentaje, "Porcentaje", (Reflection.DTypeDesc)PhpTypeDescriptor, false)), ref xmlVS, "Porcentaje", (Reflection.DTypeDesc)PhpTypeDescriptor, context); }
        // Returns the local variable that each SetProperty call received by ref, so the result
        // carries every property set above.
        return xmlVS;
    }

    /// <summary>
    /// Builds the descriptor once from the type handle before any instance or static member use.
    /// </summary>
    static impuestoDtoPHP() {
        PhpTypeDescriptor = Reflection.PhpTypeDesc.Create(typeof(impuestoDtoPHP).TypeHandle);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public new static void __InitializeStaticFields(ScriptContext/*!*/ context) {
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public impuestoDtoPHP(ScriptContext/*!*/ context, bool newInstance) : base(context, newInstance) {
        if (GetType() == typeof(impuestoDtoPHP)) this.typeDesc = PhpTypeDescriptor;
        InitializeFields(context);
        __InitializeStaticFields(context);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public impuestoDtoPHP(ScriptContext/*!*/ context, PHP.Core.Reflection.DTypeDesc caller) : this(context, true) {
        __construct(this, context.Stack);
    }

    /// <summary>
    /// Deserialization path runs only the static-field initializer; InitializeFields and
    /// __construct are not called here.
    /// </summary>
    protected impuestoDtoPHP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        __InitializeStaticFields(ScriptContext.CurrentContext);
    }

    private void InitializeFields(ScriptContext/*!*/ context) {
        // Each instance gets fresh PhpSmartReference cells, so two objects never share a field
        // cell.
        this.Id = new PhpSmartReference();
        this.Descripcion = new PhpSmartReference();
        this.Activo = new PhpSmartReference();
        this.Porcentaje = new PhpSmartReference();
    }

    /// <summary>
    /// Registers seven methods and four public properties under the names PHP code uses; the
    /// accessors hand out the reference cells themselves.
    /// </summary>
    private static void __PopulateTypeDesc(PhpTypeDesc desc) {
        desc.AddMethod("__construct", Reflection.PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
        desc.AddMethod("getId", Reflection.PhpMemberAttributes.Public, new RoutineDelegate(getId));
        desc.AddMethod("setId", Reflection.PhpMemberAttributes.Public, new RoutineDelegate(setId));
        desc.AddMethod("getNodoLista", Reflection.PhpMemberAttributes.Public, new RoutineDelegate(getNodoLista));
        desc.AddMethod("getNodoObjeto", Reflection.PhpMemberAttributes.Public, new RoutineDelegate(getNodoObjeto));
        desc.AddMethod("loadXmlVS", Reflection.PhpMemberAttributes.Public, new RoutineDelegate(loadXmlVS));
        desc.AddMethod("toXmlVS", Reflection.PhpMemberAttributes.Public, new RoutineDelegate(toXmlVS));

        desc.AddProperty("Id", Reflection.PhpMemberAttributes.Public, new GetterDelegate(ReadId), new SetterDelegate(WriteId));

        desc.AddProperty("Descripcion", Reflection.PhpMemberAttributes.Public, new GetterDelegate(ReadDescripcion), new SetterDelegate(WriteDescripcion));

        desc.AddProperty("Activo", Reflection.PhpMemberAttributes.Public, new GetterDelegate(ReadActivo), new SetterDelegate(WriteActivo));

        desc.AddProperty("Porcentaje", Reflection.PhpMemberAttributes.Public, new GetterDelegate(ReadPorcentaje), new SetterDelegate(WritePorcentaje));
    }

    /// <summary>
    /// Returns the PhpReference cell for Id, not its value; the other Read accessors below do the
    /// same for their fields.
    /// </summary>
    internal static object ReadId(object instance) {
        return ((impuestoDtoPHP)instance).Id;
    }

    /// <summary>
    /// Casts to PhpReference, so a non-null value of another type raises InvalidCastException; the
    /// other Write accessors below behave the same.
    /// </summary>
    internal static void WriteId(object instance, object value) {
        ((impuestoDtoPHP)instance).Id = (PhpReference)value;
    }

    internal static object ReadDescripcion(object instance) {
        return ((impuestoDtoPHP)instance).Descripcion;
    }

    internal static void WriteDescripcion(object instance, object value) {
        ((impuestoDtoPHP)instance).Descripcion = (PhpReference)value;
    }

    internal static object ReadActivo(object instance) {
        return ((impuestoDtoPHP)instance).Activo;
    }

    internal static void WriteActivo(object instance, object value) {
        ((impuestoDtoPHP)instance).Activo = (PhpReference)value;
    }

    internal static object ReadPorcentaje(object instance) {
        return ((impuestoDtoPHP)instance).Porcentaje;
    }

    internal static void WritePorcentaje(object instance, object value) {
        ((impuestoDtoPHP)instance).Porcentaje = (PhpReference)value;
    }
}
