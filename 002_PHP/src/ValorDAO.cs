/*
 * Declares the column layout of a data-access type for the PHP runtime. After the base DAO
 * registration, it adds Id and idOpcion, both never null, three nullable columns (Codigo up to 15
 * characters, Descripcion up to 512, and a Float Valor), and a Nombre of up to 64 characters with
 * no default. The constructors follow the same pattern as the other DAO types.
 */
using System.ComponentModel;
using PHP.Core.Reflection;
using PHP.Library.Data;
using PHP.Core;
using PHP.Library.Resources;

[ImplementsType()]
public class ValorDAO : DAO
{

    [EditorBrowsable(EditorBrowsableState.Never)]
    static void __PopulateTypeDesc(PhpTypeDesc typeDesc)
    {
        // The builder is created before the base registration, and both target the same
        // descriptor.
        DOMemberBuilder mb = new DOMemberBuilder(typeDesc);
        DAO.__PopulateTypeDesc(typeDesc);

        mb.Property("Id").NotNull().Int();
        // idOpcion keeps its lower-case first letter. Column names are passed as exact strings, so
        // lookups must use this spelling.
        mb.Property("idOpcion").NotNull().Int();
        mb.Property("Codigo").Default(PhpVariable.Null).VarChar(15);
        mb.Property("Nombre").VarChar(64);
        mb.Property("Descripcion").Default(PhpVariable.Null).VarChar(512);
        // Valor is the only Float column in this layout.
        mb.Property("Valor").Default(PhpVariable.Null).Float();
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void __InitializeStaticFields(ScriptContext/*!*/ context)
    {
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public ValorDAO(ScriptContext/*!*/ context, bool newInstance)
      : base(context, newInstance)
    {
        // The descriptor is created per instance from the type handle.
        this.typeDesc = PhpTypeDesc.Create(typeof(ValorDAO).TypeHandle);
        __InitializeStaticFields(context);
    }

    /// <summary>
    /// Passes straight to the base constructor, with no descriptor or static setup of its own.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public ValorDAO(ScriptContext/*!*/ context, PhpTypeDesc/*!*/ caller)
      : base(context, caller)
    {
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected ValorDAO(System.Runtime.Serialization.SerializationInfo/*!*/ info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
        __InitializeStaticFields(ScriptContext.CurrentContext);
    }
}
