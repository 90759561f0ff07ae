/*
 * Wraps a data-access object so that PHP callers can list, search, create, update and delete
 * provider records. The object is fetched from DaoFactory.getDao once, by __construct, and is kept
 * in the private dao reference. Each public method takes a proveedorDtoPHP argument, copies it and
 * type-checks it. It then forwards the argument by reference to a dynamic call site that invokes
 * the matching operation on dao. Each PHP-visible method comes as a pair: a static stub that
 * unpacks the PhpStack frame and calls an instance overload that does the work. The stubs are
 * registered by name in __PopulateTypeDesc.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using PHP.Core;
using PHP.Core.Reflection;

#pragma warning disable 220

[Serializable()]
[ImplementsType]
public class ProveedoresBean : PhpObject {
  /// <summary>Holds value of <c>$dao</c>.</summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  private PhpReference dao;

  /// <summary>Reflection information about this type.</summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static readonly PhpTypeDesc/*!*/ TypeDescriptor;


  /// <summary>
  /// Stack-based entry point used for dynamic PHP calls. It records the callee name, takes the
  /// script context from the stack and removes the frame before delegating to the instance
  /// overload. Every other static stub in this class follows the same sequence.
  /// </summary>
  [SpecialName]
  public static object __construct(object/*!*/ instance, PhpStack/*!*/ stack) {
    stack.CalleeName = "__construct";
    ProveedoresBean obj = (ProveedoresBean)instance;   
    ScriptContext ms = stack.Context;
    stack.RemoveFrame();
    return obj.__construct(ms);
  }

  /// <summary>
  /// Asks DaoFactory for the DAO registered under "proveedorDto" and stores a copy of it in dao.
  /// Every other method reads dao, so they all depend on this having run first. The (context,
  /// caller) constructor runs it automatically.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public virtual object __construct(ScriptContext/*!*/ context) 
  {
  
  Operators.SetObjectFieldDirect(PhpVariable.Copy(DaoFactory.getDao(context, "proveedorDto") ,CopyReason.ReturnedByCopy), this, dao, "dao", TypeDescriptor);
  return null;
  }

  [SpecialName]
  public static object getDtoPHP(object/*!*/ instance, PhpStack/*!*/ stack) {
    stack.CalleeName = "getDtoPHP";
    ProveedoresBean obj = (ProveedoresBean)instance;
    ScriptContext ms = stack.Context;
    stack.RemoveFrame();
    return obj.getDtoPHP(ms);
  }

  /// <summary>
  /// Reads the dao field and calls the DAO's DTO accessor through GetDtoCallSite, returning
  /// whatever that call returns.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public virtual object getDtoPHP(ScriptContext/*!*/ context) 
  {
  return ProveedoresCallSites.GetDtoCallSite.Target(ProveedoresCallSites.GetDtoCallSite, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), context);
  }

  [SpecialName]
  public static object listar(object/*!*/ instance, PhpStack/*!*/ stack) {
    stack.CalleeName = "listar";
    ProveedoresBean obj = (ProveedoresBean)instance;   
    ScriptContext ms = stack.Context;
    // The argument is peeked at position 1 before RemoveFrame, because the frame that holds the
    // argument is gone once it has been removed.
    object DtoPHP = stack.PeekValue(1);
    stack.RemoveFrame();
    return obj.listar(ms, DtoPHP);
  }

  /// <summary>
  /// Copies the argument with PHP pass-by-value semantics and reports an invalid-argument-type
  /// error when it is not a proveedorDtoPHP. It then wraps it in a PhpReference and passes it to
  /// the DAO through BuscarCallSite.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public virtual object listar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554512)] object DtoPHP) {
  DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
  if (!(DtoPHP is proveedorDtoPHP)) PhpException.InvalidArgumentType("DtoPHP","proveedorDtoPHP");
  
  object value;
  
  // The call site takes a PhpReference, so the local copy is boxed into a fresh reference; changes
  // the DAO makes through it reach only this copy.
  PhpReference DtoPHP_0 = new PhpReference(DtoPHP);
  value = ProveedoresCallSites.BuscarCallSite.Target(ProveedoresCallSites.BuscarCallSite, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), context, DtoPHP_0);
  return value;
  }

  [SpecialName]
  public static object buscar(object/*!*/ instance, PhpStack/*!*/ stack) {
    stack.CalleeName = "buscar";
    ProveedoresBean obj = (ProveedoresBean)instance;   
    ScriptContext ms = stack.Context;
    object DtoPHP = stack.PeekValue(1);
    stack.RemoveFrame();
    return obj.buscar(ms, DtoPHP);
  }

  /// <summary>
  /// Runs the same copy, type-check and wrap steps as listar, then dispatches to the DAO through
  /// BuscarAltCallSite.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public virtual object buscar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554512)] object DtoPHP) {
  DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
  if (!(DtoPHP is proveedorDtoPHP)) PhpException.InvalidArgumentType("DtoPHP","proveedorDtoPHP");
  
  object value;
  
  PhpReference DtoPHP_0 = new PhpReference(DtoPHP);
  value = ProveedoresCallSites.BuscarAltCallSite.Target(ProveedoresCallSites.BuscarAltCallSite, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), context, DtoPHP_0);
  return value;
  }

  [SpecialName]
  public static object nuevo(object/*!*/ instance, PhpStack/*!*/ stack) {
    stack.CalleeName = "nuevo";
    ProveedoresBean obj = (ProveedoresBean)instance;   
    ScriptContext ms = stack.Context;
    object DtoPHP = stack.PeekValue(1);
    stack.RemoveFrame();
    return obj.nuevo(ms, DtoPHP);
  }

  /// <summary>
  /// Runs the same validation and wrapping as listar, then hands the DTO to the DAO through
  /// NuevoCallSite and returns that call's result.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public virtual object nuevo(ScriptContext/*!*/ context, [DTypeSpec(3, 33554512)] object DtoPHP) {
  DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
  if (!(DtoPHP is proveedorDtoPHP)) PhpException.InvalidArgumentType("DtoPHP","proveedorDtoPHP");
  
  object value;
  
  PhpReference DtoPHP_0 = new PhpReference(DtoPHP);
  value = ProveedoresCallSites.NuevoCallSite.Target(ProveedoresCallSites.NuevoCallSite, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), context, DtoPHP_0);
  return value;
  }

  [SpecialName]
  public static object modificar(object/*!*/ instance, PhpStack/*!*/ stack) {
    stack.CalleeName = "modificar";
    ProveedoresBean obj = (ProveedoresBean)instance;   
    ScriptContext ms = stack.Context;
    object DtoPHP = stack.PeekValue(1);
    stack.RemoveFrame();
    return obj.modificar(ms, DtoPHP);
  }

  /// <summary>
  /// Runs the same validation and wrapping as listar, then dispatches through ModificarCallSite.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public virtual object modificar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554512)] object DtoPHP) {
  DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
  if (!(DtoPHP is proveedorDtoPHP)) PhpException.InvalidArgumentType("DtoPHP","proveedorDtoPHP");
  
  object value;
  
  PhpReference DtoPHP_0 = new PhpReference(DtoPHP);
  value = ProveedoresCallSites.ModificarCallSite.Target(ProveedoresCallSites.ModificarCallSite, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), context, DtoPHP_0);
  return value;
  }

  [SpecialName]
  public static object eliminar(object/*!*/ instance, PhpStack/*!*/ stack) {
    stack.CalleeName = "eliminar";
    ProveedoresBean obj = (ProveedoresBean)instance;   
    ScriptContext ms = stack.Context;
    object DtoPHP = stack.PeekValue(1);
    stack.RemoveFrame();
    return obj.eliminar(ms, DtoPHP);
  }

  /// <summary>
  /// Runs the same validation and wrapping as listar, then dispatches through EliminarCallSite.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public virtual object eliminar(ScriptContext/*!*/ context, [DTypeSpec(3, 33554512)] object DtoPHP) {
  DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
  if (!(DtoPHP is proveedorDtoPHP)) PhpException.InvalidArgumentType("DtoPHP","proveedorDtoPHP");
  
  object value;
  
  PhpReference DtoPHP_0 = new PhpReference(DtoPHP);
  value = ProveedoresCallSites.EliminarCallSite.Target(ProveedoresCallSites.EliminarCallSite, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), context, DtoPHP_0);
  return value;
  }

	/// <summary>Initializes reflection information for this type.</summary>
  static ProveedoresBean() { TypeDescriptor = PhpTypeDesc.Create(typeof(ProveedoresBean).TypeHandle); }

  /// <summary>
  /// This method is automatically called from script context constructor to initialize static fields of PHP classes.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static void __InitializeStaticFields(ScriptContext/*!*/ context) { }

  /// <summary>
  /// New instance constructor called from <c>new</c> operator, constructor invocation, <c>clone</c>, and deserialization.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public ProveedoresBean(ScriptContext/*!*/ context, bool newInstance) : base (context, newInstance) {
    // The descriptor is assigned only when the runtime type is exactly ProveedoresBean, so a
    // derived class keeps the descriptor it sets for itself.
    if (GetType() == typeof(ProveedoresBean)) typeDesc = TypeDescriptor;
    // Fields are created before anything else runs, so that __construct finds dao already holding
    // a reference object it can write into.
    InitializeFields(context);
    __InitializeStaticFields(context);

  }

  /// <summary>
  /// Constructor called from object constructor invocation (in user code).
  /// </summary>
  /// <param name="context">Current script context.</param>
  /// <param name="caller">A type invoking constructor invocation. Used to distinguish classes with the same name.</param>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public ProveedoresBean(ScriptContext/*!*/ context, DTypeDesc caller) : this(context, true) { __construct(this, context.Stack); }

  /// <summary>
  /// Constructor called from deserialization.
  /// </summary>
  /// <param name="info">Serialization info passed in by the formatter.</param>
  /// <param name="context">Streaming context passed in by the formatter.</param>
  protected ProveedoresBean(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
    base(info, context) { __InitializeStaticFields(ScriptContext.CurrentContext); }

  /// <summary>
  /// Initializes fields at construction or deserialization.
  /// </summary>
  private void InitializeFields(ScriptContext/*!*/ context) {
    // dao starts as an empty smart reference; __construct later fills it through
    // SetObjectFieldDirect.
    dao=new PhpSmartReference();
  }

  /// <summary>
  /// Populates type descriptor with routine and property information.
  /// </summary>
  private static void __PopulateTypeDesc(PhpTypeDesc/*!*/ desc) {
    // Makes each method visible to PHP by name, pointing at the static stubs. __construct is
    // marked as the constructor and the other six as public.
    desc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
    desc.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate(getDtoPHP));
    desc.AddMethod("listar", PhpMemberAttributes.Public, new RoutineDelegate(listar));
    desc.AddMethod("buscar", PhpMemberAttributes.Public, new RoutineDelegate(buscar));
    desc.AddMethod("nuevo", PhpMemberAttributes.Public, new RoutineDelegate(nuevo));
    desc.AddMethod("modificar", PhpMemberAttributes.Public, new RoutineDelegate(modificar));
    desc.AddMethod("eliminar", PhpMemberAttributes.Public, new RoutineDelegate(eliminar));
    // dao is exposed to PHP reflection as a private property, read and written through ReadDao and
    // WriteDao.
    desc.AddProperty("dao", PhpMemberAttributes.Private, new GetterDelegate(ReadDao), new SetterDelegate(WriteDao));
  }

  #region Properties

  internal static object ReadDao(object/*!*/ instance) { return ((ProveedoresBean)instance).dao; }
  /// <summary>
  /// The value is cast to PhpReference, so anything else passed here throws InvalidCastException.
  /// </summary>
  internal static void WriteDao(object/*!*/ instance, object/*!*/ value) { ((ProveedoresBean)instance).dao = (PhpReference)value; }

#endregion

}
