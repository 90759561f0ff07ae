/*
 * Models a warehouse record that travels as XML between a client and the server, with four
 * declared fields (Id, Nombre, Referencia, IdDireccion) plus the two ticket text fields named in
 * Campos. Each PHP-callable method has two forms: a static wrapper that takes its arguments from
 * the PhpStack and an instance overload that does the work. loadXmlVS fills the declared fields
 * from a parsed XML object and then lets objetoDtoPHP.loadXmlVS fill the Campos fields. toXmlVS
 * writes the declared fields into xmlVS and then passes it to objetoDtoPHP.toXmlVS for the Campos
 * fields. The static type descriptor is the class context for every field read and write.
 */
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

///<summary>Representa la estructura de los datos de Almacen.</summary>
///<package>tpv.negocio.clases</package>
[ImplementsType()]
[Serializable]
public class almacenDtoPHP : objetoDtoPHP {
    ///<summary>Almacena los datos del campo Id.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PhpReference Id;
    ///<summary>Almacena los datos del campo Nombre.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PhpReference Nombre;
    ///<summary>Almacena los datos del campo Referencia.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PhpReference Referencia;
    ///<summary>Almacena los datos del campo Direccion.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PhpReference IdDireccion;

    //
    // methods
    //

    ///<summary>Constructor de la clase.</summary>
    [SpecialName]
    public static object __construct(object instance, PhpStack stack) {
        // Every static wrapper follows this order: name the callee, read the context and any
        // arguments, remove the frame, then call the virtual overload.
        stack.CalleeName = "__construct";
        almacenDtoPHP _this = (almacenDtoPHP)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return _this.__construct(context); }
    ///<summary>Constructor de la clase.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object __construct(ScriptContext context) {
        // Has nothing to set up, because InitSurrogateFields has already created the four field
        // slots.
        return null; }

    ///<summary>Devuelve el parámetro almacenado en el campo Id.</summary>
    ///<returns>Valor del campo.</returns>
    [SpecialName]
    public static object getId(object instance, PhpStack stack) {
        stack.CalleeName = "getId";
        almacenDtoPHP _this = (almacenDtoPHP)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return _this.getId(context); }
    ///<summary>Devuelve el parámetro almacenado en el campo Id.</summary>
    ///<returns>Valor del campo.</returns>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object getId(ScriptContext context) {
        // Reads the Id slot without the quiet flag, unlike the emptiness checks in toXmlVS, which
        // read it quietly.
        return op.GetObjectFieldDirect(this, this.Id, "Id", AlmacenDtoTypeDesc, false); }
    ///<summary>Almacena el parámetro en el campo Id.</summary>
    ///<param name="id">Valor del campo.</param>
    [SpecialName]
    public static object setId(object instance, PhpStack stack) {
        stack.CalleeName = "setId";
        almacenDtoPHP _this = (almacenDtoPHP)instance;
        ScriptContext context = stack.Context;
        // Argument 1 is read before RemoveFrame, because removing the frame discards its
        // arguments.
        object id = stack.PeekValue(1);
        stack.RemoveFrame();
        return _this.setId(context, id); }
    ///<summary>Almacena el parámetro en el campo Id.</summary>
    ///<param name="id">Valor del campo.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object setId(ScriptContext context, object id) {
        // Copies the argument under PHP assignment rules before it is stored, so the field and the
        // caller's variable are separate PHP values.
        id = PhpVariable.Copy(id, CopyReason.Assigned);
        op.SetObjectFieldDirect((object)PhpVariable.Copy(id, CopyReason.Unknown), this, this.Id, "Id", AlmacenDtoTypeDesc);
        return null; }

    ///<summary>Obtiene el nodo de una lista de XML.</summary>
    [SpecialName]
    public static object getNodoLista(object instance, PhpStack stack) {
        stack.CalleeName = "getNodoLista";
        almacenDtoPHP _this = (almacenDtoPHP)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return _this.getNodoLista(context); }
    ///<summary>Obtiene el nodo de una lista de XML.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object getNodoLista(ScriptContext context) {
        // Gives the same text that objetoDtoPHP.getNodoLista would build from getNodoObjeto:
        // "ArrayOf" plus "almacenDtoPHP" with its first letter capitalised.
        return "ArrayOfAlmacenDtoPHP"; }
    ///<summary>Obtiene el nodo del objeto de un XML.</summary>
    [SpecialName]
    public static object getNodoObjeto(object instance, PhpStack stack) {
        stack.CalleeName = "getNodoObjeto";
        almacenDtoPHP _this = (almacenDtoPHP)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return _this.getNodoObjeto(context); }
    ///<summary>Obtiene el nodo del objeto de un XML.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object getNodoObjeto(ScriptContext context) {
        // This is a fixed string, so a subclass that does not override it still reports
        // "almacenDtoPHP", whereas the base version would return the subclass's type name.
        return "almacenDtoPHP"; }

    /// <summary>The client's fields the first version lacks: the ticket's header and footer.</summary>
    protected override string[] Campos { get { return new[] { "CabeceraTicket:CADENA", "PieTicket:CADENA" }; } }

    ///<summary>Rellena los datos pasados en XML.</summary>
    ///<param name="xml">Datos en XML.</param>
    [SpecialName]
    public static object loadXmlVS(object instance, PhpStack stack) {
        // The xml argument is the parsed object whose child elements are read by the
        // AlmacenDtoPhpSites call sites.
        stack.CalleeName = "loadXmlVS";
        almacenDtoPHP _this = (almacenDtoPHP)instance;
        ScriptContext context = stack.Context;
        object xml = stack.PeekValue(1);
        stack.RemoveFrame();
        return _this.loadXmlVS(context, xml); }
    ///<summary>Rellena los datos pasados en XML.</summary>
    ///<param name="xml">Datos en XML.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object loadXmlVS(ScriptContext context, object xml) {
        xml = PhpVariable.Copy(xml, CopyReason.Assigned);
        // Id, Nombre and Referencia are always assigned, converted with PHP cast rules; a node
        // that is missing or empty ends up as 0 for Id and as an empty string for the two texts.
        op.SetObjectFieldDirect((object)cv.ObjectToInteger(AlmacenDtoPhpSites.IdSite.Target(AlmacenDtoPhpSites.IdSite, xml)), this, this.Id, "Id", AlmacenDtoTypeDesc);
        op.SetObjectFieldDirect((object)cv.ObjectToString(AlmacenDtoPhpSites.NombreSite.Target(AlmacenDtoPhpSites.NombreSite, xml)), this, this.Nombre, "Nombre", AlmacenDtoTypeDesc);
        op.SetObjectFieldDirect((object)cv.ObjectToString(AlmacenDtoPhpSites.ReferenciaSite.Target(AlmacenDtoPhpSites.ReferenciaSite, xml)), this, this.Referencia, "Referencia", AlmacenDtoTypeDesc);
        // IdDireccion is read quietly and assigned only when the value is not PHP-empty; for
        // example "0" or "" leaves the field as it was, which is no value on a new object.
        if (!(PhpVariable.IsEmpty(AlmacenDtoPhpSites.IdDireccionQuietSite.Target(AlmacenDtoPhpSites.IdDireccionQuietSite, xml))))
            op.SetObjectFieldDirect((object)cv.ObjectToInteger(AlmacenDtoPhpSites.IdDireccionSite.Target(AlmacenDtoPhpSites.IdDireccionSite, xml)), this, this.IdDireccion, "IdDireccion", AlmacenDtoTypeDesc);
        // The fields of Campos.
        base.loadXmlVS(context, xml);
        return null; }

    ///<summary>Devuelve los campos necesarios y rellenos para el nodo de un XML.</summary>
    ///<returns>Los datos de un objeto.</returns>
    [SpecialName]
    public static object toXmlVS(object instance, PhpStack stack) {
        stack.CalleeName = "toXmlVS";
        almacenDtoPHP _this = (almacenDtoPHP)instance;
        ScriptContext context = stack.Context;
        object xmlVS = stack.PeekValue(1);
        stack.RemoveFrame();
        return _this.toXmlVS(context, xmlVS); }
    ///<summary>Devuelve los campos necesarios y rellenos para el nodo de un XML.</summary>
    ///<returns>Los datos de un objeto.</returns>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object toXmlVS(ScriptContext context, object xmlVS) {
        // The copy is made before any property is written, so the writes go to the local xmlVS
        // under PHP assignment rules.
        xmlVS = PhpVariable.Copy(xmlVS, CopyReason.Assigned);
        // Each field is written only when it is not PHP-empty, so an Id of 0 or a Nombre of "0" is
        // left out; base.toXmlVS applies a different rule to CADENA fields and keeps "0".
        if (!(PhpVariable.IsEmpty(op.GetObjectFieldDirect(this, this.Id, "Id", AlmacenDtoTypeDesc, true))))
            op.SetProperty((object)cv.ObjectToInteger(op.GetObjectFieldDirect(this, this.Id, "Id", AlmacenDtoTypeDesc, false)), ref xmlVS, "Id", AlmacenDtoTypeDesc, context);
        // Nombre is checked with a quiet read so that an unset field counts as empty and raises no
        // notice, then it is read again and cast to a string for output.
        if (!(PhpVariable.IsEmpty(op.GetObjectFieldDirect(this, this.Nombre, "Nombre", AlmacenDtoTypeDesc, true))))
            op.SetProperty((object)cv.ObjectToString(op.GetObjectFieldDirect(this, this.Nombre, "Nombre", AlmacenDtoTypeDesc, false)), ref xmlVS, "Nombre", AlmacenDtoTypeDesc, context);
        if (!(PhpVariable.IsEmpty(op.GetObjectFieldDirect(this, this.Referencia, "Referencia", AlmacenDtoTypeDesc, true))))
            op.SetProperty((object)cv.ObjectToString(op.GetObjectFieldDirect(this, this.Referencia, "Referencia", AlmacenDtoTypeDesc, false)), ref xmlVS, "Referencia", AlmacenDtoTypeDesc, context);
        // IdDireccion is cast to an integer for output, the same as Id.
        if (!(PhpVariable.IsEmpty(op.GetObjectFieldDirect(this, this.IdDireccion, "IdDireccion", AlmacenDtoTypeDesc, true))))
            op.SetProperty((object)cv.ObjectToInteger(op.GetObjectFieldDirect(this, this.IdDireccion, "IdDireccion", AlmacenDtoTypeDesc, false)), ref xmlVS, "IdDireccion", AlmacenDtoTypeDesc, context);
        // The Campos fields, CabeceraTicket and PieTicket, are handled by the shared base
        // implementation with its type rules.
        base.toXmlVS(context, xmlVS);
        return (object)xmlVS; }
    
    //
    // type methods
    //

    ///<summary>Reference to type descriptor &lt;see cref="PHP.Core.Reflection.PhpTypeDesc"&gt;&lt;see cref="almacenDtoPHP"/&gt;&lt;/see&gt;&lt;/see&gt;.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static readonly PhpTypeDesc/*!*/ AlmacenDtoTypeDesc;
    /// <summary>
    /// Builds the descriptor once for the type; every constructor and field access below depends on
    /// it.
    /// </summary>
    static almacenDtoPHP() {
        AlmacenDtoTypeDesc = PhpTypeDesc.Create(typeof(almacenDtoPHP).TypeHandle);
    }
    /// <summary>
    /// Empty, but every constructor calls it, including the deserialization constructor.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void __InitializeStaticFields(ScriptContext/*!*/ context) {
    }

    //
    // constructors
    //

    [EditorBrowsable(EditorBrowsableState.Never)]
    public almacenDtoPHP(ScriptContext/*!*/ context, bool newInstance) : base(context, newInstance) {
        // The descriptor is set only for the exact type, so a subclass keeps the descriptor its
        // own constructor assigns.
        if (this.GetType() == typeof(almacenDtoPHP))
            this.typeDesc = AlmacenDtoTypeDesc;
        // The base constructor has already created the Campos runtime properties; this call adds
        // the four declared field slots.
        InitSurrogateFields(context);
        __InitializeStaticFields(context);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public almacenDtoPHP(ScriptContext/*!*/ context, PHP.Core.Reflection.DTypeDesc caller) : this(context, true) {
        // Goes through the static wrapper, which runs __construct and removes the caller's frame
        // from context.Stack.
        __construct(this, context.Stack); }
    /// <summary>
    /// Does not call InitSurrogateFields, so the four field slots are not created here.
    /// </summary>
    protected almacenDtoPHP(SerializationInfo/*!*/ info, StreamingContext context) : base(info, context) {
        __InitializeStaticFields(ScriptContext.CurrentContext);
    }

    //
    // surrogate fields
    //

    private void InitSurrogateFields(ScriptContext/*!*/ context) {
        // Each field gets its own PhpSmartReference, which starts with no value, so the direct get
        // and set calls always find a slot.
        Id = new PhpSmartReference();
        Nombre = new PhpSmartReference();
        Referencia = new PhpSmartReference();
        IdDireccion = new PhpSmartReference();
    }

    //
    // type methods and properties
    //

    // PHP.Core.Reflection.PhpTypeDesc
    private static void __PopulateTypeDesc(PhpTypeDesc/*!*/ typeDesc) {
        // methods:
        typeDesc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
        // Registers the PHP-visible names against the static wrappers in this class's descriptor.
        typeDesc.AddMethod("getId", PhpMemberAttributes.Public, new RoutineDelegate(getId));
        typeDesc.AddMethod("setId", PhpMemberAttributes.Public, new RoutineDelegate(setId));
        typeDesc.AddMethod("getNodoLista", PhpMemberAttributes.Public, new RoutineDelegate(getNodoLista));
        typeDesc.AddMethod("getNodoObjeto", PhpMemberAttributes.Public, new RoutineDelegate(getNodoObjeto));
        typeDesc.AddMethod("loadXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(loadXmlVS));
        typeDesc.AddMethod("toXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(toXmlVS));

        // fields:
        typeDesc.AddProperty(@"Id", PhpMemberAttributes.Public, new GetterDelegate(ReadId), new SetterDelegate(WriteId));
        // The fields are public properties, so PHP code can read and assign them directly,
        // bypassing getId and setId.
        typeDesc.AddProperty(@"Nombre", PhpMemberAttributes.Public, new GetterDelegate(ReadNombre), new SetterDelegate(WriteNombre));
        typeDesc.AddProperty(@"Referencia", PhpMemberAttributes.Public, new GetterDelegate(ReadReferencia), new SetterDelegate(WriteReferencia));
        typeDesc.AddProperty(@"IdDireccion", PhpMemberAttributes.Public, new GetterDelegate(ReadIdDireccion), new SetterDelegate(WriteIdDireccion));
    }
    /// <summary>
    /// The getters return the PhpReference slot itself rather than its value, and the setters cast
    /// what they receive to PhpReference, so any other value throws InvalidCastException.
    /// </summary>
    internal static object ReadId(object instance) { return ((almacenDtoPHP)instance).Id; }
    internal static void WriteId(object instance, object value) { ((almacenDtoPHP)instance).Id = (PhpReference)value; }
    internal static object ReadNombre(object instance) { return ((almacenDtoPHP)instance).Nombre; }
    internal static void WriteNombre(object instance, object value) { ((almacenDtoPHP)instance).Nombre = (PhpReference)value; }
    internal static object ReadReferencia(object instance) { return ((almacenDtoPHP)instance).Referencia; }
    internal static void WriteReferencia(object instance, object value) { ((almacenDtoPHP)instance).Referencia = (PhpReference)value; }
    internal static object ReadIdDireccion(object instance) { return ((almacenDtoPHP)instance).IdDireccion; }
    internal static void WriteIdDireccion(object instance, object value) { ((almacenDtoPHP)instance).IdDireccion = (PhpReference)value; }
}
