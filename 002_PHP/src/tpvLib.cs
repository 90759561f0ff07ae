/*
 * Maps a PHP cart object and its row objects to .NET classes the PHP runtime can call, and copies
 * their data to and from XML-shaped PHP objects. Calls from PHP reach each method through a static
 * overload that reads its arguments from the PhpStack frame, removes the frame, then calls the
 * instance overload with the ScriptContext. loadXmlVS reads Id, IdCliente and a list of rows from
 * an input object and fills Articulos with new carroFilaDtoPHP rows. toXmlVS does the reverse,
 * building nested Articulos/carroFilaDtoPHP nodes on a target object; both walk the rows with a
 * counter i that picks each row's array index. Each PHP field lives in a PhpReference created in
 * InitFields and exposed to the runtime through the getter and setter delegates that
 * __PopulateTypeDesc registers.
 */
#pragma warning disable 109

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using PHP.Core;
using PHP.Core.Emit;
using PHP.Core.Reflection;
using PHP.Library;
using PHP.Library.Data;
using PHP.Library.Xml;

#region carroDtoPHP

/// <summary>Wrapper class for the PHP class <c>carroDtoPHP</c>.</summary>
/// <remarks>
/// This class can be used for instantiation of <c>carroDtoPHP</c> in the PHP code, 
/// for static calls the type of which cannot be determined at compile-time
/// and for inheritance.
/// </remarks>
[Serializable, ImplementsType]
public class carroDtoPHP : objetoDtoPHP
{
    #region Constructors, Destructors & the __Init method

    /// <summary>Called when instance created in PHP code.</summary>
    [SpecialName]
    public static object/*carroDtoPHP*/ __construct(object instance, PhpStack stack)
    {
        // Every static overload follows the same order: set the callee name, read the instance,
        // context and arguments, and only then remove the frame, because the frame holds the
        // argument values.
        stack.CalleeName = "__construct";
        carroDtoPHP __self_ = (carroDtoPHP)instance;
        ScriptContext __ctx = stack.Context;
        stack.RemoveFrame();
        // The instance overload does the work; this static form only adapts the stack-based
        // calling convention to it.
        return __self_.__construct(__ctx);
    }

    /// <summary>Called when instance created in PHP code.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object __construct(ScriptContext __ctx)
    {
        // Seeds Moneda and Idioma from the PHP constants MONEDA and IDIOMA_PS looked up in this
        // script context. The other fields keep the empty references from InitFields, and null is
        // returned as a PHP constructor with no return value would.
        Operators.SetObjectFieldDirect(__ctx.GetConstantValue("MONEDA", null), this, this.Moneda, "Moneda", CartTypeDesc);
        Operators.SetObjectFieldDirect(__ctx.GetConstantValue("IDIOMA_PS", null), this, this.Idioma, "Idioma", CartTypeDesc);
        return null;
    }
    #endregion

    #region getId

    /// <summary>
    /// Accesses PHP function <c>getId</c>.
    /// </summary>
    [SpecialName]
    public static object getId(object instance, PhpStack stack)
    {
        stack.CalleeName = "getId";
        carroDtoPHP __self_ = (carroDtoPHP)instance;
        ScriptContext __ctx = stack.Context;
        stack.RemoveFrame();
        return __self_.getId(__ctx);
    }

    /// <summary>
    /// Accesses PHP function <c>getId</c>.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object getId(ScriptContext __ctx)
    {
        // Reads Id by name through the runtime accessor, the same way every field read in this
        // class is done, rather than taking the reference's value directly.
        return Operators.GetObjectFieldDirect(this, this.Id, "Id", CartTypeDesc, false);
    }
    #endregion

    #region setId

    /// <summary>
    /// Accesses PHP function <c>setId</c>.
    /// </summary>
    [SpecialName]
    public static object setId(object instance, PhpStack stack)
    {
        stack.CalleeName = "setId";
        carroDtoPHP __self_ = (carroDtoPHP)instance;
        ScriptContext __ctx = stack.Context;
        // PeekValue(1) reads the first PHP argument and must run before RemoveFrame below.
        object id = stack.PeekValue(1);
        stack.RemoveFrame();
        return __self_.setId(__ctx, id);
    }

    /// <summary>
    /// Accesses PHP function <c>setId</c>.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object setId(ScriptContext __ctx, object id)
    {
        // Two copies keep PHP value semantics: one for the by-value parameter and one for the
        // assignment. A PHP array passed in is therefore not changed in Id when the caller later
        // edits its own array, while PHP objects stay shared handles.
        id = PhpVariable.Copy(id, CopyReason.PassedByCopy);
        Operators.SetObjectFieldDirect(PhpVariable.Copy(id, CopyReason.Assigned), this, this.Id, "Id", CartTypeDesc);
        return null;
    }
    #endregion

    #region getNodoLista

    /// <summary>
    /// Accesses PHP function <c>getNodoLista</c>.
    /// </summary>
    [SpecialName]
    public static object getNodoLista(object instance, PhpStack stack)
    {
        stack.CalleeName = "getNodoLista";
        carroDtoPHP __self_ = (carroDtoPHP)instance;
        ScriptContext __ctx = stack.Context;
        stack.RemoveFrame();
        return __self_.getNodoLista(__ctx);
    }

    /// <summary>
    /// Accesses PHP function <c>getNodoLista</c>.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object getNodoLista(ScriptContext __ctx)
    {

        // Returns a fixed string that does not depend on the instance's state.
        return "ArrayOfCarroDtoPHP";
    }
    #endregion

    #region getNodoObjeto

    /// <summary>
    /// Accesses PHP function <c>getNodoObjeto</c>.
    /// </summary>
    [SpecialName]
    public static object getNodoObjeto(object instance, PhpStack stack)
    {
        stack.CalleeName = "getNodoObjeto";
        carroDtoPHP __self_ = (carroDtoPHP)instance;
        ScriptContext __ctx = stack.Context;
        stack.RemoveFrame();
        return __self_.getNodoObjeto(__ctx);
    }

    /// <summary>
    /// Accesses PHP function <c>getNodoObjeto</c>.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object getNodoObjeto(ScriptContext __ctx)
    {

        // Also a fixed string, independent of the fields.
        return "carroDtoPHP";
    }
    #endregion

    #region loadXmlVS

    /// <summary>
    /// Accesses PHP function <c>loadXmlVS</c>.
    /// </summary>
    [SpecialName]
    public static object loadXmlVS(object instance, PhpStack stack)
    {
        stack.CalleeName = "loadXmlVS";
        carroDtoPHP __self_ = (carroDtoPHP)instance;
        ScriptContext __ctx = stack.Context;
        object xml = stack.PeekValue(1);
        stack.RemoveFrame();
        return __self_.loadXmlVS(__ctx, xml);
    }

    /// <summary>
    /// Accesses PHP function <c>loadXmlVS</c>.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object loadXmlVS(ScriptContext __ctx, object xml)
    {
        // Copying on entry gives xml by-value semantics, like the other parameters in this class.
        xml = PhpVariable.Copy(xml, CopyReason.PassedByCopy);

        // Id and IdCliente are stored first, so they are already set even when the row list below
        // is not enumerable and the method reports an error.
        Operators.SetObjectFieldDirect(PhpVariable.Copy(CarroDtoBindings.IdGet.Target(CarroDtoBindings.IdGet, xml), CopyReason.Assigned), this, this.Id, "Id", CartTypeDesc);
        Operators.SetObjectFieldDirect(PhpVariable.Copy(CarroDtoBindings.IdClienteGet.Target(CarroDtoBindings.IdClienteGet, xml), CopyReason.Assigned), this, this.IdCliente, "IdCliente", CartTypeDesc);
        // i is the row index, shared by reference with the filaActual closure and advanced with
        // Operators.Increment. The first row goes to Articulos[0], the second to Articulos[1], and
        // so on. Existing entries are overwritten by index and the array is not cleared, so
        // entries past the last loaded row stay in place.
        object i = 0;

        // Fetches the Articulos array on each call. If the reference is set, its value is turned
        // into an array in place; otherwise the runtime property path is used. This way a replaced
        // or unset field is still handled.
        Func<PhpArray> articulosArray = () => this.Articulos.IsSet
            ? Operators.EnsureVariableIsArray(ref this.Articulos.value)
            : Operators.EnsurePropertyIsArray(this, "Articulos", CartTypeDesc);
        // Returns Articulos[i] as an object, using the current value of i; null when no array
        // could be obtained.
        Func<DObject> filaActual = () =>
        {
            PhpArray lista = articulosArray();
            return lista != null ? lista.EnsureItemIsObject(i, __ctx) : null;
        };

        // The rows are reached in two steps, ArticulosGet on xml and then CarroFilaDtoGet on that
        // result. Anything that is not IPhpEnumerable, null included, goes to the error branch.
        IPhpEnumerable filas = CarroDtoBindings.CarroFilaDtoGet.Target(CarroDtoBindings.CarroFilaDtoGet,
            CarroDtoBindings.ArticulosGet.Target(CarroDtoBindings.ArticulosGet, xml)) as IPhpEnumerable;
        if (filas == null)
        {
            // Reports a foreach over a non-enumerable value, as PHP does; no rows are loaded and
            // null is returned.
            PhpException.InvalidForeachArgument();
        }
        else
        {
            // Only values are used; source keys are ignored. Rows with keys 5 and 9 still land at
            // Articulos[0] and Articulos[1].
            IDictionaryEnumerator enumerator = filas.GetForeachEnumerator(false, false, CartTypeDesc);
            while (enumerator.MoveNext())
            {
                object val = enumerator.Value;

                PhpArray articulos = articulosArray();
                // A fresh row object replaces whatever sat at index i before its three properties
                // are filled.
                if (articulos != null) articulos.SetArrayItem(i, new carroFilaDtoPHP(__ctx, true));

                // The row is fetched again before each property write, so each assignment goes to
                // the object currently stored at index i.
                DObject fila = filaActual();
                if (fila != null) Operators.SetObjectProperty(fila, "IdArticulo", PhpVariable.Copy(CarroDtoBindings.IdArticuloGet.Target(CarroDtoBindings.IdArticuloGet, val), CopyReason.Assigned), CartTypeDesc);
                fila = filaActual();
                if (fila != null) Operators.SetObjectProperty(fila, "IdCombinacion", PhpVariable.Copy(CarroDtoBindings.IdCombinacionGet.Target(CarroDtoBindings.IdCombinacionGet, val), CopyReason.Assigned), CartTypeDesc);
                fila = filaActual();
                // Each property is copied on assignment, so later changes to the source value do
                // not reach the row.
                if (fila != null) Operators.SetObjectProperty(fila, "Cantidad", PhpVariable.Copy(CarroDtoBindings.CantidadGet.Target(CarroDtoBindings.CantidadGet, val), CopyReason.Assigned), CartTypeDesc);

                // The counter advances only after all three properties are written, keeping
                // filaActual pointed at the current row.
                i = Operators.Increment(i);
            }
        }
        return null;
    }
    #endregion

    #region toXmlVS

    /// <summary>
    /// Accesses PHP function <c>toXmlVS</c>.
    /// </summary>
    [SpecialName]
    public static object toXmlVS(object instance, PhpStack stack)
    {
        stack.CalleeName = "toXmlVS";
        carroDtoPHP __self_ = (carroDtoPHP)instance;
        ScriptContext __ctx = stack.Context;
        object xmlVS = stack.PeekValue(1);
        stack.RemoveFrame();
        return __self_.toXmlVS(__ctx, xmlVS);
    }

    /// <summary>
    /// Accesses PHP function <c>toXmlVS</c>.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object toXmlVS(ScriptContext __ctx, object xmlVS)
    {
        // xmlVS is the target node; properties are written onto it rather than returned, and the
        // method itself returns null.
        xmlVS = PhpVariable.Copy(xmlVS, CopyReason.PassedByCopy);

        // Id is written every time, even when it holds null.
        Operators.SetProperty(PhpVariable.Copy(Operators.GetObjectFieldDirect(this, this.Id, "Id", CartTypeDesc, false), CopyReason.Assigned), ref xmlVS, "Id", CartTypeDesc, __ctx);
        // Loose PHP equality: an IdCliente of "" or null fails the test and no IdCliente node is
        // written, while "15" is copied.
        if (!PhpComparer.CompareEq(Operators.GetObjectFieldDirect(this, this.IdCliente, "IdCliente", CartTypeDesc, false), ""))
        {
            Operators.SetProperty(PhpVariable.Copy(Operators.GetObjectFieldDirect(this, this.IdCliente, "IdCliente", CartTypeDesc, false), CopyReason.Assigned), ref xmlVS, "IdCliente", CartTypeDesc, __ctx);
        }
        // Row counter shared with nodoFila; rows are numbered 0, 1, 2, … in enumeration order,
        // regardless of the keys in Articulos.
        object i = 0;

        // Walks xmlVS->Articulos->carroFilaDtoPHP[i], creating each missing level on the way.
        // After two rows, an empty xmlVS holds Articulos with a carroFilaDtoPHP array of two
        // objects. It returns null if any level cannot be made an object or array.
        Func<DObject> nodoFila = () =>
        {
            DObject nodo = Operators.EnsureVariableIsObject(ref xmlVS, __ctx);
            if (nodo == null) return null;
            nodo = Operators.EnsurePropertyIsObject(nodo, "Articulos", CartTypeDesc, __ctx);
            if (nodo == null) return null;
            PhpArray filasXml = Operators.EnsurePropertyIsArray(nodo, "carroFilaDtoPHP", CartTypeDesc);
            return filasXml != null ? filasXml.EnsureItemIsObject(i, __ctx) : null;
        };

        // With the initial empty array, the loop runs zero times and no Articulos node is created.
        // A scalar or null here takes the error branch instead.
        IPhpEnumerable articulos = Operators.GetObjectFieldDirect(this, this.Articulos, "Articulos", CartTypeDesc, false) as IPhpEnumerable;
        if (articulos == null)
        {
            PhpException.InvalidForeachArgument();
        }
        else
        {
            // Values are enumerated without aliasing, so writing the XML nodes does not modify the
            // rows.
            IDictionaryEnumerator enumerator = articulos.GetForeachEnumerator(false, false, CartTypeDesc);
            while (enumerator.MoveNext())
            {
                object fila = enumerator.Value;

                DObject nodo = nodoFila();
                // The row values are read through the *GetSecond bindings, which are separate from
                // those loadXmlVS uses on the input XML.
                if (nodo != null) Operators.SetObjectProperty(nodo, "IdArticulo", PhpVariable.Copy(CarroDtoBindings.IdArticuloGetSecond.Target(CarroDtoBindings.IdArticuloGetSecond, fila), CopyReason.Assigned), CartTypeDesc);
                nodo = nodoFila();
                if (nodo != null) Operators.SetObjectProperty(nodo, "IdCombinacion", PhpVariable.Copy(CarroDtoBindings.IdCombinacionGetSecond.Target(CarroDtoBindings.IdCombinacionGetSecond, fila), CopyReason.Assigned), CartTypeDesc);
                nodo = nodoFila();
                if (nodo != null) Operators.SetObjectProperty(nodo, "Cantidad", PhpVariable.Copy(CarroDtoBindings.CantidadGetSecond.Target(CarroDtoBindings.CantidadGetSecond, fila), CopyReason.Assigned), CartTypeDesc);

                // Advanced after the three writes so nodoFila targets the same item for all of
                // them.
                i = Operators.Increment(i);
            }
        }
        return null;
    }
    #endregion

    #region Fields

    /// <summary>PHP field <c>$Id</c>.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PHP.Core.PhpReference Id;

    /// <summary>PHP field <c>$IdCliente</c>.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PHP.Core.PhpReference IdCliente;

    /// <summary>PHP field <c>$Articulos</c>.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [PhpHasInitValueAttribute]
    public PHP.Core.PhpReference Articulos;

    /// <summary>PHP field <c>$Moneda</c>.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PHP.Core.PhpReference Moneda;

    /// <summary>PHP field <c>$Idioma</c>.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PHP.Core.PhpReference Idioma;

    /// <summary>PHP field <c>$IdTransportista</c>.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PHP.Core.PhpReference IdTransportista;
    #endregion

    #region Type Handling


    /// <summary>
    /// Type descriptor used in every field access and property write of this class; built once when
    /// the class is first used.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static readonly PHP.Core.Reflection.PhpTypeDesc CartTypeDesc;

    /// <summary>
    /// Runs before any instance exists, so CartTypeDesc is set when the constructors read it.
    /// </summary>
    static carroDtoPHP()
    {
        CartTypeDesc = PHP.Core.Reflection.PhpTypeDesc.Create(typeof(carroDtoPHP).TypeHandle);
    }
    #endregion

    #region Fields, Constants & the __InitializeStaticFields method


    /// <summary>
    /// Body is empty; each constructor still calls it, so the calls currently have no effect.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void __InitializeStaticFields(ScriptContext context)
    {
    }

    #endregion

    #region Constructors

    /// <summary>
    /// Assigns CartTypeDesc only when the runtime type is exactly this class, so a subclass keeps
    /// its own descriptor. InitFields then gives every field a reference before any method can read
    /// it.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public carroDtoPHP(PHP.Core.ScriptContext context, bool newInstance) : base(context, newInstance)
    {
        if (this.GetType() == typeof(carroDtoPHP)) this.typeDesc = CartTypeDesc;
        InitFields(context);
        __InitializeStaticFields(context);
    }

    // called from within PHP code
    [EditorBrowsable(EditorBrowsableState.Never)]
    public carroDtoPHP(PHP.Core.ScriptContext context, PHP.Core.Reflection.DTypeDesc caller)
        : this(context, true)
    {

        // Runs the PHP constructor through the stack overload, which consumes the argument frame
        // the PHP caller pushed and then seeds Moneda and Idioma.
        __construct(this, context.Stack);
    }

    // de-serialization constructor
    protected carroDtoPHP(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
        // Field values come from the base deserialization; InitFields is not called on this path.
        __InitializeStaticFields(ScriptContext.CurrentContext);
    }

    /// <summary>
    /// Every field gets its own fresh reference, so no instances share storage. Articulos starts as
    /// an empty array, matching the PhpHasInitValue mark on that field, while the others start
    /// unset.
    /// </summary>
    private void InitFields(PHP.Core.ScriptContext context)
    {
        Id = new PHP.Core.PhpSmartReference();
        IdCliente = new PHP.Core.PhpSmartReference();
        Articulos = new PhpSmartReference(new PhpArray(0, 0));
        Moneda = new PHP.Core.PhpSmartReference();
        Idioma = new PHP.Core.PhpSmartReference();
        IdTransportista = new PHP.Core.PhpSmartReference();
    }
    #endregion

    #region Runtime Type Information


    /// <summary>
    /// Registers the seven PHP-callable methods with their static stack-based overloads, then the
    /// six public properties with their accessor pairs. The names given here are the ones PHP code
    /// uses.
    /// </summary>
    private static void __PopulateTypeDesc(PHP.Core.Reflection.PhpTypeDesc desc)
    {
        desc.AddMethod("__construct", PHP.Core.Reflection.PhpMemberAttributes.Public | PHP.Core.Reflection.PhpMemberAttributes.Constructor, 
            new PHP.Core.RoutineDelegate(__construct));
        desc.AddMethod("getId", PHP.Core.Reflection.PhpMemberAttributes.Public, 
            new PHP.Core.RoutineDelegate(getId));
        desc.AddMethod("setId", PHP.Core.Reflection.PhpMemberAttributes.Public, 
            new PHP.Core.RoutineDelegate(setId));
        desc.AddMethod("getNodoLista", PHP.Core.Reflection.PhpMemberAttributes.Public, 
            new PHP.Core.RoutineDelegate(getNodoLista));
        desc.AddMethod("getNodoObjeto", PHP.Core.Reflection.PhpMemberAttributes.Public, 
            new PHP.Core.RoutineDelegate(getNodoObjeto));
        desc.AddMethod("loadXmlVS", PHP.Core.Reflection.PhpMemberAttributes.Public, 
            new PHP.Core.RoutineDelegate(loadXmlVS));
        desc.AddMethod("toXmlVS", PHP.Core.Reflection.PhpMemberAttributes.Public, 
            new PHP.Core.RoutineDelegate(toXmlVS));

        desc.AddProperty("Id", PHP.Core.Reflection.PhpMemberAttributes.Public, 
            new PHP.Core.GetterDelegate(GetIdValue), new PHP.Core.SetterDelegate(SetIdValue));
        desc.AddProperty("IdCliente", PHP.Core.Reflection.PhpMemberAttributes.Public, 
            new PHP.Core.GetterDelegate(GetIdClienteValue), new PHP.Core.SetterDelegate(SetIdClienteValue));
        desc.AddProperty("Articulos", PHP.Core.Reflection.PhpMemberAttributes.Public, 
            new PHP.Core.GetterDelegate(GetArticulosValue), new PHP.Core.SetterDelegate(SetArticulosValue));
        desc.AddProperty("Moneda", PHP.Core.Reflection.PhpMemberAttributes.Public, 
            new PHP.Core.GetterDelegate(GetMonedaValue), new PHP.Core.SetterDelegate(SetMonedaValue));
        desc.AddProperty("Idioma", PHP.Core.Reflection.PhpMemberAttributes.Public, 
            new PHP.Core.GetterDelegate(GetIdiomaValue), new PHP.Core.SetterDelegate(SetIdiomaValue));
        desc.AddProperty("IdTransportista", PHP.Core.Reflection.PhpMemberAttributes.Public, 
            new PHP.Core.GetterDelegate(GetIdTransportistaValue), new PHP.Core.SetterDelegate(SetIdTransportistaValue));
    }

    /// <summary>
    /// Returns the PhpReference itself, not the value it holds; every getter below does the same.
    /// </summary>
    internal static object GetIdValue(object instance)
    {
        return ((carroDtoPHP)instance).Id;
    }

    /// <summary>
    /// Replaces the whole reference. A value that is not a PhpReference throws
    /// InvalidCastException, and the same holds for each setter below.
    /// </summary>
    internal static void SetIdValue(object instance, object value)
    {
        ((carroDtoPHP)instance).Id = (PHP.Core.PhpReference)value;
    }

    internal static object GetIdClienteValue(object instance)
    {
        return ((carroDtoPHP)instance).IdCliente;
    }

    internal static void SetIdClienteValue(object instance, object value)
    {
        ((carroDtoPHP)instance).IdCliente = (PHP.Core.PhpReference)value;
    }

    /// <summary>
    /// Hands back the reference that wraps the row array used by loadXmlVS and toXmlVS.
    /// </summary>
    internal static object GetArticulosValue(object instance)
    {
        return ((carroDtoPHP)instance).Articulos;
    }

    /// <summary>
    /// Swapping this reference changes which array both XML methods read and fill.
    /// </summary>
    internal static void SetArticulosValue(object instance, object value)
    {
        ((carroDtoPHP)instance).Articulos = (PHP.Core.PhpReference)value;
    }

    internal static object GetMonedaValue(object instance)
    {
        return ((carroDtoPHP)instance).Moneda;
    }

    internal static void SetMonedaValue(object instance, object value)
    {
        ((carroDtoPHP)instance).Moneda = (PHP.Core.PhpReference)value;
    }

    internal static object GetIdiomaValue(object instance)
    {
        return ((carroDtoPHP)instance).Idioma;
    }

    internal static void SetIdiomaValue(object instance, object value)
    {
        ((carroDtoPHP)instance).Idioma = (PHP.Core.PhpReference)value;
    }

    internal static object GetIdTransportistaValue(object instance)
    {
        return ((carroDtoPHP)instance).IdTransportista;
    }

    internal static void SetIdTransportistaValue(object instance, object value)
    {
        ((carroDtoPHP)instance).IdTransportista = (PHP.Core.PhpReference)value;
    }
    #endregion
}
#endregion

#region carroFilaDtoPHP

/// <summary>Wrapper class for the PHP class <c>carroFilaDtoPHP</c>.</summary>
/// <remarks>
/// This class can be used for instantiation of <c>carroFilaDtoPHP</c> in the PHP code, 
/// for static calls the type of which cannot be determined at compile-time
/// and for inheritance.
/// <para>
/// Neither the class nor a superclass defines <c>__construct</c> in PHP, therefore it is not possible to
/// create new instances from within the PHP code. Use <see cref="PHP.Core.ScriptContext.CreateInstance(string,object[])"/> method to get a new instance.
/// </para>
/// </remarks>
[Serializable, ImplementsType]
public class carroFilaDtoPHP : PHP.Core.PhpObject
{
    #region Fields

    /// <summary>PHP field <c>$IdArticulo</c>.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PHP.Core.PhpReference IdArticulo;

    /// <summary>PHP field <c>$IdCombinacion</c>.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PHP.Core.PhpReference IdCombinacion;

    /// <summary>PHP field <c>$Cantidad</c>.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PHP.Core.PhpReference Cantidad;
    #endregion

    #region Type Handling


    /// <summary>
    /// Descriptor for the row class, built once in the static constructor below.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static readonly PHP.Core.Reflection.PhpTypeDesc RowTypeDesc;

    /// <summary>
    /// Sets RowTypeDesc before any row can be constructed.
    /// </summary>
    static carroFilaDtoPHP()
    {
        RowTypeDesc = PHP.Core.Reflection.PhpTypeDesc.Create(typeof(carroFilaDtoPHP).TypeHandle);
    }
    #endregion

    #region Fields, Constants & the __InitializeStaticFields method


    /// <summary>
    /// Empty body, so the constructor calls to it have no effect.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void __InitializeStaticFields(ScriptContext context)
    {
    }

    #endregion

    #region Constructors

    /// <summary>
    /// loadXmlVS uses this constructor with newInstance true to create each row. The descriptor is
    /// set only for the exact type, so subclasses keep theirs.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public carroFilaDtoPHP(PHP.Core.ScriptContext context, bool newInstance) : base(context, newInstance)
    {
        if (this.GetType() == typeof(carroFilaDtoPHP)) this.typeDesc = RowTypeDesc;
        InitFields(context);
        __InitializeStaticFields(context);
    }

    // called from within PHP code
    [EditorBrowsable(EditorBrowsableState.Never)]
    public carroFilaDtoPHP(PHP.Core.ScriptContext context, PHP.Core.Reflection.DTypeDesc caller)
        : this(context, true)
    {
        // The class has no PHP constructor to consume the caller's argument frame, so the frame is
        // removed here directly.
        context.Stack.RemoveFrame();
    }

    // de-serialization constructor
    protected carroFilaDtoPHP(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
        // Field values come from the base deserialization; InitFields does not run on this path.
        __InitializeStaticFields(ScriptContext.CurrentContext);
    }

    /// <summary>
    /// All three fields start as separate, unset references, so a row created by loadXmlVS has them
    /// ready before its properties are assigned.
    /// </summary>
    private void InitFields(PHP.Core.ScriptContext context)
    {
        IdArticulo = new PHP.Core.PhpSmartReference();
        IdCombinacion = new PHP.Core.PhpSmartReference();
        Cantidad = new PHP.Core.PhpSmartReference();
    }
    #endregion

    #region Runtime Type Information


    /// <summary>
    /// Registers only the three properties; the row class exposes no PHP methods.
    /// </summary>
    private static void __PopulateTypeDesc(PHP.Core.Reflection.PhpTypeDesc desc)
    {
        desc.AddProperty("IdArticulo", PHP.Core.Reflection.PhpMemberAttributes.Public, 
            new PHP.Core.GetterDelegate(GetIdArticuloValue), new PHP.Core.SetterDelegate(SetIdArticuloValue));
        desc.AddProperty("IdCombinacion", PHP.Core.Reflection.PhpMemberAttributes.Public, 
            new PHP.Core.GetterDelegate(GetIdCombinacionValue), new PHP.Core.SetterDelegate(SetIdCombinacionValue));
        desc.AddProperty("Cantidad", PHP.Core.Reflection.PhpMemberAttributes.Public, 
            new PHP.Core.GetterDelegate(GetCantidadValue), new PHP.Core.SetterDelegate(SetCantidadValue));
    }

    /// <summary>
    /// Returns the reference object, not its value.
    /// </summary>
    internal static object GetIdArticuloValue(object instance)
    {
        return ((carroFilaDtoPHP)instance).IdArticulo;
    }

    /// <summary>
    /// A non-PhpReference value throws InvalidCastException.
    /// </summary>
    internal static void SetIdArticuloValue(object instance, object value)
    {
        ((carroFilaDtoPHP)instance).IdArticulo = (PHP.Core.PhpReference)value;
    }

    /// <summary>
    /// Returns the reference object, not its value.
    /// </summary>
    internal static object GetIdCombinacionValue(object instance)
    {
        return ((carroFilaDtoPHP)instance).IdCombinacion;
    }

    /// <summary>
    /// Same cast rule as the other setters.
    /// </summary>
    internal static void SetIdCombinacionValue(object instance, object value)
    {
        ((carroFilaDtoPHP)instance).IdCombinacion = (PHP.Core.PhpReference)value;
    }

    /// <summary>
    /// Returns the reference object, not its value.
    /// </summary>
    internal static object GetCantidadValue(object instance)
    {
        return ((carroFilaDtoPHP)instance).Cantidad;
    }

    /// <summary>
    /// Same cast rule as the other setters.
    /// </summary>
    internal static void SetCantidadValue(object instance, object value)
    {
        ((carroFilaDtoPHP)instance).Cantidad = (PHP.Core.PhpReference)value;
    }
    #endregion
}
#endregion
