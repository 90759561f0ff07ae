/*
 * Declares a two-column data-access type that pairs IdArticuloDet with IdArtOpcValor, both
 * integers that are never null. IdArtOpcValor carries PrimaryKeyAnchor. The static
 * ArticleDetailOptionValueTypeDesc is the descriptor that ArtDetOpcValDaoSites bind their property
 * reads and method calls against. The constructors follow the same DAO pattern as the other types.
 */
using System.ComponentModel;
using PHP.Core.Reflection;
using PHP.Library.Data;
using PHP.Core;

[ImplementsType()]
public class artDetOpcValDao : DAO
{
    /// <summary>
    /// Shared descriptor used by ArtDetOpcValDaoSites. It is created once per type.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static readonly PhpTypeDesc/*!*/ ArticleDetailOptionValueTypeDesc = PhpTypeDesc.Create(typeof(artDetOpcValDao).TypeHandle);

    [EditorBrowsable(EditorBrowsableState.Never)]
    static void __PopulateTypeDesc(PhpTypeDesc typeDesc)
    {
        // Created before the base registration, with both targeting the same descriptor.
        DOMemberBuilder mb = new DOMemberBuilder(typeDesc);
        DAO.__PopulateTypeDesc(typeDesc);

        mb.Property("IdArticuloDet").NotNull().Int();
        // Only this column is marked PrimaryKeyAnchor. The call order puts that mark ahead of
        // NotNull and Int.
        mb.Property("IdArtOpcValor").PrimaryKeyAnchor().NotNull().Int();
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void __InitializeStaticFields(ScriptContext/*!*/ context)
    {
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public artDetOpcValDao(ScriptContext/*!*/ context, bool newInstance)
      : base(context, newInstance)
    {
        // Each instance creates a descriptor from the type handle, separate from the static field.
        this.typeDesc = PhpTypeDesc.Create(typeof(artDetOpcValDao).TypeHandle);
        __InitializeStaticFields(context);
    }

    /// <summary>
    /// Adds nothing beyond the base constructor.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public artDetOpcValDao(ScriptContext/*!*/ context, PhpTypeDesc/*!*/ caller)
      : base(context, caller)
    {
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected artDetOpcValDao(System.Runtime.Serialization.SerializationInfo/*!*/ info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
        __InitializeStaticFields(ScriptContext.CurrentContext);
    }
}
