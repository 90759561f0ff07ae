/*
 * Describes the country, province and customer-address records and maps each one to its table.
 * Each DTO class lists its fields as Name:TYPE. Each DAO passes DaoTabla its DTO name, table, DTO
 * class and a space-separated Prop:column:TYPE map. Each bean binds to its DTO by name. Provinces
 * point to countries through IdPais, and addresses point to countries and provinces through IdPais
 * and IdProvincia.
 */
using System;
using PHP.Core;
using PHP.Core.Reflection;

// Addresses: the countries (paisDto) and their provinces (provinciaDto, by IdPais) that
// uc_direccion offers, and the customers' addresses (direccionDto, by IdCliente) that uc_direccion
// saves, uc_clientes lists and the tickets and online orders print.

[Serializable]
[ImplementsType]
public class paisDtoPHP : objetoDtoPHP
{
    public paisDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public paisDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    protected override string[] Campos { get { return new[] { "Id:ENTERO", "Pais:CADENA" }; } }
}

[Serializable]
[ImplementsType]
public class paisDao : DaoTabla
{
    public paisDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "paisDto", "paises", "paisDtoPHP", "Id:id:ENTERO Pais:pais:CADENA") { }
    /// <summary>
    /// Used when PHP code creates the DAO: builds it, removes the call's stack frame, then runs
    /// __construct.
    /// </summary>
    public paisDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

[Serializable]
[ImplementsType]
public class PaisesBean : BeanTabla
{
    public PaisesBean(ScriptContext context, bool newInstance) : base(context, newInstance, "paisDto") { }
}

[Serializable]
[ImplementsType]
public class provinciaDtoPHP : objetoDtoPHP
{
    public provinciaDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public provinciaDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    /// <summary>
    /// IdPais holds the Id of the paisDto row that the province belongs to.
    /// </summary>
    protected override string[] Campos { get { return new[] { "Id:ENTERO", "IdPais:ENTERO", "Provincia:CADENA" }; } }
}

[Serializable]
[ImplementsType]
public class provinciaDao : DaoTabla
{
    /// <summary>
    /// Maps IdPais to id_pais, the column that ties a province to its country.
    /// </summary>
    public provinciaDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "provinciaDto", "provincias", "provinciaDtoPHP", "Id:id:ENTERO IdPais:id_pais:ENTERO Provincia:provincia:CADENA") { }
    public provinciaDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

[Serializable]
[ImplementsType]
public class ProvinciasBean : BeanTabla
{
    public ProvinciasBean(ScriptContext context, bool newInstance) : base(context, newInstance, "provinciaDto") { }
}

[Serializable]
[ImplementsType]
public class direccionDtoPHP : objetoDtoPHP
{
    public direccionDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public direccionDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    protected override string[] Campos
    {
        get
        {
            // Fifteen fields, all text except the ENTERO keys Id, IdCliente, IdPais and
            // IdProvincia.
            return new[] { "Id:ENTERO", "IdCliente:ENTERO", "Alias:CADENA", "Nombre:CADENA", "Apellidos:CADENA", "Empresa:CADENA", "Nif:CADENA", "Direccion:CADENA",
                           "Direccion2:CADENA", "CP:CADENA", "Ciudad:CADENA", "IdPais:ENTERO", "IdProvincia:ENTERO", "Telefono:CADENA", "Movil:CADENA" };
        }
    }
}

[Serializable]
[ImplementsType]
public class direccionDao : DaoTabla
{
    /// <summary>
    /// The map is split over two literals; the space before the first closing quote keeps the
    /// Direccion and Direccion2 entries apart once the literals are joined.
    /// </summary>
    public direccionDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "direccionDto", "direcciones", "direccionDtoPHP",
               "Id:id:ENTERO IdCliente:id_cliente:ENTERO Alias:alias:CADENA Nombre:nombre:CADENA Apellidos:apellidos:CADENA Empresa:empresa:CADENA Nif:nif:CADENA Direccion:direccion:CADENA " +
               "Direccion2:direccion2:CADENA CP:cp:CADENA Ciudad:ciudad:CADENA IdPais:id_pais:ENTERO IdProvincia:id_provincia:ENTERO Telefono:telefono:CADENA Movil:movil:CADENA") { }
    public direccionDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

[Serializable]
[ImplementsType]
public class DireccionesBean : BeanTabla
{
    /// <summary>
    /// Binds the bean to direccionDto, the DTO name that direccionDao passes as its first string.
    /// </summary>
    public DireccionesBean(ScriptContext context, bool newInstance) : base(context, newInstance, "direccionDto") { }
}
