/*
 * An employee record object for the PHP.Core runtime, holding eight PHP values (Id, IdIdioma,
 * Clave, Apellidos, Nombre, Email, Activo, IdPerfil) in reference cells that InitFields allocates
 * at construction. Script calls reach each method through a static stub that reads its arguments
 * from the PhpStack, pops the frame and forwards to the instance override. loadXmlVS fills all
 * eight fields from an incoming xml value through EmpleadoDtoCallSites readers, while toXmlVS
 * copies only the non-empty fields onto a passed object. __PopulateTypeDesc registers the seven
 * routines and the eight properties, whose Read/Write accessors hand out or replace the cells
 * themselves.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Generic;
using PHP.Core;
using PHP.Core.Reflection;

[ImplementsType]
[Serializable]
public class empleadoDtoPHP : objetoDtoPHP
{
    #region Fields

    /// <summary>
    /// Each field is a PhpReference cell rather than a plain value, so PHP code can bind to it by
    /// reference. It stays null until InitFields runs, and the Write accessors below can swap in
    /// another cell.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)] public PhpReference Id;
    [EditorBrowsable(EditorBrowsableState.Never)] public PhpReference IdIdioma;
    [EditorBrowsable(EditorBrowsableState.Never)] public PhpReference Clave;
    [EditorBrowsable(EditorBrowsableState.Never)] public PhpReference Apellidos;
    [EditorBrowsable(EditorBrowsableState.Never)] public PhpReference Nombre;
    [EditorBrowsable(EditorBrowsableState.Never)] public PhpReference Email;
    [EditorBrowsable(EditorBrowsableState.Never)] public PhpReference Activo;
    [EditorBrowsable(EditorBrowsableState.Never)] public PhpReference IdPerfil;

    #endregion

    #region Construction

    [EditorBrowsable(EditorBrowsableState.Never)]
    public empleadoDtoPHP(ScriptContext/*!*/ context, bool newInstance)
: base(context, newInstance)
    {
        // The descriptor is assigned only for an exact empleadoDtoPHP, so an instance of a derived
        // class is not given this class's descriptor here.
        if (GetType() == typeof(empleadoDtoPHP))
            typeDesc = ClassTypeDesc;
        // Field cells must exist before any accessor or routine touches them; InitFields gives
        // every new instance its own eight cells.
        InitFields(context);
        __InitializeStaticFields(context);
    }

    /// <summary>
    /// This is the constructor used when the object is created from script. After the fields are
    /// set up, it runs the PHP-level __construct through the stack stub, which pops the current
    /// frame off context.Stack.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public empleadoDtoPHP(ScriptContext/*!*/ context, DTypeDesc caller)
: this(context, true) { empleadoDtoPHP.__construct(this, context.Stack); }
    #endregion

    #region Serialization

    /// <summary>
    /// Unlike the scripting constructor, this one does not call InitFields; it only runs the static
    /// field initializer.
    /// </summary>
    protected empleadoDtoPHP(System.Runtime.Serialization.SerializationInfo/*!*/ info, System.Runtime.Serialization.StreamingContext context)
: base(info, context)
    {
        __InitializeStaticFields(ScriptContext.CurrentContext);
    }

    #endregion

    #region Declared methods and internal functions

    /// <summary>
    /// Each static stub follows the same order: it records the callee name, casts the instance,
    /// captures the context, pops the frame and then calls the instance override. Casting a
    /// non-empleadoDtoPHP instance throws InvalidCastException.
    /// </summary>
    [SpecialName]
    public static object __construct(object/*!*/ instance, PhpStack/*!*/ stack)
    {
        stack.CalleeName = "__construct";
        empleadoDtoPHP t = (empleadoDtoPHP)instance;
        var ctx = stack.Context;
        stack.RemoveFrame();
        return t.__construct(ctx);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object __construct(ScriptContext/*!*/ ctx)
    {
        // The PHP constructor has no body; the fields already hold fresh cells from InitFields.
        return null;
    }


    [SpecialName]
    public static object getId(object/*!*/ instance, PhpStack/*!*/ stack)
    {
        stack.CalleeName = "getId";
        empleadoDtoPHP t = (empleadoDtoPHP)instance;
        var ctx = stack.Context;
        stack.RemoveFrame();
        return t.getId(ctx);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object getId(ScriptContext ctx)
    {
        // Returns the value held in the Id cell, not the cell itself.
        return Operators.GetObjectFieldDirect(this, Id, "Id", ClassTypeDesc, false);
    }


    [SpecialName]
    public static object setId(object/*!*/ instance, PhpStack/*!*/ stack)
    {
        stack.CalleeName = "setId";
        empleadoDtoPHP t = (empleadoDtoPHP)instance;
        var ctx = stack.Context;
        // The argument is peeked before RemoveFrame because removing the frame discards the pushed
        // arguments. Index 1 is the first and only parameter.
        object id = stack.PeekValue(1);
        stack.RemoveFrame();
        return t.setId(ctx, /*p:*/id);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object setId(ScriptContext/*!*/ ctx, object id)
    {
        // The argument is copied once as passed by value and again on assignment. Under PHP value
        // semantics, a later change to the caller's array cannot reach the stored field.
        id = PhpVariable.Copy(id, CopyReason.PassedByCopy);
        Operators.SetObjectFieldDirect(PhpVariable.Copy(id, CopyReason.Assigned), this, Id, "Id", ClassTypeDesc);
        return null;
    }


    [SpecialName]
    public static object getNodoLista(object/*!*/ instance, PhpStack/*!*/ stack)
    {
        stack.CalleeName = "getNodoLista";
        empleadoDtoPHP t = (empleadoDtoPHP)instance;
        var ctx = stack.Context;
        stack.RemoveFrame();
        return t.getNodoLista(ctx);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object getNodoLista(ScriptContext/*!*/ ctx)
    {
        // Returns a constant string that does not depend on any field value.
        return "ArrayOfEmpleadoDtoPHP";
    }


    [SpecialName]
    public static object getNodoObjeto(object/*!*/ instance, PhpStack/*!*/ stack)
    {
        stack.CalleeName = "getNodoObjeto";
        empleadoDtoPHP t = (empleadoDtoPHP)instance;
        var ctx = stack.Context;
        stack.RemoveFrame();
        return t.getNodoObjeto(ctx);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object getNodoObjeto(ScriptContext/*!*/ ctx)
    {
        // Returns a constant string, the class's own name, independent of field values.
        return "empleadoDtoPHP";
    }


    [SpecialName]
    public static object loadXmlVS(object/*!*/ instance, PhpStack/*!*/ stack)
    {
        stack.CalleeName = "loadXmlVS";
        empleadoDtoPHP t = (empleadoDtoPHP)instance;
        var ctx = stack.Context;
        // The single xml argument is read before the frame is popped.
        object xml = stack.PeekValue(1);
        stack.RemoveFrame();
        return t.loadXmlVS(ctx, /*p:*/xml);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object loadXmlVS(ScriptContext/*!*/ ctx, object xml)
    {
        // Every field is overwritten unconditionally, in a fixed order, with whatever its reader
        // returns for xml. The load is not partial: a value absent from xml still replaces the
        // field with the reader's result.
        xml = PhpVariable.Copy(xml, CopyReason.PassedByCopy);
        Operators.SetObjectFieldDirect(PhpVariable.Copy(EmpleadoDtoCallSites.EmpleadoIdReader.Target.Invoke(EmpleadoDtoCallSites.EmpleadoIdReader, xml), CopyReason.Assigned), this, Id, "Id", ClassTypeDesc);
        Operators.SetObjectFieldDirect(PhpVariable.Copy(EmpleadoDtoCallSites.EmpleadoIdiomaReader.Target.Invoke(EmpleadoDtoCallSites.EmpleadoIdiomaReader, xml), CopyReason.Assigned), this, IdIdioma, "IdIdioma", ClassTypeDesc);
        Operators.SetObjectFieldDirect(PhpVariable.Copy(EmpleadoDtoCallSites.EmpleadoClaveReader.Target.Invoke(EmpleadoDtoCallSites.EmpleadoClaveReader, xml), CopyReason.Assigned), this, Clave, "Clave", ClassTypeDesc);
        Operators.SetObjectFieldDirect(PhpVariable.Copy(EmpleadoDtoCallSites.EmpleadoApellidosReader.Target.Invoke(EmpleadoDtoCallSites.EmpleadoApellidosReader, xml), CopyReason.Assigned), this, Apellidos, "Apellidos", ClassTypeDesc);
        Operators.SetObjectFieldDirect(PhpVariable.Copy(EmpleadoDtoCallSites.EmpleadoNombreReader.Target.Invoke(EmpleadoDtoCallSites.EmpleadoNombreReader, xml), CopyReason.Assigned), this, Nombre, "Nombre", ClassTypeDesc);
        Operators.SetObjectFieldDirect(PhpVariable.Copy(EmpleadoDtoCallSites.EmpleadoEmailReader.Target.Invoke(EmpleadoDtoCallSites.EmpleadoEmailReader, xml), CopyReason.Assigned), this, Email, "Email", ClassTypeDesc);
        // Activo alone goes through Module.boolFromVs before it is stored, and its copy reason is
        // ReturnedByCopy rather than Assigned.
        Operators.SetObjectFieldDirect(PhpVariable.Copy(Module.boolFromVs(ctx, EmpleadoDtoCallSites.EmpleadoActivoReader.Target.Invoke(EmpleadoDtoCallSites.EmpleadoActivoReader, xml)), CopyReason.ReturnedByCopy), this, Activo, "Activo", ClassTypeDesc);
        Operators.SetObjectFieldDirect(PhpVariable.Copy(EmpleadoDtoCallSites.EmpleadoIdPerfilReader.Target.Invoke(EmpleadoDtoCallSites.EmpleadoIdPerfilReader, xml), CopyReason.Assigned), this, IdPerfil, "IdPerfil", ClassTypeDesc);

        return null;
    }


    [SpecialName]
    public static object toXmlVS(object/*!*/ instance, PhpStack/*!*/ stack)
    {
        stack.CalleeName = "toXmlVS";
        empleadoDtoPHP t = (empleadoDtoPHP)instance;
        var ctx = stack.Context;
        // The target object is taken from the first argument before the frame is removed.
        object xmlVS = stack.PeekValue(1);
        stack.RemoveFrame();
        return t.toXmlVS(ctx, /*p:*/xmlVS);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object toXmlVS(ScriptContext/*!*/ ctx, object xmlVS)
    {
        // Each field is written only when PHP empty() is false for it. For example, Id = 0, Email
        // = "" or Activo = false are all skipped, so a false Activo never reaches xmlVS. Written
        // fields are set as properties of the same name on xmlVS, passed by ref, and the updated
        // value is returned.
        xmlVS = PhpVariable.Copy(xmlVS, CopyReason.PassedByCopy);
        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Id, "Id", ClassTypeDesc, true))) Operators.SetProperty(PhpVariable.Copy(Operators.GetObjectFieldDirect(this, Id, "Id", ClassTypeDesc, false), CopyReason.Assigned), ref xmlVS, "Id", ClassTypeDesc, ctx);
        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, IdIdioma, "IdIdioma", ClassTypeDesc, true))) Operators.SetProperty(PhpVariable.Copy(Operators.GetObjectFieldDirect(this, IdIdioma, "IdIdioma", ClassTypeDesc, false), CopyReason.Assigned), ref xmlVS, "IdIdioma", ClassTypeDesc, ctx);
        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Clave, "Clave", ClassTypeDesc, true))) Operators.SetProperty(PhpVariable.Copy(Operators.GetObjectFieldDirect(this, Clave, "Clave", ClassTypeDesc, false), CopyReason.Assigned), ref xmlVS, "Clave", ClassTypeDesc, ctx);
        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Apellidos, "Apellidos", ClassTypeDesc, true))) Operators.SetProperty(PhpVariable.Copy(Operators.GetObjectFieldDirect(this, Apellidos, "Apellidos", ClassTypeDesc, false), CopyReason.Assigned), ref xmlVS, "Apellidos", ClassTypeDesc, ctx);
        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Nombre, "Nombre", ClassTypeDesc, true))) Operators.SetProperty(PhpVariable.Copy(Operators.GetObjectFieldDirect(this, Nombre, "Nombre", ClassTypeDesc, false), CopyReason.Assigned), ref xmlVS, "Nombre", ClassTypeDesc, ctx);
        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Email, "Email", ClassTypeDesc, true))) Operators.SetProperty(PhpVariable.Copy(Operators.GetObjectFieldDirect(this, Email, "Email", ClassTypeDesc, false), CopyReason.Assigned), ref xmlVS, "Email", ClassTypeDesc, ctx);
        // Activo is converted with Module.boolToVs on the way out, mirroring the boolFromVs step
        // in loadXmlVS.
        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Activo, "Activo", ClassTypeDesc, true))) Operators.SetProperty(PhpVariable.Copy(Module.boolToVs(ctx, Operators.GetObjectFieldDirect(this, Activo, "Activo", ClassTypeDesc, false)), CopyReason.ReturnedByCopy), ref xmlVS, "Activo", ClassTypeDesc, ctx);
        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, IdPerfil, "IdPerfil", ClassTypeDesc, true))) Operators.SetProperty(PhpVariable.Copy(Operators.GetObjectFieldDirect(this, IdPerfil, "IdPerfil", ClassTypeDesc, false), CopyReason.Assigned), ref xmlVS, "IdPerfil", ClassTypeDesc, ctx);
        return xmlVS;
    }


    #endregion

    #region Type Desc

    /// <summary>
    /// Shared descriptor for the class. The constructor assigns it as typeDesc, and every field
    /// read or write passes it as the accessing type.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public readonly static PhpTypeDesc ClassTypeDesc;

    static empleadoDtoPHP()
    {
        // The descriptor is built once, when the type is first used, from the runtime type handle.
        ClassTypeDesc = PhpTypeDesc.Create(typeof(empleadoDtoPHP).TypeHandle);
    }

    #endregion

    #region Type load and installation of script-defined constants

    /// <summary>
    /// The body is empty because the class declares no static fields or constants, yet both
    /// constructors call it.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void __InitializeStaticFields(ScriptContext/*!*/ context)
    {
    }

    /// <summary>
    /// Initializes fields to their default values.
    /// </summary>
    private void InitFields(ScriptContext/*!*/ context)
    {
        // Each instance gets distinct cells, so two objects never share a field value through
        // construction.
        Id = new PhpSmartReference();
        IdIdioma = new PhpSmartReference();
        Clave = new PhpSmartReference();
        Apellidos = new PhpSmartReference();
        Nombre = new PhpSmartReference();
        Email = new PhpSmartReference();
        Activo = new PhpSmartReference();
        IdPerfil = new PhpSmartReference();
    }

    /// <summary>
    /// The registration names must match the PHP member names, since script lookups resolve getId,
    /// setId, Id and the rest through these entries. __construct is flagged as the constructor, and
    /// every other member is public.
    /// </summary>
    private static void __PopulateTypeDesc(PhpTypeDesc/*!*/ type)
    {
        type.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
        type.AddMethod("getId", PhpMemberAttributes.Public, new RoutineDelegate(getId));
        type.AddMethod("setId", PhpMemberAttributes.Public, new RoutineDelegate(setId));
        type.AddMethod("getNodoLista", PhpMemberAttributes.Public, new RoutineDelegate(getNodoLista));
        type.AddMethod("getNodoObjeto", PhpMemberAttributes.Public, new RoutineDelegate(getNodoObjeto));
        type.AddMethod("loadXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(loadXmlVS));
        type.AddMethod("toXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(toXmlVS));
        // Each property pairs a Read accessor that returns the cell with a Write accessor that
        // replaces it.
        type.AddProperty("Id", PhpMemberAttributes.Public, new GetterDelegate(ReadId), new SetterDelegate(WriteId));
        type.AddProperty("IdIdioma", PhpMemberAttributes.Public, new GetterDelegate(ReadIdIdioma), new SetterDelegate(WriteIdIdioma));
        type.AddProperty("Clave", PhpMemberAttributes.Public, new GetterDelegate(ReadClave), new SetterDelegate(WriteClave));
        type.AddProperty("Apellidos", PhpMemberAttributes.Public, new GetterDelegate(ReadApellidos), new SetterDelegate(WriteApellidos));
        type.AddProperty("Nombre", PhpMemberAttributes.Public, new GetterDelegate(ReadNombre), new SetterDelegate(WriteNombre));
        type.AddProperty("Email", PhpMemberAttributes.Public, new GetterDelegate(ReadEmail), new SetterDelegate(WriteEmail));
        type.AddProperty("Activo", PhpMemberAttributes.Public, new GetterDelegate(ReadActivo), new SetterDelegate(WriteActivo));
        type.AddProperty("IdPerfil", PhpMemberAttributes.Public, new GetterDelegate(ReadIdPerfil), new SetterDelegate(WriteIdPerfil));
    }

    #endregion

    #region Properties


    /// <summary>
    /// Returns the PhpReference cell itself, so the caller sees later changes made through the
    /// object.
    /// </summary>
    internal static object ReadId(object instance)
    {
        return ((empleadoDtoPHP)instance).Id;
    }

    /// <summary>
    /// Replaces the whole cell. A value that is not a PhpReference makes the cast throw
    /// InvalidCastException, while null is accepted and leaves the field without a cell.
    /// </summary>
    internal static void WriteId(object instance, object value)
    {
        ((empleadoDtoPHP)instance).Id = (PhpReference)value;
    }

    /// <summary>
    /// The accessor pairs from here to the end follow the same pattern as ReadId and WriteId, each
    /// for its own field.
    /// </summary>
    internal static object ReadIdIdioma(object instance)
    {
        return ((empleadoDtoPHP)instance).IdIdioma;
    }

    internal static void WriteIdIdioma(object instance, object value)
    {
        ((empleadoDtoPHP)instance).IdIdioma = (PhpReference)value;
    }

    internal static object ReadClave(object instance)
    {
        return ((empleadoDtoPHP)instance).Clave;
    }

    internal static void WriteClave(object instance, object value)
    {
        ((empleadoDtoPHP)instance).Clave = (PhpReference)value;
    }

    internal static object ReadApellidos(object instance)
    {
        return ((empleadoDtoPHP)instance).Apellidos;
    }

    internal static void WriteApellidos(object instance, object value)
    {
        ((empleadoDtoPHP)instance).Apellidos = (PhpReference)value;
    }

    internal static object ReadNombre(object instance)
    {
        return ((empleadoDtoPHP)instance).Nombre;
    }

    internal static void WriteNombre(object instance, object value)
    {
        ((empleadoDtoPHP)instance).Nombre = (PhpReference)value;
    }

    internal static object ReadEmail(object instance)
    {
        return ((empleadoDtoPHP)instance).Email;
    }

    internal static void WriteEmail(object instance, object value)
    {
        ((empleadoDtoPHP)instance).Email = (PhpReference)value;
    }

    internal static object ReadActivo(object instance)
    {
        return ((empleadoDtoPHP)instance).Activo;
    }

    /// <summary>
    /// Replacing the Activo cell bypasses the boolean conversion used by loadXmlVS, so whatever the
    /// new cell holds is stored as is.
    /// </summary>
    internal static void WriteActivo(object instance, object value)
    {
        ((empleadoDtoPHP)instance).Activo = (PhpReference)value;
    }

    internal static object ReadIdPerfil(object instance)
    {
        return ((empleadoDtoPHP)instance).IdPerfil;
    }

    /// <summary>
    /// This is the last accessor pair. Like the others, it swaps the IdPerfil cell and does not
    /// copy the value it holds.
    /// </summary>
    internal static void WriteIdPerfil(object instance, object value)
    {
        ((empleadoDtoPHP)instance).IdPerfil = (PhpReference)value;
    }

    #endregion
}
