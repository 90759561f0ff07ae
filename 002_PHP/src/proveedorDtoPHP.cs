/*
 * Holds one provider record, with id, name, active flag and description, as four PHP properties,
 * and converts it to and from an XML-derived object. loadXmlVS reads the Id, Nombre, Activo and
 * Descripcion members of its argument through call sites and stores them as integer, string,
 * converted boolean and string. toXmlVS works in the other direction. It writes only the fields
 * that are not PHP-empty onto the target object and returns that object. getNodoLista and
 * getNodoObjeto return fixed node names. The other members override base-class methods and are
 * registered with the PHP runtime in __PopulateTypeDesc.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using PHP.Core;
using PHP.Core.Reflection;

#pragma warning disable 220

[Serializable()]
[ImplementsType]
public class proveedorDtoPHP : objetoDtoPHP {
  /// <summary>Holds value of <c>$id</c>.</summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public PhpReference Id;

  /// <summary>Holds value of <c>$nombre</c>.</summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public PhpReference Nombre;

  /// <summary>Holds value of <c>$activo</c>.</summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public PhpReference Activo;

  /// <summary>Holds value of <c>$descripcion</c>.</summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public PhpReference Descripcion;

  /// <summary>Reflection information about this type.</summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static readonly PhpTypeDesc/*!*/ TypeDescriptor;


  /// <summary>
  /// Stack-based entry point. It records the callee name, takes the context, drops the frame and
  /// calls the instance overload; every static stub in this class does the same.
  /// </summary>
  [SpecialName]
  public static object __construct(object/*!*/ instance, PhpStack/*!*/ stack) {
    stack.CalleeName = "__construct";
    proveedorDtoPHP obj = (proveedorDtoPHP)instance;   
    ScriptContext ms = stack.Context;
    stack.RemoveFrame();
    return obj.__construct(ms);
  }

  /// <summary>
  /// The override does nothing and returns null, so a new instance keeps the empty references
  /// created by InitializeFields.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public override object __construct(ScriptContext/*!*/ context) 
  {
  return null;
  }

  [SpecialName]
  public static object getId(object/*!*/ instance, PhpStack/*!*/ stack) {
    stack.CalleeName = "getId";
    proveedorDtoPHP obj = (proveedorDtoPHP)instance;
    ScriptContext ms = stack.Context;
    stack.RemoveFrame();
    return obj.getId(ms);
  }

  /// <summary>
  /// Returns the current value of the Id property as read through the runtime field accessor.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public override object getId(ScriptContext/*!*/ context) 
  {
  return Operators.GetObjectFieldDirect(this, Id, "Id", TypeDescriptor, false);
  }

  [SpecialName]
  public static object setId(object/*!*/ instance, PhpStack/*!*/ stack) {
    stack.CalleeName = "setId";
    proveedorDtoPHP obj = (proveedorDtoPHP)instance;   
    ScriptContext ms = stack.Context;
    object id = stack.PeekValue(1);
    stack.RemoveFrame();
    return obj.setId(ms, id);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public override object setId(ScriptContext/*!*/ context, object id) 
  {
  // The parameter is copied once on entry, as PHP does for by-value arguments, and copied again on
  // assignment. The caller's value and the stored Id therefore never share mutable data such as an
  // array.
  id = PhpVariable.Copy(id, CopyReason.PassedByCopy);
  
  Operators.SetObjectFieldDirect(PhpVariable.Copy(id ,CopyReason.Assigned), this, Id, "Id", TypeDescriptor);
  return null;
  }

  [SpecialName]
  public static object getNodoLista(object/*!*/ instance, PhpStack/*!*/ stack) {
    stack.CalleeName = "getNodoLista";
    proveedorDtoPHP obj = (proveedorDtoPHP)instance;
    ScriptContext ms = stack.Context;
    stack.RemoveFrame();
    return obj.getNodoLista(ms);
  }

  /// <summary>
  /// Returns the fixed list node name "ArrayOfProveedorDtoPHP"; the instance state is not
  /// consulted.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public override object getNodoLista(ScriptContext/*!*/ context) 
  {
  
  return "ArrayOfProveedorDtoPHP";
  }

  [SpecialName]
  public static object getNodoObjeto(object/*!*/ instance, PhpStack/*!*/ stack) {
    stack.CalleeName = "getNodoObjeto";
    proveedorDtoPHP obj = (proveedorDtoPHP)instance;
    ScriptContext ms = stack.Context;
    stack.RemoveFrame();
    return obj.getNodoObjeto(ms);
  }

  /// <summary>
  /// Returns the fixed name of a single record's node, "proveedorDtoPHP".
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public override object getNodoObjeto(ScriptContext/*!*/ context) 
  {
  
  return "proveedorDtoPHP";
  }

  [SpecialName]
  public static object loadXmlVS(object/*!*/ instance, PhpStack/*!*/ stack) {
    stack.CalleeName = "loadXmlVS";
    proveedorDtoPHP obj = (proveedorDtoPHP)instance;   
    ScriptContext ms = stack.Context;
    object xml = stack.PeekValue(1);
    stack.RemoveFrame();
    return obj.loadXmlVS(ms, xml);
  }

  /// <summary>
  /// Overwrites all four fields from the members of xml, converting each one. The Id is converted
  /// with PHP integer rules and the name and description with string rules. The active flag goes
  /// through Module.boolFromVs.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public override object loadXmlVS(ScriptContext/*!*/ context, object xml) 
  {
  xml = PhpVariable.Copy(xml, CopyReason.PassedByCopy);
  
  // Integer conversion follows PHP rules: an Id of "7" is stored as 7, and a non-numeric value
  // such as "abc" becomes 0.
  Operators.SetObjectFieldDirect(PHP.Core.Convert.ObjectToInteger(ProveedorDtoCallSites.IdRead.Target(ProveedorDtoCallSites.IdRead, xml)), this, Id, "Id", TypeDescriptor);
  Operators.SetObjectFieldDirect(PHP.Core.Convert.ObjectToString(ProveedorDtoCallSites.NombreRead.Target(ProveedorDtoCallSites.NombreRead, xml)), this, Nombre, "Nombre", TypeDescriptor);
  // Activo is converted by Module.boolFromVs, and a copy of the result is stored.
  Operators.SetObjectFieldDirect(PhpVariable.Copy(Module.boolFromVs(context, ProveedorDtoCallSites.ActivoRead.Target(ProveedorDtoCallSites.ActivoRead, xml)) ,CopyReason.ReturnedByCopy), this, Activo, "Activo", TypeDescriptor);
  Operators.SetObjectFieldDirect(PHP.Core.Convert.ObjectToString(ProveedorDtoCallSites.DescripcionRead.Target(ProveedorDtoCallSites.DescripcionRead, xml)), this, Descripcion, "Descripcion", TypeDescriptor);
  return null;
  }

  [SpecialName]
  public static object toXmlVS(object/*!*/ instance, PhpStack/*!*/ stack) {
    stack.CalleeName = "toXmlVS";
    proveedorDtoPHP obj = (proveedorDtoPHP)instance;   
    ScriptContext ms = stack.Context;
    object xmlVS = stack.PeekValue(1);
    stack.RemoveFrame();
    return obj.toXmlVS(ms, xmlVS);
  }

  /// <summary>
  /// Copies each non-empty field onto xmlVS as a property of the same name, applying the conversion
  /// that matches loadXmlVS. It returns xmlVS, which SetProperty may have replaced through its ref
  /// parameter.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public override object toXmlVS(ScriptContext/*!*/ context, object xmlVS) 
  {
  xmlVS = PhpVariable.Copy(xmlVS, CopyReason.PassedByCopy);
  
  // Emptiness follows PHP empty() rules, so an Id of 0 is treated as empty and not written. An Id
  // of 5 becomes the integer property Id = 5.
  if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Id, "Id", TypeDescriptor, true))) Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, Id, "Id", TypeDescriptor, false)), ref xmlVS, "Id", TypeDescriptor, context);
  if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Nombre, "Nombre", TypeDescriptor, true))) Operators.SetProperty(PHP.Core.Convert.ObjectToString(Operators.GetObjectFieldDirect(this, Nombre, "Nombre", TypeDescriptor, false)), ref xmlVS, "Nombre", TypeDescriptor, context);
  // If Activo holds false, it counts as empty, so no Activo property is written. Only a non-empty
  // value is passed through Module.boolToVs.
  if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Activo, "Activo", TypeDescriptor, true))) Operators.SetProperty(PhpVariable.Copy(Module.boolToVs(context, Operators.GetObjectFieldDirect(this, Activo, "Activo", TypeDescriptor, false)) ,CopyReason.ReturnedByCopy), ref xmlVS, "Activo", TypeDescriptor, context);
  if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Descripcion, "Descripcion", TypeDescriptor, true))) Operators.SetProperty(PHP.Core.Convert.ObjectToString(Operators.GetObjectFieldDirect(this, Descripcion, "Descripcion", TypeDescriptor, false)), ref xmlVS, "Descripcion", TypeDescriptor, context);
  // Fields that were empty leave any existing property of xmlVS unchanged.
  return xmlVS;
  }

	/// <summary>Initializes reflection information for this type.</summary>
  static proveedorDtoPHP() { TypeDescriptor = PhpTypeDesc.Create(typeof(proveedorDtoPHP).TypeHandle); }

  /// <summary>
  /// This method is automatically called from script context constructor to initialize static fields of PHP classes.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static void __InitializeStaticFields(ScriptContext/*!*/ context) { }

  /// <summary>
  /// New instance constructor called from <c>new</c> operator, constructor invocation, <c>clone</c>, and deserialization.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public proveedorDtoPHP(ScriptContext/*!*/ context, bool newInstance) : base (context, newInstance) {
    // The descriptor is assigned only for the exact type, so a derived class is not given this
    // class's descriptor.
    if (GetType() == typeof(proveedorDtoPHP)) typeDesc = TypeDescriptor;
    InitializeFields(context);
    __InitializeStaticFields(context);

  }

  /// <summary>
  /// Constructor called from object constructor invocation (in user code).
  /// </summary>
  /// <param name="context">Current script context.</param>
  /// <param name="caller">A type invoking constructor invocation. Used to distinguish classes with the same name.</param>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public proveedorDtoPHP(ScriptContext/*!*/ context, DTypeDesc caller) : this(context, true) { __construct(this, context.Stack); }

  /// <summary>
  /// Constructor called from deserialization.
  /// </summary>
  /// <param name="info">Serialization info passed in by the formatter.</param>
  /// <param name="context">Streaming context passed in by the formatter.</param>
  protected proveedorDtoPHP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
    base(info, context) { __InitializeStaticFields(ScriptContext.CurrentContext); }

  /// <summary>
  /// Initializes fields at construction or deserialization.
  /// </summary>
  private void InitializeFields(ScriptContext/*!*/ context) {
    // Each property gets its own empty smart reference, so the fields exist before __construct or
    // loadXmlVS writes to them.
    Id=new PhpSmartReference();
    Nombre=new PhpSmartReference();
    Activo=new PhpSmartReference();
    Descripcion=new PhpSmartReference();
  }

  /// <summary>
  /// Populates type descriptor with routine and property information.
  /// </summary>
  private static void __PopulateTypeDesc(PhpTypeDesc/*!*/ desc) {
    // Registers the stubs for the constructor and six public methods by their PHP names.
    desc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
    desc.AddMethod("getId", PhpMemberAttributes.Public, new RoutineDelegate(getId));
    desc.AddMethod("setId", PhpMemberAttributes.Public, new RoutineDelegate(setId));
    desc.AddMethod("getNodoLista", PhpMemberAttributes.Public, new RoutineDelegate(getNodoLista));
    desc.AddMethod("getNodoObjeto", PhpMemberAttributes.Public, new RoutineDelegate(getNodoObjeto));
    desc.AddMethod("loadXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(loadXmlVS));
    desc.AddMethod("toXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(toXmlVS));
    // All four data fields are exposed as public PHP properties, each through its own getter and
    // setter pair below.
    desc.AddProperty("Id", PhpMemberAttributes.Public, new GetterDelegate(ReadId), new SetterDelegate(WriteId));
        desc.AddProperty("Nombre", PhpMemberAttributes.Public, new GetterDelegate(ReadNombre), new SetterDelegate(WriteNombre));
        desc.AddProperty("Activo", PhpMemberAttributes.Public, new GetterDelegate(ReadActivo), new SetterDelegate(WriteActivo));
        desc.AddProperty("Descripcion", PhpMemberAttributes.Public, new GetterDelegate(ReadDescripcion), new SetterDelegate(WriteDescripcion));
  }

  #region Properties

  internal static object ReadId(object/*!*/ instance) { return ((proveedorDtoPHP)instance).Id; }
  /// <summary>
  /// Each setter casts the incoming value to PhpReference, so a value of any other type throws
  /// InvalidCastException.
  /// </summary>
  internal static void WriteId(object/*!*/ instance, object/*!*/ value) { ((proveedorDtoPHP)instance).Id = (PhpReference)value; }

        internal static object ReadNombre(object/*!*/ instance) { return ((proveedorDtoPHP)instance).Nombre; }
        internal static void WriteNombre(object/*!*/ instance, object/*!*/ value) { ((proveedorDtoPHP)instance).Nombre = (PhpReference)value; }

        internal static object ReadActivo(object/*!*/ instance) { return ((proveedorDtoPHP)instance).Activo; }
        internal static void WriteActivo(object/*!*/ instance, object/*!*/ value) { ((proveedorDtoPHP)instance).Activo = (PhpReference)value; }

        internal static object ReadDescripcion(object/*!*/ instance) { return ((proveedorDtoPHP)instance).Descripcion; }
        internal static void WriteDescripcion(object/*!*/ instance, object/*!*/ value) { ((proveedorDtoPHP)instance).Descripcion = (PhpReference)value; }

#endregion

}
