/*
 * Declares the classes for roles and for role-to-button assignments, each as a dto, a dao on its
 * table and a bean. The assignment dao joins apl_botones and roles into every select and copies
 * their names into each dto. Its bean answers a save by rereading the row through buscar, so the
 * caller also gets those names.
 */
using System;
using PHP.Core;
using PHP.Core.Reflection;

// The roles (rolDto) and which menu buttons each role sees (botonRolDto): uc_botones_rol lists the
// assignments with the role's and the button's names and edits IdRol, IdBoton and Visible.

[Serializable]
[ImplementsType]
public class rolDtoPHP : objetoDtoPHP
{
    public rolDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public rolDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    protected override string[] Campos { get { return new[] { "Id:ENTERO", "Descripcion:CADENA" }; } }
}

[Serializable]
[ImplementsType]
public class rolDao : DaoTabla
{
    public rolDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "rolDto", "roles", "rolDtoPHP", "Id:id:ENTERO Descripcion:descripcion:CADENA") { }
    public rolDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

[Serializable]
[ImplementsType]
public class RolesBean : BeanTabla
{
    public RolesBean(ScriptContext context, bool newInstance) : base(context, newInstance, "rolDto") { }
}

[Serializable]
[ImplementsType]
public class botonRolDtoPHP : objetoDtoPHP
{
    public botonRolDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public botonRolDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    /// <summary>
    /// Boton and Rol have no column in botonRolDao's mapping string. Reads fill them, through
    /// post_asigna_fila.
    /// </summary>
    protected override string[] Campos { get { return new[] { "Id:ENTERO", "IdBoton:ENTERO", "IdRol:ENTERO", "Boton:CADENA", "Rol:CADENA", "Visible:BOOLEANO" }; } }
}

/// <summary>
/// The assignments, each with its button's short description (Boton) and its role's (Rol).
/// </summary>
[Serializable]
[ImplementsType]
public class botonRolDao : DaoTabla
{
    public botonRolDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "botonRolDto", "botones_roles", "botonRolDtoPHP", "Id:id:ENTERO IdBoton:id_boton:ENTERO IdRol:id_rol:ENTERO Visible:visible:BOOLEANO") { }
    public botonRolDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }

    /// <summary>
    /// Adds the two names under the aliases boton and rol, which post_asigna_fila reads back. The
    /// joins are inner, so an assignment whose button or role row is missing drops out of the
    /// result.
    /// </summary>
    protected override object pre_select(ScriptContext context, object query)
    {
        ((Query)query).select(context, "apl_botones.descripcion_corta boton, roles.descripcion rol");
        ((Query)query).innerJoin(context, "apl_botones", null, "apl_botones.id=botones_roles.id_boton");
        ((Query)query).innerJoin(context, "roles", null, "roles.id=botones_roles.id_rol");
        return null;
    }

    protected override object post_asigna_fila(ScriptContext context, object row, object DtoPHP)
    {
        // GetItem with Get raises an undefined-index notice when the row lacks the key, so these
        // keys must match the aliases set in pre_select.
        Operators.SetProperty(Operators.GetItem(row, "boton", Operators.GetItemKinds.Get), ref DtoPHP, "Boton", TypeDesc, context);
        Operators.SetProperty(Operators.GetItem(row, "rol", Operators.GetItemKinds.Get), ref DtoPHP, "Rol", TypeDesc, context);
        return null;
    }
}

/// <summary>
/// A saved assignment is answered as buscar gives it, with the names the grid shows.
/// </summary>
[Serializable]
[ImplementsType]
public class BotonesRolBean : BeanTabla
{
    public BotonesRolBean(ScriptContext context, bool newInstance) : base(context, newInstance, "botonRolDto") { }

    public override object nuevo(ScriptContext context, object DtoPHP) { return ConNombres(context, Dao(context, "nuevo", DtoPHP)); }
    public override object modificar(ScriptContext context, object DtoPHP) { return ConNombres(context, Dao(context, "modificar", DtoPHP)); }

    private object ConNombres(ScriptContext context, object guardado)
    {
        // Id is read quietly, and guardado is null when the dao call gave nothing back. When
        // PhpVariable.IsEmpty finds the Id empty, the saved result is handed back untouched.
        object id = guardado == null ? null : Operators.GetProperty(guardado, "Id", TypeDesc, true);
        if (PhpVariable.IsEmpty(id)) return guardado;
        // A fresh dto with only Id set serves as the filter. For a saved Id of 7, buscar returns
        // assignment 7 with Boton and Rol filled, and the first row is returned. If buscar finds
        // nothing, the saved result is returned as it was.
        object filtro = Dao(context, "getDtoPHP");
        Operators.SetProperty(id, ref filtro, "Id", TypeDesc, context);
        foreach (object fila in ((PhpArray)Dao(context, "buscar", filtro)).Values) return fila;
        return guardado;
    }
}
