using System;
using System.Collections;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Reflection;

[Serializable]
public class carroDao : Dao, IDataAccess
{
    public static readonly PhpTypeDesc TypeDesc4 = PhpTypeDesc.Create(typeof(carroDao).TypeHandle);

    public carroDao(ScriptContext context, bool newInstance)
        : base(context, newInstance)
    {
    }

    public carroDao(ScriptContext context, DTypeDesc caller)
        : this(context, true)
    {
        __construct(context);
    }

    protected carroDao(SerializationInfo info, StreamingContext streamingContext)
        : base(info, streamingContext)
    {
    }

    public override object __construct(ScriptContext context)
    {
        // The database object must be set before obtenerMap, following the order used here.
        bd.Value = BDFactory.getBD(context, "carroDto");
        obtenerMap(context);
        return null;
    }

    /// <summary>
    /// Busca un registro Prestashop enlazado por otro
    /// </summary>
    /// <param name="DtoPHP">Datos de busqueda</param>
    /// <returns>Datos obtenidos o -1 si hubo un error</returns>
    public override object buscar(ScriptContext context, object DtoPHP)
    {
        // A wrong type raises a PHP error but does not stop execution; the code below still runs
        // with the value given.
        if (!(DtoPHP is objetoDtoPHP))
            PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");

        carroDtoPHP carro = new carroDtoPHP(context, true);
        carro.__construct(context);
        object objSearch = carro;

        // Only fields that are not empty in PHP terms are copied, so 0, "0", null and "" are left
        // out of the search rather than matched.
        copiarSiNoVacio(context, DtoPHP, ref objSearch, "Id");
        copiarSiNoVacio(context, DtoPHP, ref objSearch, "IdCliente");
        copiarSiNoVacio(context, DtoPHP, ref objSearch, "Moneda");
        copiarSiNoVacio(context, DtoPHP, ref objSearch, "IdTransportista");
        copiarSiNoVacio(context, DtoPHP, ref objSearch, "Idioma");
        copiarSiNoVacio(context, DtoPHP, ref objSearch, "IdTienda");
        copiarSiNoVacio(context, DtoPHP, ref objSearch, "IdGrupoTiendas");
        copiarSiNoVacio(context, DtoPHP, ref objSearch, "IdDireccionEntrega");
        copiarSiNoVacio(context, DtoPHP, ref objSearch, "IdDireccionFactura");

        return base.buscar(context, objSearch);
    }

    /// <summary>
    /// Inserta el carro y una fila de cart_row por cada articulo del carro
    /// </summary>
    /// <param name="DtoPHP">Datos de insercion</param>
    /// <returns>Id de la tabla de carro</returns>
    public override object nuevo(ScriptContext context, object DtoPHP)
    {
        PhpArray rowArray = new PhpArray();
        PhpReference row = new PhpReference(rowArray);

        if (!(DtoPHP is objetoDtoPHP))
            PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");

        // The cart insert goes first in the batch, so the row for the cart comes before every
        // cart_row row; obtenerId reads the id from the result of this whole batch.
        rowArray.Add(PhpVariable.Copy(((dynamic)this).getInsert(DtoPHP), CopyReason.ReturnedByCopy));

        // Articulos must be iterable; if it is missing or not enumerable, a PHP warning is raised
        // and only the cart insert is executed, with no item rows.
        IPhpEnumerable articulos = Operators.GetProperty(DtoPHP, "Articulos", null, false) as IPhpEnumerable;
        if (articulos == null)
            PhpException.InvalidForeachArgument();
        else
        {
            // Enumerates by value (not by alias), so reading each item leaves the caller's
            // Articulos untouched.
            IDictionaryEnumerator enumerador = articulos.GetForeachEnumerator(true, false, null);
            while (enumerador.MoveNext())
            {
                object producto = enumerador.Value;
                dynamic productoInsert = new Insert(context, true);
                productoInsert.from("cart_row");
                productoInsert.values(crearValor(context, "id_product", Operators.GetProperty(producto, "IdArticulo", null, false)));
                productoInsert.values(crearValor(context, "id_product_attribute", Operators.GetProperty(producto, "IdCombinacion", null, false)));
                productoInsert.values(crearValor(context, "quantity", Operators.GetProperty(producto, "Cantidad", null, false)));
                // One cart_row per item: two items of the same product and variant still give two
                // rows, since nothing here merges duplicates.
                rowArray.Add(PhpVariable.Copy(productoInsert, CopyReason.Assigned));
            }
        }

        // All inserts are sent in one execute call, wrapped in a reference to the array, so the
        // database layer receives the whole batch at once.
        object resultado = ((dynamic)bd.Value).execute(row);
        return ((dynamic)this).obtenerId(resultado);
    }

    /// <summary>
    /// Modifica un registro Prestashop enlazado por otro
    /// </summary>
    /// <param name="DtoPHP">Datos de modificacion</param>
    /// <returns>Datos obtenidos o -1 si hubo un error</returns>
    public override object modificar(ScriptContext context, object DtoPHP)
    {
        if (!(DtoPHP is objetoDtoPHP))
            PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
        return base.modificar(context, DtoPHP);
    }

    /// <summary>
    /// Elimina los datos de la tabla Prestashop enlazada por otra
    /// </summary>
    /// <param name="DtoPHP">Datos de eliminacion</param>
    /// <returns>1 si se realizo correctamente o -1 si no</returns>
    public override object eliminar(ScriptContext context, object DtoPHP)
    {
        if (!(DtoPHP is objetoDtoPHP))
            PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
        return base.eliminar(context, DtoPHP);
    }

    /// <summary>
    /// Obtiene el nombre de la tabla Prestashop enlazada por otra
    /// </summary>
    /// <returns>Nombre de la tabla de carros</returns>
    protected override object tabla(ScriptContext context)
    {
        return "carts";
    }

    /// <summary>
    /// Obtiene el objeto DTO especifico
    /// </summary>
    /// <returns>carroDtoPHP</returns>
    public override object getDtoPHP(ScriptContext context)
    {
        carroDtoPHP carro = new carroDtoPHP(context, true);
        carro.__construct(context);
        return carro;
    }

    /// <summary>
    /// Obtiene el mapeo de datos entre la base de datos y un DTO en PHP
    /// </summary>
    protected override object obtenerMap(ScriptContext context)
    {
        PhpArray mapDtoPHPBd = new PhpArray();

        mapDtoPHPBd["Id"] = crearColumna(context, "id", "ENTERO");
        mapDtoPHPBd["IdCliente"] = crearColumna(context, "id_customer", "ENTERO");
        mapDtoPHPBd["Moneda"] = crearColumna(context, "id_currency", "ENTERO");
        mapDtoPHPBd["IdTransportista"] = crearColumna(context, "id_carrier", "ENTERO");
        mapDtoPHPBd["Idioma"] = crearColumna(context, "id_lang", "ENTERO");
        mapDtoPHPBd["IdTienda"] = crearColumna(context, "id_shop", "ENTERO");
        mapDtoPHPBd["IdGrupoTiendas"] = crearColumna(context, "id_shop_group", "ENTERO");
        mapDtoPHPBd["IdDireccionEntrega"] = crearColumna(context, "id_address_delivery", "ENTERO");
        mapDtoPHPBd["IdDireccionFactura"] = crearColumna(context, "id_address_invoice", "ENTERO");

        // The cart columns must be stored before the base class runs, because base.obtenerMap
        // works from mapDtoPHPBd.
        this.mapDtoPHPBd.Value = mapDtoPHPBd;
        base.obtenerMap(context);
        return null;
    }

    private static void copiarSiNoVacio(ScriptContext context, object origen, ref object destino, string campo)
    {
        // The last argument lets a missing property read quietly instead of raising a notice, so a
        // DTO without some of these fields is accepted.
        object valor = Operators.GetProperty(origen, campo, null, true);
        if (!PhpVariable.IsEmpty(valor))
            Operators.SetProperty(PhpVariable.Copy(valor, CopyReason.Assigned), ref destino, campo, null, context);
    }

    private static Columna crearColumna(ScriptContext context, string nombre, string tipo)
    {
        Columna columna = new Columna(context, true);
        columna.__construct(context, nombre, tipo);
        return columna;
    }

    private static Valor crearValor(ScriptContext context, string nombre, object dato)
    {
        Valor valor = new Valor(context, true);
        // Every item value is typed ENTERO, the same as the cart columns in obtenerMap.
        valor.__construct(context, crearColumna(context, nombre, "ENTERO"), dato);
        return valor;
    }
}
