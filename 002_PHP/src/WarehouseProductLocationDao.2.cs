using System.ComponentModel;
using PHP.Core.Reflection;
using PHP.Library.Data;
using PHP.Core;

[ImplementsType()]
public class WarehouseProductLocationDao : DAO
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static readonly PhpTypeDesc/*!*/ TypeDescriptor = PhpTypeDesc.Create(typeof(WarehouseProductLocationDao).TypeHandle);

    [EditorBrowsable(EditorBrowsableState.Never)]
    static void __PopulateTypeDesc(PhpTypeDesc typeDesc)
    {
        DOMemberBuilder mb = new DOMemberBuilder(typeDesc);
        DAO.__PopulateTypeDesc(typeDesc);

        mb.Property("Id").NotNull().Int();
        mb.Property("IdArticulo").NotNull().Int();
        mb.Property("IdArticuloDet").NotNull().Int();
        mb.Property("IdAlmacen").NotNull().Int();
        mb.Property("Hueco").Default(PhpVariable.Null).VarChar(40);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void __InitializeStaticFields(ScriptContext/*!*/ context)
    {
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public WarehouseProductLocationDao(ScriptContext/*!*/ context, bool newInstance)
      : base(context, newInstance)
    {
        this.typeDesc = PhpTypeDesc.Create(typeof(WarehouseProductLocationDao).TypeHandle);
        __InitializeStaticFields(context);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public WarehouseProductLocationDao(ScriptContext/*!*/ context, PhpTypeDesc/*!*/ caller)
      : base(context, caller)
    {
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected WarehouseProductLocationDao(System.Runtime.Serialization.SerializationInfo/*!*/ info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
        __InitializeStaticFields(ScriptContext.CurrentContext);
    }
}
