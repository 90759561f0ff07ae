/*
 * Base for beans whose constructor asks DaoFactory for the DAO of the entity name set by the
 * subclass and keeps it in dao. Every public operation then forwards by name to that DAO through
 * Dao and returns the DAO's result unchanged. __PopulateTypeDesc exposes these methods to PHP
 * callers. __construct must run before any other method, because until then dao holds no object to
 * call.
 */
using System;
using System.ComponentModel;
using PHP.Core;
using PHP.Core.Reflection;

/// <summary>
/// The bean of the entities added after the first version: like the beans of the first version,
/// it owns the DAO that DaoFactory gives for its entity and forwards each operation to it (listar
/// and buscar both to the DAO's buscar).
/// </summary>
[Serializable]
[ImplementsType]
public abstract class BeanTabla : PhpObject
{
    /// <summary>
    /// Entity name handed to DaoFactory.getDao; it is fixed per instance by the subclass
    /// constructor.
    /// </summary>
    private readonly string entidad;
    protected PhpReference dao = new PhpSmartReference();

    protected BeanTabla(ScriptContext context, bool newInstance, string entidad)
        : base(context, newInstance)
    {
        this.entidad = entidad;
    }

    /// <summary>
    /// Returns null, as a PHP constructor does; calling it again replaces the held DAO with
    /// whatever the factory returns then.
    /// </summary>
    public virtual object __construct(ScriptContext context)
    {
        dao.value = PhpVariable.Copy(DaoFactory.getDao(context, entidad), CopyReason.ReturnedByCopy);
        return null;
    }

    protected object Dao(ScriptContext context, string metodo, params object[] args)
    {
        // The method is resolved by name at run time, so a name the DAO lacks, or an empty dao,
        // fails only when the call is made.
        return ((DObject)dao.value).InvokeMethod(metodo, context, args);
    }

    public virtual object getDtoPHP(ScriptContext context) { return Dao(context, "getDtoPHP"); }
    public virtual object listar(ScriptContext context, object DtoPHP) { return Dao(context, "buscar", DtoPHP); }
    public virtual object buscar(ScriptContext context, object DtoPHP) { return Dao(context, "buscar", DtoPHP); }
    public virtual object nuevo(ScriptContext context, object DtoPHP) { return Dao(context, "nuevo", DtoPHP); }
    public virtual object modificar(ScriptContext context, object DtoPHP) { return Dao(context, "modificar", DtoPHP); }
    public virtual object eliminar(ScriptContext context, object DtoPHP) { return Dao(context, "eliminar", DtoPHP); }

    /// <summary>
    /// Each stub casts the PHP object to BeanTabla and calls the virtual method, so a subclass
    /// override is the one reached.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static void __PopulateTypeDesc(PhpTypeDesc typeDesc)
    {
        typeDesc.AddMethod("__construct", PhpMemberAttributes.Constructor, (o, s) => { s.RemoveFrame(); return ((BeanTabla)o).__construct(s.Context); });
        typeDesc.AddMethod("getDtoPHP", PhpMemberAttributes.Public, (o, s) => { s.RemoveFrame(); return ((BeanTabla)o).getDtoPHP(s.Context); });
        // The argument is read with PeekValue(1) before RemoveFrame discards the frame that holds
        // it.
        typeDesc.AddMethod("listar", PhpMemberAttributes.Public, (o, s) => { object v = s.PeekValue(1); s.RemoveFrame(); return ((BeanTabla)o).listar(s.Context, v); });
        typeDesc.AddMethod("buscar", PhpMemberAttributes.Public, (o, s) => { object v = s.PeekValue(1); s.RemoveFrame(); return ((BeanTabla)o).buscar(s.Context, v); });
        typeDesc.AddMethod("nuevo", PhpMemberAttributes.Public, (o, s) => { object v = s.PeekValue(1); s.RemoveFrame(); return ((BeanTabla)o).nuevo(s.Context, v); });
        typeDesc.AddMethod("modificar", PhpMemberAttributes.Public, (o, s) => { object v = s.PeekValue(1); s.RemoveFrame(); return ((BeanTabla)o).modificar(s.Context, v); });
        typeDesc.AddMethod("eliminar", PhpMemberAttributes.Public, (o, s) => { object v = s.PeekValue(1); s.RemoveFrame(); return ((BeanTabla)o).eliminar(s.Context, v); });
    }
}
