/*
 * Data access for product locations per warehouse on the Phalanger PHP runtime, built on the base
 * class Dao. The constructor obtains the database object for "almArtDto" and builds the map from
 * DTO properties to columns. It then lets the base class process that map. buscar builds a fresh
 * StockLocationDto filter from the non-empty identifying fields of its argument. It searches the
 * view named by tablaBuscar, and post_asigna_fila adds the warehouse name and stock to each row's
 * DTO. nuevo, modificar and eliminar check their argument and defer to the base class, which uses
 * the table named by tabla.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Core.Emit;

[PHP.Core.ImplementsType]
[System.SerializableAttribute()]
public class WarehouseProductLocationDao : Dao, IDataAccess {
    /// <summary>
    /// Runtime description of this class, passed to every field and property access below.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly PhpTypeDesc TypeDescriptor = PhpTypeDesc.Create(typeof(WarehouseProductLocationDao).TypeHandle);

    /// <summary>
    /// Static stub: it records the callee name, removes the frame and runs the typed __construct.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static System.Object __construct(System.Object @this, PHP.Core.PhpStack stack)
    {
        stack.CalleeName = "__construct";
        WarehouseProductLocationDao locationDao = (WarehouseProductLocationDao)@this;
        PHP.Core.ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return locationDao.__construct(context);
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override System.Object __construct(global::PHP.Core.ScriptContext context)
    {
        // bd is assigned before obtenerMap runs, so the database object is already set when the
        // base class processes the map.
        PHP.Core.Operators.SetObjectFieldDirect((object)PHP.Core.PhpVariable.Copy(global::BDFactory.getBD(context, "almArtDto"), PHP.Core.CopyReason.ReturnedByCopy), (PHP.Core.Reflection.DObject)this, this.bd, "bd", WarehouseProductLocationDao.TypeDescriptor);
        this.obtenerMap(context);
        return null;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static System.Object buscar(System.Object @this, PHP.Core.PhpStack stack)
    {
        stack.CalleeName = "buscar";
        WarehouseProductLocationDao locationDao = (WarehouseProductLocationDao)@this;
        PHP.Core.ScriptContext context = stack.Context;
        object dto = stack.PeekValue(1);
        stack.RemoveFrame();
        return locationDao.buscar(context, dto);
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override System.Object buscar(global::PHP.Core.ScriptContext context, [PHP.Core.DTypeSpecAttribute(3, 33554439)]System.Object DtoPHP)
    {
        // The argument is copied as a by-value parameter before its type is checked against
        // objetoDtoPHP.
        DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);
        if (!(DtoPHP is objetoDtoPHP)) {
            PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
        }
        // A fresh StockLocationDto acts as the search filter. The base search therefore sees only
        // the fields copied below, never other state from the caller's DTO.
        StockLocationDto filterDto = new StockLocationDto(context, true);
        filterDto.__construct(context);
        object @filtro = filterDto;
        // A property read without a notice decides whether the field is set at all. PHP emptiness
        // means 0, "0", "" and null are all skipped. For example, IdArticuloDet = 0 adds no
        // variant condition, so rows are matched for every variant.
        if (!PHP.Core.PhpVariable.IsEmpty(AlmArtDaoPropertySites.IdQuietSite.Target.Invoke(AlmArtDaoPropertySites.IdQuietSite, DtoPHP)))
        {
            // When the quiet read finds a value, it is read again through IdSite and copied onto
            // the filter. For example, Id 7 gives a filter with Id 7.
            PHP.Core.Operators.SetProperty((object)PHP.Core.PhpVariable.Copy(AlmArtDaoPropertySites.IdSite.Target.Invoke(AlmArtDaoPropertySites.IdSite, DtoPHP), PHP.Core.CopyReason.Assigned), ref @filtro, "Id", WarehouseProductLocationDao.TypeDescriptor, context);
        }
        if (!PHP.Core.PhpVariable.IsEmpty(AlmArtDaoPropertySites.IdArticuloQuietSite.Target.Invoke(AlmArtDaoPropertySites.IdArticuloQuietSite, DtoPHP)))
        {
            // IdArticulo follows the same pattern: it is copied only when non-empty.
            PHP.Core.Operators.SetProperty((object)PHP.Core.PhpVariable.Copy(AlmArtDaoPropertySites.IdArticuloSite.Target.Invoke(AlmArtDaoPropertySites.IdArticuloSite, DtoPHP), PHP.Core.CopyReason.Assigned), ref @filtro, "IdArticulo", WarehouseProductLocationDao.TypeDescriptor, context);
        }
        if (!PHP.Core.PhpVariable.IsEmpty(AlmArtDaoPropertySites.IdArticuloDetQuietSite.Target.Invoke(AlmArtDaoPropertySites.IdArticuloDetQuietSite, DtoPHP)))
        {
            PHP.Core.Operators.SetProperty((object)PHP.Core.PhpVariable.Copy(AlmArtDaoPropertySites.IdArticuloDetSite.Target.Invoke(AlmArtDaoPropertySites.IdArticuloDetSite, DtoPHP), PHP.Core.CopyReason.Assigned), ref @filtro, "IdArticuloDet", WarehouseProductLocationDao.TypeDescriptor, context);
        }
        if (!PHP.Core.PhpVariable.IsEmpty(AlmArtDaoPropertySites.IdAlmacenQuietSite.Target.Invoke(AlmArtDaoPropertySites.IdAlmacenQuietSite, DtoPHP)))
        {
            // IdAlmacen follows the same pattern. For example, IdAlmacen 3 alone limits the search
            // to that warehouse.
            PHP.Core.Operators.SetProperty((object)PHP.Core.PhpVariable.Copy(AlmArtDaoPropertySites.IdAlmacenSite.Target.Invoke(AlmArtDaoPropertySites.IdAlmacenSite, DtoPHP), PHP.Core.CopyReason.Assigned), ref @filtro, "IdAlmacen", WarehouseProductLocationDao.TypeDescriptor, context);
        }
        if (!PHP.Core.PhpVariable.IsEmpty(AlmArtDaoPropertySites.HuecoQuietSite.Target.Invoke(AlmArtDaoPropertySites.HuecoQuietSite, DtoPHP)))
        {
            // Hueco follows the same pattern, so an empty location string adds no condition.
            PHP.Core.Operators.SetProperty((object)PHP.Core.PhpVariable.Copy(AlmArtDaoPropertySites.HuecoSite.Target.Invoke(AlmArtDaoPropertySites.HuecoSite, DtoPHP), PHP.Core.CopyReason.Assigned), ref @filtro, "Hueco", WarehouseProductLocationDao.TypeDescriptor, context);
        }
        // The base search receives the filter, not the original argument, and its result is
        // returned as a copy.
        return PHP.Core.PhpVariable.Copy(base.buscar(context, @filtro), PHP.Core.CopyReason.ReturnedByCopy);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static System.Object nuevo(System.Object @this, PHP.Core.PhpStack stack)
    {
        stack.CalleeName = "nuevo";
        WarehouseProductLocationDao locationDao = (WarehouseProductLocationDao)@this;
        PHP.Core.ScriptContext context = stack.Context;
        object dto = stack.PeekValue(1);
        stack.RemoveFrame();
        return locationDao.nuevo(context, dto);
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override System.Object nuevo(global::PHP.Core.ScriptContext context, [PHP.Core.DTypeSpecAttribute(3, 33554439)]System.Object DtoPHP)
    {
        // nuevo checks its argument but, unlike buscar, passes the argument itself to the base
        // class.
        DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);
        if (!(DtoPHP is objetoDtoPHP)) {
            PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
        }
        return PHP.Core.PhpVariable.Copy(base.nuevo(context, DtoPHP), PHP.Core.CopyReason.ReturnedByCopy);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static System.Object modificar(System.Object @this, PHP.Core.PhpStack stack)
    {
        stack.CalleeName = "modificar";
        WarehouseProductLocationDao locationDao = (WarehouseProductLocationDao)@this;
        PHP.Core.ScriptContext context = stack.Context;
        object dto = stack.PeekValue(1);
        stack.RemoveFrame();
        return locationDao.modificar(context, dto);
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override System.Object modificar(global::PHP.Core.ScriptContext context, [PHP.Core.DTypeSpecAttribute(3, 33554439)]System.Object DtoPHP)
    {
        DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);
        if (!(DtoPHP is objetoDtoPHP)) {
            PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
        }
        // modificar hands the checked argument straight to the base class.
        return PHP.Core.PhpVariable.Copy(base.modificar(context, DtoPHP), PHP.Core.CopyReason.ReturnedByCopy);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static System.Object eliminar(System.Object @this, PHP.Core.PhpStack stack)
    {
        stack.CalleeName = "eliminar";
        WarehouseProductLocationDao locationDao = (WarehouseProductLocationDao)@this;
        PHP.Core.ScriptContext context = stack.Context;
        object dto = stack.PeekValue(1);
        stack.RemoveFrame();
        return locationDao.eliminar(context, dto);
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override System.Object eliminar(global::PHP.Core.ScriptContext context, [PHP.Core.DTypeSpecAttribute(3, 33554439)]System.Object DtoPHP)
    {
        DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);
        if (!(DtoPHP is objetoDtoPHP)) {
            PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
        }
        // eliminar hands the checked argument straight to the base class.
        return PHP.Core.PhpVariable.Copy(base.eliminar(context, DtoPHP), PHP.Core.CopyReason.ReturnedByCopy);
    }

    /// <summary>
    /// Protected stub that lets PHP code reach the table name through the runtime.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    protected static System.Object tabla(System.Object @this, PHP.Core.PhpStack stack)
    {
        stack.CalleeName = "tabla";
        WarehouseProductLocationDao locationDao = (WarehouseProductLocationDao)@this;
        PHP.Core.ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return locationDao.tabla(context);
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override System.Object tabla(global::PHP.Core.ScriptContext context)
    {
        // The table name the base class uses for every statement of this class but buscar.
        return "warehouse_product_location";
    }

    /// <summary>
    /// buscar reads the view almacenes_articulos: per warehouse, each article detail's stock (as
    /// stock_listado gives it) with the warehouse's name and the location there, under the
    /// location table's column names.
    /// </summary>
    protected override object tablaBuscar(ScriptContext context)
    {
        return "almacenes_articulos";
    }

    /// <summary>
    /// A row that buscar found gives the warehouse's name (Almacen) and the stock (Stock), which
    /// are not columns of the location table.
    /// </summary>
    protected override object post_asigna_fila(ScriptContext context, object row, object DtoPHP)
    {
        // Row values are converted before they are stored. Almacen becomes a string and Stock a
        // double, so a stock of "12.5" is stored as 12.5.
        PHP.Core.Operators.SetProperty(PHP.Core.Convert.ObjectToString(PHP.Core.Operators.GetItem(row, "almacen", PHP.Core.Operators.GetItemKinds.Get)), ref DtoPHP, "Almacen", WarehouseProductLocationDao.TypeDescriptor, context);
        PHP.Core.Operators.SetProperty(PHP.Core.Convert.ObjectToDouble(PHP.Core.Operators.GetItem(row, "stock", PHP.Core.Operators.GetItemKinds.Get)), ref DtoPHP, "Stock", WarehouseProductLocationDao.TypeDescriptor, context);
        return null;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static System.Object getDtoPHP(System.Object @this, PHP.Core.PhpStack stack)
    {
        stack.CalleeName = "getDtoPHP";
        WarehouseProductLocationDao locationDao = (WarehouseProductLocationDao)@this;
        PHP.Core.ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return locationDao.getDtoPHP(context);
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override System.Object getDtoPHP(global::PHP.Core.ScriptContext context)
    {
        // Returns a new, constructed StockLocationDto as this DAO's DTO type. buscar builds its
        // filter the same way.
        StockLocationDto dto = new StockLocationDto(context, true);
        dto.__construct(context);
        return dto;
    }

    [System.Runtime.CompilerServices.SpecialName]
    protected static System.Object obtenerMap(System.Object @this, PHP.Core.PhpStack stack)
    {
        stack.CalleeName = "obtenerMap";
        WarehouseProductLocationDao locationDao = (WarehouseProductLocationDao)@this;
        PHP.Core.ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return locationDao.obtenerMap(context);
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override System.Object obtenerMap(global::PHP.Core.ScriptContext context)
    {
        // The map is keyed by DTO property name. Each value is a Columna holding the column name
        // and a type tag, "ENTERO" for the four ids and "CADENA" for the location.
        object map = new PHP.Core.PhpArray(0, 0);
        Columna idColumn = new Columna(context, true);
        idColumn.__construct(context, "id_warehouse_product_location", "ENTERO");
        // The key Id maps to id_warehouse_product_location. The other keys give IdArticulo
        // id_product, IdArticuloDet id_product_attribute, IdAlmacen id_warehouse and Hueco
        // location.
        PHP.Core.Operators.SetItemExact((object)idColumn, "Id", ref map, -840517657);
        Columna productColumn = new Columna(context, true);
        productColumn.__construct(context, "id_product", "ENTERO");
        PHP.Core.Operators.SetItemExact((object)productColumn, "IdArticulo", ref map, 1731313996);
        Columna combinationColumn = new Columna(context, true);
        combinationColumn.__construct(context, "id_product_attribute", "ENTERO");
        PHP.Core.Operators.SetItemExact((object)combinationColumn, "IdArticuloDet", ref map, 1348698969);
        Columna warehouseColumn = new Columna(context, true);
        warehouseColumn.__construct(context, "id_warehouse", "ENTERO");
        PHP.Core.Operators.SetItemExact((object)warehouseColumn, "IdAlmacen", ref map, -1435320269);
        Columna locationColumn = new Columna(context, true);
        locationColumn.__construct(context, "location", "CADENA");
        PHP.Core.Operators.SetItemExact((object)locationColumn, "Hueco", ref map, -366641356);
        // The map is stored in mapDtoPHPBd before base.obtenerMap runs, so the base class works on
        // this class's columns.
        PHP.Core.Operators.SetObjectFieldDirect((object)PHP.Core.PhpVariable.Copy(map, PHP.Core.CopyReason.Assigned), (PHP.Core.Reflection.DObject)this, this.mapDtoPHPBd, "mapDtoPHPBd", WarehouseProductLocationDao.TypeDescriptor);
        base.obtenerMap(context);
        return null;
    }

    /// <summary>
    /// No static fields exist here, so this method does nothing.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void __InitializeStaticFields(PHP.Core.ScriptContext context)
    {
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public WarehouseProductLocationDao(PHP.Core.ScriptContext context, bool newInstance) : base(context, newInstance)
    {
        // Only an exact instance of this class takes this descriptor, and subclasses set their
        // own.
        if ((object)base.GetType() == (object)typeof(WarehouseProductLocationDao)) {
            typeDesc = WarehouseProductLocationDao.TypeDescriptor;
        }
        __InitializeStaticFields(context);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public WarehouseProductLocationDao(PHP.Core.ScriptContext context, PHP.Core.Reflection.DTypeDesc caller) : this(context, true)
    {
        // Builds the object and then runs the PHP constructor through its static stub.
        __construct((object)this, context.Stack);
    }

    protected WarehouseProductLocationDao(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext streamingContext) : base(info, streamingContext)
    {
        // The deserialization path skips __construct, so neither bd nor the map is rebuilt here.
        __InitializeStaticFields(PHP.Core.ScriptContext.CurrentContext);
    }

    /// <summary>
    /// Registers the PHP-visible methods. tablaBuscar and post_asigna_fila are not in this list,
    /// while tabla and obtenerMap are registered as protected.
    /// </summary>
    private static void __PopulateTypeDesc(PHP.Core.Reflection.PhpTypeDesc typeDesc)
    {
        typeDesc.AddMethod("__construct", PHP.Core.Reflection.PhpMemberAttributes.Constructor, new PHP.Core.RoutineDelegate(__construct));
        typeDesc.AddMethod("buscar", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(buscar));
        typeDesc.AddMethod("nuevo", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(nuevo));
        typeDesc.AddMethod("modificar", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(modificar));
        typeDesc.AddMethod("eliminar", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(eliminar));
        typeDesc.AddMethod("tabla", PHP.Core.Reflection.PhpMemberAttributes.Protected, new PHP.Core.RoutineDelegate(tabla));
        typeDesc.AddMethod("getDtoPHP", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(getDtoPHP));
        typeDesc.AddMethod("obtenerMap", PHP.Core.Reflection.PhpMemberAttributes.Protected, new PHP.Core.RoutineDelegate(obtenerMap));
    }
}
