/*
 * Declares the columns of another data-access type. After the base DAO registration, it adds an Id
 * that is never null, a Nombre of up to 40 characters with no explicit default, a nullable
 * Referencia of up to 40 characters, and a nullable integer IdDireccion. Its constructor set
 * matches the other DAO types.
 */
using System.ComponentModel;
using PHP.Core.Reflection;
using PHP.Library.Data;
using PHP.Core;

[ImplementsType()]
public class AlmacenesDAO : DAO
{

    [EditorBrowsable(EditorBrowsableState.Never)]
    static void __PopulateTypeDesc(PhpTypeDesc typeDesc)
    {
        // Created before DAO.__PopulateTypeDesc so the base members and these columns go into one
        // descriptor.
        DOMemberBuilder mb = new DOMemberBuilder(typeDesc);
        DAO.__PopulateTypeDesc(typeDesc);

        mb.Property("Id").NotNull().Int();
        // Nombre has neither NotNull nor a null default, unlike the columns around it.
        mb.Property("Nombre").VarChar(40);
        mb.Property("Referencia").Default(PhpVariable.Null).VarChar(40);
        mb.Property("IdDireccion").Default(PhpVariable.Null).Int();
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void __InitializeStaticFields(ScriptContext/*!*/ context)
    {
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public AlmacenesDAO(ScriptContext/*!*/ context, bool newInstance)
      : base(context, newInstance)
    {
        // Each instance builds its descriptor from the type handle.
        this.typeDesc = PhpTypeDesc.Create(typeof(AlmacenesDAO).TypeHandle);
        __InitializeStaticFields(context);
    }

    /// <summary>
    /// Only calls the base. It sets no descriptor and does no static setup.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public AlmacenesDAO(ScriptContext/*!*/ context, PhpTypeDesc/*!*/ caller)
      : base(context, caller)
    {
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected AlmacenesDAO(System.Runtime.Serialization.SerializationInfo/*!*/ info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
        __InitializeStaticFields(ScriptContext.CurrentContext);
    }
}
