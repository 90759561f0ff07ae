using System;
using PHP.Core;
using PHP.Core.Reflection;

// The stock listing (listadoStockDto, uc_listado_stock): the stock of each warehouse, article and
// option, read from the view stock_listado over stock_available (one row per shop, product and
// combination: the shop is the warehouse, the product the article, the combination the article
// detail, 0 for an article without combinations). The screen filters it by warehouse (Almacen, its
// Referencia), category (Categoria, its Descripcion), IdArticulo and IdArticuloDet. Read only.

[Serializable]
[ImplementsType]
public class listadoStockDtoPHP : objetoDtoPHP
{
    public listadoStockDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public listadoStockDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    protected override string[] Campos
    {
        get
        {
            return new[] { "Id:ENTERO", "Almacen:CADENA", "Categoria:CADENA", "IdArticulo:ENTERO", "IdArticuloDet:ENTERO", "Articulo:CADENA", "Opcion:CADENA",
                           "Codebar:CADENA", "Referencia:CADENA", "RefProv:CADENA", "Proveedor:CADENA", "PrecioCompra:DECIMAL", "Stock:DECIMAL", "Valoracion:DECIMAL" };
        }
    }
}

[Serializable]
[ImplementsType]
public class listadoStockDao : DaoTabla
{
    public listadoStockDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "listadoStockDto", "stock_listado", "listadoStockDtoPHP",
               "Id:id:ENTERO Almacen:almacen:CADENA Categoria:categoria:CADENA IdArticulo:id_articulo:ENTERO IdArticuloDet:id_articulo_det:ENTERO " +
               "Articulo:articulo:CADENA Opcion:opcion:CADENA Codebar:codebar:CADENA Referencia:referencia:CADENA RefProv:ref_prov:CADENA " +
               "Proveedor:proveedor:CADENA PrecioCompra:precio_compra:DECIMAL Stock:stock:DECIMAL Valoracion:valoracion:DECIMAL") { }
    public listadoStockDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

/// <summary>
/// Lists and searches; the listing is not written (nuevo, modificar and eliminar answer nothing,
/// which the router gives as an errorDto).
/// </summary>
[Serializable]
[ImplementsType]
public class ListadoStockBean : BeanTabla
{
    public ListadoStockBean(ScriptContext context, bool newInstance) : base(context, newInstance, "listadoStockDto") { }

    public override object nuevo(ScriptContext context, object DtoPHP) { return null; }
    public override object modificar(ScriptContext context, object DtoPHP) { return null; }
    public override object eliminar(ScriptContext context, object DtoPHP) { return null; }
}
