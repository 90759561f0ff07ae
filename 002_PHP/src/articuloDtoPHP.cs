/*
 * Maps an article record between a PHP-style object and an XML-like value: loadXmlVS reads nine
 * top-level fields and five fields of a nested detail object out of its input, and toXmlVS writes
 * each non-empty one onto an output value. __construct should run before either mapping method,
 * because it places the nested articuloDetDtoPHP object that both of them reach into. Each field
 * lives in a PhpReference created by InitFields, and every read or write goes through the runtime
 * Operators with ClassDesc as the class context. Static stubs taking a PhpStack unpack their
 * arguments and forward to the instance overrides, and __PopulateTypeDesc registers those stubs
 * and the field accessors by name.
 */
#pragma warning disable 109
using System.ComponentModel;
using PHP.Core;
using PHP.Core.Reflection;

  #region articuloDtoPHP 

/// <summary>
/// Article data object built on objetoDtoPHP. The base class also receives loadXmlVS and toXmlVS
/// calls once this class has handled its own fields.
/// </summary>
[System.Serializable]
[ImplementsType]
public class articuloDtoPHP : objetoDtoPHP
{
/// <summary>
/// Each field is a PhpReference holder, not a plain value. The mapping methods read and write the
/// value inside it, and the Write accessors replace the holder itself.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public PhpReference Id;
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public PhpReference Denominacion;
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public PhpReference Descripcion;
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public PhpReference IdProveedor;
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public PhpReference IdFabricante;
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public PhpReference IdCategoria;
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public PhpReference IdImpuesto;
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public PhpReference Activo;
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public PhpReference IdImagenDefecto;
/// <summary>
/// Holds the nested detail object that carries PrecioCompra, PrecioVenta, RefProv, Referencia and
/// Codebar. It shares its name with the detail class, and the string "articuloDetDtoPHP" is used to
/// reach it as a property.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public PhpReference articuloDetDtoPHP;

/// <summary>
/// Stack-calling entry point, and every stub below follows the same pattern. It records the callee
/// name, casts the instance, captures the context, reads any arguments with PeekValue and only then
/// calls RemoveFrame. Arguments must be read before the frame is removed.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
public static object __construct(object instance, PhpStack stack)
{
stack.CalleeName = "__construct"; articuloDtoPHP _this = (articuloDtoPHP)instance; var context = stack.Context; stack.RemoveFrame();
return _this.__construct(context);
}
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public override object __construct(ScriptContext context)
{
// Builds a fresh detail object, runs its own __construct, and stores it in the articuloDetDtoPHP
// field. Without this step, the detail writes in loadXmlVS and the detail reads in toXmlVS would
// have no object in that field to work on.
var objetoDetDtoPHP = new articuloDetDtoPHP(context, true);objetoDetDtoPHP.__construct(context); Operators.SetObjectFieldDirect(objetoDetDtoPHP, this, this.articuloDetDtoPHP, "articuloDetDtoPHP", ClassDesc);
return default(object);
}

[System.Runtime.CompilerServices.SpecialName]
public static object getId(object instance, PhpStack stack)
{
stack.CalleeName = "getId"; articuloDtoPHP _this = (articuloDtoPHP)instance; var context = stack.Context; stack.RemoveFrame();
return _this.getId(context);
}
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public override object getId(ScriptContext context)
{
// Returns the value held in Id, which is null if Id was never set or if loadXmlVS found an empty
// id.
return Operators.GetObjectFieldDirect(this, Id, "Id", ClassDesc, false);
}
[System.Runtime.CompilerServices.SpecialName]
public static object setId(object instance, PhpStack stack)
{
// PeekValue(1) is the first and only argument of setId.
stack.CalleeName = "setId"; articuloDtoPHP _this = (articuloDtoPHP)instance; var context = stack.Context; object id = stack.PeekValue(1);stack.RemoveFrame();
return _this.setId(context, id);
}
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public override object setId(ScriptContext context, object id)
{
// The argument is copied once on entry (PassedByCopy) and again on store (Assigned), the two steps
// a by-value PHP parameter assigned to a field goes through.
id=PhpVariable.Copy(id, CopyReason.PassedByCopy);
Operators.SetObjectFieldDirect(PhpVariable.Copy(id, CopyReason.Assigned), this, Id, "Id", ClassDesc);
return default(object);
}

[System.Runtime.CompilerServices.SpecialName]
public static object getNodoLista(object instance, PhpStack stack)
{
stack.CalleeName = "getNodoLista"; articuloDtoPHP _this = (articuloDtoPHP)instance; var context = stack.Context; stack.RemoveFrame();
return _this.getNodoLista(context);
}
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public override object getNodoLista(ScriptContext context)
{
// A fixed name for a list of articles. It does not depend on the object's data.
return "ArrayOfArticuloDtoPHP";
}

[System.Runtime.CompilerServices.SpecialName]
public static object getNodoObjeto(object instance, PhpStack stack)
{
stack.CalleeName = "getNodoObjeto"; articuloDtoPHP _this = (articuloDtoPHP)instance; var context = stack.Context; stack.RemoveFrame();
return _this.getNodoObjeto(context);
}
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public override object getNodoObjeto(ScriptContext context)
{
// A fixed name for a single article, matching the class name.
return "articuloDtoPHP";
}

[System.Runtime.CompilerServices.SpecialName]
public static object loadXmlVS(object instance, PhpStack stack)
{
// The xml argument is taken from the first stack slot before the frame is removed.
stack.CalleeName = "loadXmlVS"; articuloDtoPHP _this = (articuloDtoPHP)instance; var context = stack.Context; object xml = stack.PeekValue(1);stack.RemoveFrame();
return _this.loadXmlVS(context, xml);
}
/// <summary>The client's field the first version lacks: the article's season.</summary>
protected override string[] Campos { get { return new[] { "IdTemporada:ENTERO" }; } }
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public override object loadXmlVS(ScriptContext context, object xml)
{
xml=PhpVariable.Copy(xml, CopyReason.PassedByCopy);
// Each top-level field is read with a pair of getters. The First getter, turned into a string,
// decides emptiness. If it is "" the field is set to null; otherwise the Second getter's value is
// converted and stored. Example: if the First getter yields "" for IdProveedor, IdProveedor
// becomes null; if it yields "12", the Second getter's value is converted with ObjectToInteger,
// giving 12.
Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(ArticuloDtoGetters.GetIdFirst.Target(ArticuloDtoGetters.GetIdFirst, xml)), "") ? null : (object)Convert.ObjectToInteger(ArticuloDtoGetters.GetIdSecond.Target(ArticuloDtoGetters.GetIdSecond, xml)), this, Id, "Id", ClassDesc);
// Denominacion and Descripcion keep their value as a string after the same empty-string test. They
// are not converted to numbers.
Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(ArticuloDtoGetters.GetDenominacionFirst.Target(ArticuloDtoGetters.GetDenominacionFirst, xml)), "") ? null : Convert.ObjectToString(ArticuloDtoGetters.GetDenominacionSecond.Target(ArticuloDtoGetters.GetDenominacionSecond, xml)), this, Denominacion, "Denominacion", ClassDesc);
Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(ArticuloDtoGetters.GetDescripcionFirst.Target(ArticuloDtoGetters.GetDescripcionFirst, xml)), "") ? null : Convert.ObjectToString(ArticuloDtoGetters.GetDescripcionSecond.Target(ArticuloDtoGetters.GetDescripcionSecond, xml)), this, Descripcion, "Descripcion", ClassDesc);
// IdProveedor, IdFabricante, IdCategoria and IdImpuesto use the same pattern as Id: null when the
// check string is empty, otherwise an integer.
Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(ArticuloDtoGetters.GetIdProveedorFirst.Target(ArticuloDtoGetters.GetIdProveedorFirst, xml)), "") ? null : (object)Convert.ObjectToInteger(ArticuloDtoGetters.GetIdProveedorSecond.Target(ArticuloDtoGetters.GetIdProveedorSecond, xml)), this, IdProveedor, "IdProveedor", ClassDesc);
Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(ArticuloDtoGetters.GetIdFabricanteFirst.Target(ArticuloDtoGetters.GetIdFabricanteFirst, xml)), "") ? null : (object)Convert.ObjectToInteger(ArticuloDtoGetters.GetIdFabricanteSecond.Target(ArticuloDtoGetters.GetIdFabricanteSecond, xml)), this, IdFabricante, "IdFabricante", ClassDesc);
Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(ArticuloDtoGetters.GetIdCategoriaFirst.Target(ArticuloDtoGetters.GetIdCategoriaFirst, xml)), "") ? null : (object)Convert.ObjectToInteger(ArticuloDtoGetters.GetIdCategoriaSecond.Target(ArticuloDtoGetters.GetIdCategoriaSecond, xml)), this, IdCategoria, "IdCategoria", ClassDesc);
Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(ArticuloDtoGetters.GetIdImpuestoFirst.Target(ArticuloDtoGetters.GetIdImpuestoFirst, xml)), "") ? null : (object)Convert.ObjectToInteger(ArticuloDtoGetters.GetIdImpuestoSecond.Target(ArticuloDtoGetters.GetIdImpuestoSecond, xml)), this, IdImpuesto, "IdImpuesto", ClassDesc);
// Activo has a single getter and no empty-string test. Module.boolFromVs alone decides the stored
// value, so an absent or empty input is handled however that helper treats it.
Operators.SetObjectFieldDirect(PhpVariable.Copy(Module.boolFromVs(context, ArticuloDtoGetters.GetActivo.Target(ArticuloDtoGetters.GetActivo, xml)), CopyReason.ReturnedByCopy), this, Activo, "Activo", ClassDesc);
// IdImagenDefecto follows the integer pattern, so an empty value gives null rather than 0.
Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(ArticuloDtoGetters.GetIdImagenDefectoFirst.Target(ArticuloDtoGetters.GetIdImagenDefectoFirst, xml)), "") ? null : (object)Convert.ObjectToInteger(ArticuloDtoGetters.GetIdImagenDefectoSecond.Target(ArticuloDtoGetters.GetIdImagenDefectoSecond, xml)), this, IdImagenDefecto, "IdImagenDefecto", ClassDesc);
// Before each detail write, the detail object is fetched again. EnsureVariableIsObject is used
// when the field is set, and EnsurePropertyIsObject otherwise. If this yields null, that one value
// is skipped without error. The prices are converted with ObjectToDouble after the empty-string
// test.
DObject objetoDetDtoPHP=this.articuloDetDtoPHP.IsSet ? Operators.EnsureVariableIsObject(ref this.articuloDetDtoPHP.value, context) : Operators.EnsurePropertyIsObject(this, "articuloDetDtoPHP", ClassDesc, context); if (objetoDetDtoPHP!=null) Operators.SetObjectProperty(objetoDetDtoPHP, "PrecioCompra", PhpComparer.CompareEq(Convert.ObjectToString(ArticuloDtoGetters.GetPrecioCompraFirst.Target(ArticuloDtoGetters.GetPrecioCompraFirst, xml)), "") ? null : (object)Convert.ObjectToDouble(ArticuloDtoGetters.GetPrecioCompraSecond.Target(ArticuloDtoGetters.GetPrecioCompraSecond, xml)), ClassDesc);
objetoDetDtoPHP=this.articuloDetDtoPHP.IsSet ? Operators.EnsureVariableIsObject(ref this.articuloDetDtoPHP.value, context) : Operators.EnsurePropertyIsObject(this, "articuloDetDtoPHP", ClassDesc, context); if (objetoDetDtoPHP!=null) Operators.SetObjectProperty(objetoDetDtoPHP, "PrecioVenta", PhpComparer.CompareEq(Convert.ObjectToString(ArticuloDtoGetters.GetPrecioVentaFirst.Target(ArticuloDtoGetters.GetPrecioVentaFirst, xml)), "") ? null : (object)Convert.ObjectToDouble(ArticuloDtoGetters.GetPrecioVentaSecond.Target(ArticuloDtoGetters.GetPrecioVentaSecond, xml)), ClassDesc);
// RefProv, Referencia and Codebar are string detail properties. The same empty-string test turns
// an empty value into null.
objetoDetDtoPHP=this.articuloDetDtoPHP.IsSet ? Operators.EnsureVariableIsObject(ref this.articuloDetDtoPHP.value, context) : Operators.EnsurePropertyIsObject(this, "articuloDetDtoPHP", ClassDesc, context); if (objetoDetDtoPHP!=null) Operators.SetObjectProperty(objetoDetDtoPHP, "RefProv", PhpComparer.CompareEq(Convert.ObjectToString(ArticuloDtoGetters.GetRefProvFirst.Target(ArticuloDtoGetters.GetRefProvFirst, xml)), "") ? null : Convert.ObjectToString(ArticuloDtoGetters.GetRefProvSecond.Target(ArticuloDtoGetters.GetRefProvSecond, xml)), ClassDesc);
objetoDetDtoPHP=this.articuloDetDtoPHP.IsSet ? Operators.EnsureVariableIsObject(ref this.articuloDetDtoPHP.value, context) : Operators.EnsurePropertyIsObject(this, "articuloDetDtoPHP", ClassDesc, context); if (objetoDetDtoPHP!=null) Operators.SetObjectProperty(objetoDetDtoPHP, "Referencia", PhpComparer.CompareEq(Convert.ObjectToString(ArticuloDtoGetters.GetReferenciaFirst.Target(ArticuloDtoGetters.GetReferenciaFirst, xml)), "") ? null : Convert.ObjectToString(ArticuloDtoGetters.GetReferenciaSecond.Target(ArticuloDtoGetters.GetReferenciaSecond, xml)), ClassDesc);
objetoDetDtoPHP=this.articuloDetDtoPHP.IsSet ? Operators.EnsureVariableIsObject(ref this.articuloDetDtoPHP.value, context) : Operators.EnsurePropertyIsObject(this, "articuloDetDtoPHP", ClassDesc, context); if (objetoDetDtoPHP!=null) Operators.SetObjectProperty(objetoDetDtoPHP, "Codebar", PhpComparer.CompareEq(Convert.ObjectToString(ArticuloDtoGetters.GetCodebarFirst.Target(ArticuloDtoGetters.GetCodebarFirst, xml)), "") ? null : Convert.ObjectToString(ArticuloDtoGetters.GetCodebarSecond.Target(ArticuloDtoGetters.GetCodebarSecond, xml)), ClassDesc);
// The fields of Campos.
base.loadXmlVS(context, xml);
// Returns null. The results live in the fields, not in the return value.
return default(object);
}

[System.Runtime.CompilerServices.SpecialName]
public static object toXmlVS(object instance, PhpStack stack)
{
// xmlVS is the output target, read from the first stack slot.
stack.CalleeName = "toXmlVS"; articuloDtoPHP _this = (articuloDtoPHP)instance; var context = stack.Context; object xmlVS = stack.PeekValue(1);stack.RemoveFrame();
return _this.toXmlVS(context, xmlVS);
}
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public override object toXmlVS(ScriptContext context, object xmlVS)
{
// Properties are set through ref on this local copy, and the method returns that same local, so
// callers should use the return value.
xmlVS=PhpVariable.Copy(xmlVS, CopyReason.PassedByCopy);
// The check reads with the last flag true and the value read uses false. A field is written only
// when PhpVariable.IsEmpty rejects it, so a null left by loadXmlVS for an empty input is not
// written back. Id is converted with ObjectToInteger before it is set.
if(!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Id, "Id", ClassDesc, true))){Operators.SetProperty(Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, Id, "Id", ClassDesc, false)), ref xmlVS, "Id", ClassDesc, context);} 
// String fields are converted with ObjectToString before they are written under the same property
// name.
if(!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Denominacion, "Denominacion", ClassDesc, true))){Operators.SetProperty(Convert.ObjectToString(Operators.GetObjectFieldDirect(this, Denominacion, "Denominacion", ClassDesc, false)), ref xmlVS, "Denominacion", ClassDesc, context);} 
if(!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Descripcion, "Descripcion", ClassDesc, true))){Operators.SetProperty(Convert.ObjectToString(Operators.GetObjectFieldDirect(this, Descripcion, "Descripcion", ClassDesc, false)), ref xmlVS, "Descripcion", ClassDesc, context);} 
if(!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, IdProveedor, "IdProveedor", ClassDesc, true))){Operators.SetProperty(Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, IdProveedor, "IdProveedor", ClassDesc, false)), ref xmlVS, "IdProveedor", ClassDesc, context);} 
if(!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, IdFabricante, "IdFabricante", ClassDesc, true))){Operators.SetProperty(Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, IdFabricante, "IdFabricante", ClassDesc, false)), ref xmlVS, "IdFabricante", ClassDesc, context);} 
if(!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, IdCategoria, "IdCategoria", ClassDesc, true))){Operators.SetProperty(Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, IdCategoria, "IdCategoria", ClassDesc, false)), ref xmlVS, "IdCategoria", ClassDesc, context);} 
if(!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, IdImpuesto, "IdImpuesto", ClassDesc, true))){Operators.SetProperty(Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, IdImpuesto, "IdImpuesto", ClassDesc, false)), ref xmlVS, "IdImpuesto", ClassDesc, context);} 
// Activo is written through Module.boolToVs, the reverse of the boolFromVs used when loading. The
// emptiness test is applied to the stored value before that conversion.
if(!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Activo, "Activo", ClassDesc, true))){Operators.SetProperty(PhpVariable.Copy(Module.boolToVs(context, Operators.GetObjectFieldDirect(this, Activo, "Activo", ClassDesc, false)), CopyReason.ReturnedByCopy), ref xmlVS, "Activo", ClassDesc, context);} 
if(!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, IdImagenDefecto, "IdImagenDefecto", ClassDesc, true))){Operators.SetProperty(Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, IdImagenDefecto, "IdImagenDefecto", ClassDesc, false)), ref xmlVS, "IdImagenDefecto", ClassDesc, context);} 
// Detail values are reached through the articuloDetDtoPHP field using Checked/Unchecked getter
// pairs. As with the top-level fields, the checked read gates the write and the unchecked read
// supplies the value. Prices are written as doubles.
if(!PhpVariable.IsEmpty(ArticuloDtoGetters.GetPrecioCompraChecked.Target(ArticuloDtoGetters.GetPrecioCompraChecked, Operators.GetObjectFieldDirect(this, this.articuloDetDtoPHP, "articuloDetDtoPHP", ClassDesc, true)))){Operators.SetProperty(Convert.ObjectToDouble(ArticuloDtoGetters.GetPrecioCompraUnchecked.Target(ArticuloDtoGetters.GetPrecioCompraUnchecked, Operators.GetObjectFieldDirect(this, this.articuloDetDtoPHP, "articuloDetDtoPHP", ClassDesc, false))), ref xmlVS, "PrecioCompra", ClassDesc, context);} 
if(!PhpVariable.IsEmpty(ArticuloDtoGetters.GetPrecioVentaChecked.Target(ArticuloDtoGetters.GetPrecioVentaChecked, Operators.GetObjectFieldDirect(this, this.articuloDetDtoPHP, "articuloDetDtoPHP", ClassDesc, true)))){Operators.SetProperty(Convert.ObjectToDouble(ArticuloDtoGetters.GetPrecioVentaUnchecked.Target(ArticuloDtoGetters.GetPrecioVentaUnchecked, Operators.GetObjectFieldDirect(this, this.articuloDetDtoPHP, "articuloDetDtoPHP", ClassDesc, false))), ref xmlVS, "PrecioVenta", ClassDesc, context);} 
// RefProv, Referencia and Codebar are written as strings under their own names, on the same flat
// xmlVS as the top-level fields.
if(!PhpVariable.IsEmpty(ArticuloDtoGetters.GetRefProvChecked.Target(ArticuloDtoGetters.GetRefProvChecked, Operators.GetObjectFieldDirect(this, this.articuloDetDtoPHP, "articuloDetDtoPHP", ClassDesc, true)))){Operators.SetProperty(Convert.ObjectToString(ArticuloDtoGetters.GetRefProvUnchecked.Target(ArticuloDtoGetters.GetRefProvUnchecked, Operators.GetObjectFieldDirect(this, this.articuloDetDtoPHP, "articuloDetDtoPHP", ClassDesc, false))), ref xmlVS, "RefProv", ClassDesc, context);} 
if(!PhpVariable.IsEmpty(ArticuloDtoGetters.GetReferenciaChecked.Target(ArticuloDtoGetters.GetReferenciaChecked, Operators.GetObjectFieldDirect(this, this.articuloDetDtoPHP, "articuloDetDtoPHP", ClassDesc, true)))){Operators.SetProperty(Convert.ObjectToString(ArticuloDtoGetters.GetReferenciaUnchecked.Target(ArticuloDtoGetters.GetReferenciaUnchecked, Operators.GetObjectFieldDirect(this, this.articuloDetDtoPHP, "articuloDetDtoPHP", ClassDesc, false))), ref xmlVS, "Referencia", ClassDesc, context);} 
if(!PhpVariable.IsEmpty(ArticuloDtoGetters.GetCodebarChecked.Target(ArticuloDtoGetters.GetCodebarChecked, Operators.GetObjectFieldDirect(this, this.articuloDetDtoPHP, "articuloDetDtoPHP", ClassDesc, true)))){Operators.SetProperty(Convert.ObjectToString(ArticuloDtoGetters.GetCodebarUnchecked.Target(ArticuloDtoGetters.GetCodebarUnchecked, Operators.GetObjectFieldDirect(this, this.articuloDetDtoPHP, "articuloDetDtoPHP", ClassDesc, false))), ref xmlVS, "Codebar", ClassDesc, context);} 
// The base class gets the same xmlVS after this class's fields are set. Its return value is not
// used, and the method returns its own local xmlVS.
base.toXmlVS(context, xmlVS);
return xmlVS;
}

    #region Class Definition

    /// <summary>
    /// One type descriptor shared by all instances. It is set once in the static constructor and
    /// passed as the class context to every field operation above.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static readonly PhpTypeDesc ClassDesc;

#pragma warning disable 109

    /// <summary>
    /// Has an empty body, so calling it from each constructor has no effect.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public static void __InitializeStaticFields(ScriptContext context)
{
}

static articuloDtoPHP() 
    {
    // Builds the descriptor from this exact type's handle before any instance can use ClassDesc.
    ClassDesc = PhpTypeDesc.Create(typeof(articuloDtoPHP).TypeHandle);
    
    }


#pragma warning restore 109

    /// <summary>
    /// The instance constructor that the other public constructor chains into.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public articuloDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance)
    {
        // Assigns ClassDesc only when the object is exactly articuloDtoPHP, so a subclass keeps
        // the descriptor its own constructor sets.
        if ((object)this.GetType() == (object)typeof(articuloDtoPHP)) this.typeDesc = ClassDesc;
        
        // Every field needs its PhpReference before any accessor or mapping method runs, since
        // those methods dereference the fields directly.
        this.InitFields(context);
        __InitializeStaticFields(context);
    }

    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public articuloDtoPHP(ScriptContext context,DTypeDesc caller) : this(context, true) { __construct(this, context.Stack); }

    /// <summary>
    /// Used for deserialization. It passes info and context to the base constructor and does not
    /// call InitFields.
    /// </summary>
    protected articuloDtoPHP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)//for serialization
{
        // ScriptContext.CurrentContext is used because no ScriptContext is passed to this
        // constructor.
        __InitializeStaticFields(ScriptContext.CurrentContext);
    }

    /// <summary>
    /// Gives each of the ten fields its own new PhpSmartReference, so no two fields or instances
    /// share a holder.
    /// </summary>
    private void InitFields(ScriptContext context)
    {
        this.Id = new PhpSmartReference();
        this.Denominacion = new PhpSmartReference();
        this.Descripcion = new PhpSmartReference();
        this.IdProveedor = new PhpSmartReference();
        this.IdFabricante = new PhpSmartReference();
        this.IdCategoria = new PhpSmartReference();
        this.IdImpuesto = new PhpSmartReference();
        this.Activo = new PhpSmartReference();
        this.IdImagenDefecto = new PhpSmartReference();
        this.articuloDetDtoPHP = new PhpSmartReference();
    }

/// <summary>
/// Registers the seven method stubs and the ten properties by their PHP names. Each name must match
/// the strings used in the field operations and the accessor it is paired with.
/// </summary>
private static void __PopulateTypeDesc(PhpTypeDesc t)
{
t.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate( __construct));
t.AddMethod("getId", PhpMemberAttributes.Public, new RoutineDelegate( getId));
t.AddMethod("setId", PhpMemberAttributes.Public, new RoutineDelegate( setId));
t.AddMethod("getNodoLista", PhpMemberAttributes.Public, new RoutineDelegate( getNodoLista));
t.AddMethod("getNodoObjeto", PhpMemberAttributes.Public, new RoutineDelegate( getNodoObjeto));
t.AddMethod("loadXmlVS", PhpMemberAttributes.Public, new RoutineDelegate( loadXmlVS));
t.AddMethod("toXmlVS", PhpMemberAttributes.Public, new RoutineDelegate( toXmlVS));
// Each property is paired with a Read/Write accessor that deals in the PhpReference holder itself.
t.AddProperty(@"Id", PhpMemberAttributes.Public, new GetterDelegate(ReadId), new SetterDelegate(WriteId));
t.AddProperty(@"Denominacion", PhpMemberAttributes.Public, new GetterDelegate(ReadDenominacion), new SetterDelegate(WriteDenominacion));
t.AddProperty(@"Descripcion", PhpMemberAttributes.Public, new GetterDelegate(ReadDescripcion), new SetterDelegate(WriteDescripcion));
t.AddProperty(@"IdProveedor", PhpMemberAttributes.Public, new GetterDelegate(ReadIdProveedor), new SetterDelegate(WriteIdProveedor));
t.AddProperty(@"IdFabricante", PhpMemberAttributes.Public, new GetterDelegate(ReadIdFabricante), new SetterDelegate(WriteIdFabricante));
t.AddProperty(@"IdCategoria", PhpMemberAttributes.Public, new GetterDelegate(ReadIdCategoria), new SetterDelegate(WriteIdCategoria));
t.AddProperty(@"IdImpuesto", PhpMemberAttributes.Public, new GetterDelegate(ReadIdImpuesto), new SetterDelegate(WriteIdImpuesto));
t.AddProperty(@"Activo", PhpMemberAttributes.Public, new GetterDelegate(ReadActivo), new SetterDelegate(WriteActivo));
t.AddProperty(@"IdImagenDefecto", PhpMemberAttributes.Public, new GetterDelegate(ReadIdImagenDefecto), new SetterDelegate(WriteIdImagenDefecto));
t.AddProperty(@"articuloDetDtoPHP", PhpMemberAttributes.Public, new GetterDelegate(ReadArticuloDetDtoPHP), new SetterDelegate(WriteArticuloDetDtoPHP));
}

/// <summary>
/// Read accessors return the holder, not its value. Write accessors cast with (PhpReference), so a
/// value of any other type throws InvalidCastException.
/// </summary>
internal static object ReadId(object instance) { return ((articuloDtoPHP)instance).Id; }
internal static void WriteId(object instance, object value) { ((articuloDtoPHP)instance).Id = (PhpReference)value; }
internal static object ReadDenominacion(object instance) { return ((articuloDtoPHP)instance).Denominacion; }
internal static void WriteDenominacion(object instance, object value) { ((articuloDtoPHP)instance).Denominacion = (PhpReference)value; }
internal static object ReadDescripcion(object instance) { return ((articuloDtoPHP)instance).Descripcion; }
internal static void WriteDescripcion(object instance, object value) { ((articuloDtoPHP)instance).Descripcion = (PhpReference)value; }
internal static object ReadIdProveedor(object instance) { return ((articuloDtoPHP)instance).IdProveedor; }
internal static void WriteIdProveedor(object instance, object value) { ((articuloDtoPHP)instance).IdProveedor = (PhpReference)value; }
internal static object ReadIdFabricante(object instance) { return ((articuloDtoPHP)instance).IdFabricante; }
internal static void WriteIdFabricante(object instance, object value) { ((articuloDtoPHP)instance).IdFabricante = (PhpReference)value; }
internal static object ReadIdCategoria(object instance) { return ((articuloDtoPHP)instance).IdCategoria; }
internal static void WriteIdCategoria(object instance, object value) { ((articuloDtoPHP)instance).IdCategoria = (PhpReference)value; }
internal static object ReadIdImpuesto(object instance) { return ((articuloDtoPHP)instance).IdImpuesto; }
internal static void WriteIdImpuesto(object instance, object value) { ((articuloDtoPHP)instance).IdImpuesto = (PhpReference)value; }
internal static object ReadActivo(object instance) { return ((articuloDtoPHP)instance).Activo; }
internal static void WriteActivo(object instance, object value) { ((articuloDtoPHP)instance).Activo = (PhpReference)value; }
internal static object ReadIdImagenDefecto(object instance) { return ((articuloDtoPHP)instance).IdImagenDefecto; }
internal static void WriteIdImagenDefecto(object instance, object value) { ((articuloDtoPHP)instance).IdImagenDefecto = (PhpReference)value; }
/// <summary>
/// This pair covers the nested detail holder. A Write that replaces it changes which detail object
/// loadXmlVS and toXmlVS reach.
/// </summary>
internal static object ReadArticuloDetDtoPHP(object instance) { return ((articuloDtoPHP)instance).articuloDetDtoPHP; }
internal static void WriteArticuloDetDtoPHP(object instance, object value) { ((articuloDtoPHP)instance).articuloDetDtoPHP = (PhpReference)value; }
    #endregion

}
#endregion



#pragma warning restore 1591
