/*
 * Describes the row shape of one data-access type to the PHP runtime. It runs the base DAO
 * registration and then declares five typed columns: an Id that is never null, and four nullable
 * columns that default to null, three of them integers plus a 40-character Hueco string. The
 * constructors wire up the type descriptor and the empty static initialiser.
 */
using System.ComponentModel;
using PHP.Core.Reflection;
using PHP.Library.Data;
using PHP.Core;

[ImplementsType()]
public class AlmacenesArticulosDAO : DAO
{

    [EditorBrowsable(EditorBrowsableState.Never)]
    static void __PopulateTypeDesc(PhpTypeDesc typeDesc)
    {
        // The builder must exist before the base registration so that both act on the same
        // typeDesc.
        DOMemberBuilder mb = new DOMemberBuilder(typeDesc);
        DAO.__PopulateTypeDesc(typeDesc);

        // Id is the only column here with NotNull and no null default.
        mb.Property("Id").NotNull().Int();
        mb.Property("IdArticulo").Default(PhpVariable.Null).Int();
        mb.Property("IdCombinacion").Default(PhpVariable.Null).Int();
        mb.Property("IdAlmacen").Default(PhpVariable.Null).Int();
        mb.Property("Hueco").Default(PhpVariable.Null).VarChar(40);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void __InitializeStaticFields(ScriptContext/*!*/ context)
    {
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public AlmacenesArticulosDAO(ScriptContext/*!*/ context, bool newInstance)
      : base(context, newInstance)
    {
        // Each new instance creates its descriptor from the type handle, rather than reading a
        // shared static field.
        this.typeDesc = PhpTypeDesc.Create(typeof(AlmacenesArticulosDAO).TypeHandle);
        __InitializeStaticFields(context);
    }

    /// <summary>
    /// Does nothing beyond the base constructor. It sets no typeDesc and does no static setup.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public AlmacenesArticulosDAO(ScriptContext/*!*/ context, PhpTypeDesc/*!*/ caller)
      : base(context, caller)
    {
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected AlmacenesArticulosDAO(System.Runtime.Serialization.SerializationInfo/*!*/ info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
        // On deserialization no ScriptContext is passed in, so the current context is used.
        __InitializeStaticFields(ScriptContext.CurrentContext);
    }
}
