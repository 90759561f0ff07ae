/*
 * Maps data-transfer objects to database rows for a PHP-callable class. It builds Insert, Update,
 * Delete and select Query objects for the table that tabla() names, using the mapDtoPHPBd array,
 * which turns each DTO property name into a column entry. The statements are run through the
 * object held in bd. Each public operation runs in a fixed order: a *_pre method builds the
 * statement, bd runs it, and a *_post method copies the returned row into a fresh DTO from
 * getDtoPHP(). Each method is paired with a static stub that the PHP runtime calls; the stub
 * unpacks arguments from the PhpStack and forwards them to the instance method.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Library;

#pragma warning disable 1591

[Serializable]
[ImplementsType]
public abstract partial class Dao : PhpObject
{
    /// <summary>
    /// Object that runs the statements. nuevo, modificar, eliminar, get_proximo_id and the *_post
    /// methods call it through call sites. It starts as an empty smart reference and must be set
    /// before any of them run.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected PhpReference bd;

    /// <summary>
    /// Array keyed by DTO property name; each value is the column entry passed to Valor, Columna
    /// and GetValor. Every build and read loop uses it to decide which properties are mapped.
    /// </summary>
    [PhpHasInitValue]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected PhpReference mapDtoPHPBd;

    /// <summary>
    /// Inverse map that obtenerMap fills from mapDtoPHPBd: column key to a Columna holding the DTO
    /// property name. Null until obtenerMap runs.
    /// </summary>
    [PhpHasInitValue]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected PhpReference mapBdDtoPHP;

    /// <summary>
    /// Runtime descriptor for Dao, created in the static constructor and passed as the caller type
    /// to enumeration and field access.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static readonly PhpTypeDesc TypeDesc;

    /// <summary>
    /// Stub for the PHP call: it names the callee, then reads arguments by position before
    /// RemoveFrame drops the frame, and only then calls the instance method. Each stub below
    /// follows this order.
    /// </summary>
    [SpecialName]
    public static object buscar(object instance, PhpStack stack)
    {
        stack.CalleeName = "buscar";
        Dao dao = (Dao)instance;
        ScriptContext context = stack.Context;
        object argument = stack.PeekValue(1);
        stack.RemoveFrame();
        return dao.buscar(context, argument);
    }

    /// <summary>
    /// Arguments are read by position: PeekValue(1) is the row and PeekValue(2) is the DTO, in the
    /// order of the PHP parameters.
    /// </summary>
    [SpecialName]
    protected static object post_asigna_fila(object instance, PhpStack stack)
    {
        stack.CalleeName = "post_asigna_fila";
        Dao dao = (Dao)instance;
        ScriptContext context = stack.Context;
        object row = stack.PeekValue(1);
        object DtoPHP = stack.PeekValue(2);
        stack.RemoveFrame();
        return dao.post_asigna_fila(context, row, DtoPHP);
    }

    /// <summary>
    /// Hook that does nothing here and returns null; a derived class can override it.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected virtual object post_asigna_fila(ScriptContext context, object @row, object @DtoPHP)
    {
        return null;
    }

    [SpecialName]
    protected static object pre_select(object instance, PhpStack stack)
    {
        stack.CalleeName = "pre_select";
        Dao dao = (Dao)instance;
        ScriptContext context = stack.Context;
        object query = stack.PeekValue(1);
        stack.RemoveFrame();
        return dao.pre_select(context, query);
    }

    /// <summary>
    /// Takes the query by copy and checks that it is a Query. It returns the value unchanged, so a
    /// derived override can alter the select before it runs.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected virtual object pre_select(ScriptContext context, [DTypeSpec(3, 33554514)] object @query)
    {
        query = PhpVariable.Copy(@query, CopyReason.PassedByCopy);

        // A wrong type is reported through PhpException; the code here then returns the value as
        // it is.
        if (!(query is Query)) PhpException.InvalidArgumentType("query", "Query");

        return query;
    }

    [SpecialName]
    protected static object nuevo_pre(object instance, PhpStack stack)
    {
        stack.CalleeName = "nuevo_pre";
        Dao dao = (Dao)instance;
        ScriptContext context = stack.Context;
        object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return dao.nuevo_pre(context, DtoPHP);
    }

    /// <summary>
    /// Builds an Insert into tabla(), with one Valor per DTO property that is mapped and not empty
    /// in the PHP sense. Unlike modificar_pre, a 0, "", false or null property is left out of the
    /// column list. For example, Nombre = "x" and Cantidad = 0 yield a single value, for Nombre's
    /// column.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected virtual object nuevo_pre(ScriptContext context, [DTypeSpec(3, 33554439)] object @DtoPHP)
    {
        PhpArray map = null;
        DtoPHP = PhpVariable.Copy(@DtoPHP, CopyReason.PassedByCopy);
        if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");

        object query;
        query = new Insert(context, true);
        // The table name goes to the From call site wrapped in a PhpReference.
        DaoCallSites.FromCallActionB.Target(DaoCallSites.FromCallActionB, query, context, new PhpReference(PhpVariable.Copy(this.tabla(context), CopyReason.ReturnedByCopy)));

        IPhpEnumerable enumerable = DtoPHP as IPhpEnumerable;
        if (enumerable == null)
        {
            PhpException.InvalidForeachArgument();
        }
        else
        {
            // Walks the DTO's properties as key/value pairs; the key is the property name that is
            // looked up in the map.
            IDictionaryEnumerator enumerator = enumerable.GetForeachEnumerator(true, false, TypeDesc);
            while (enumerator.MoveNext())
            {
                object v = enumerator.Value;
                object k = enumerator.Key;

                bool mapped;
                // The empty test comes first, so the map is read only for values that can be
                // written.
                if (!PhpVariable.IsEmpty(v))
                {
                    object mapField = Operators.GetObjectFieldDirect(this, mapDtoPHPBd, "mapDtoPHPBd", TypeDesc, false);
                    // mapDtoPHPBd is read again on each pass. A non-array value is reported as a
                    // bad cast to array and the property counts as unmapped.
                    if (mapField != null && (map = mapField as PhpArray) == null)
                    {
                        PhpException.InvalidImplicitCast(mapField, "array", "array_key_exists");
                        mapped = false;
                    }
                    else
                    {
                        mapped = PhpArrays.KeyExists(k, map);
                    }
                }
                else
                {
                    mapped = false;
                }

                if (mapped)
                {
                    // The column entry is mapDtoPHPBd[k]; Valor pairs it with the DTO value and
                    // adds it to the Insert.
                    object column = PhpVariable.Copy(Operators.GetItem(DaoCallSites.MapDtoPhpBdReaderB.Target(DaoCallSites.MapDtoPhpBdReaderB, this), k, Operators.GetItemKinds.Get), CopyReason.Assigned);

                    Valor valor = new Valor(context, true);
                    valor.__construct(context, column, v);
                    DaoCallSites.ValuesAction.Target(DaoCallSites.ValuesAction, query, context, new PhpReference(valor));
                }
            }
        }

        // Returns the unexecuted Insert; nuevo hands it to bd.
        return query;
    }

    [SpecialName]
    public static object nuevo(object instance, PhpStack stack)
    {
        stack.CalleeName = "nuevo";
        Dao dao = (Dao)instance;
        ScriptContext context = stack.Context;
        object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return dao.nuevo(context, DtoPHP);
    }

    /// <summary>
    /// Insert pipeline: nuevo_pre builds the statement, bd's NuevoFunc call site runs it and
    /// returns a row, and nuevo_post turns that row into a DTO, which is returned. The call sites
    /// dispatch on this, so overrides of the hooks take part.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object nuevo(ScriptContext context, [DTypeSpec(3, 33554439)] object @DtoPHP)
    {
        PhpReference ret = new PhpReference();
        DtoPHP = PhpVariable.Copy(@DtoPHP, CopyReason.PassedByCopy);
        if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");

        // The statement is held in a PhpReference because the bd call site receives it as a
        // reference.
        ret.value = PhpVariable.Copy(DaoCallSites.NuevoPreFunc.Target(DaoCallSites.NuevoPreFunc, this, context, DtoPHP), CopyReason.ReturnedByCopy);

        object fila = DaoCallSites.NuevoFunc.Target(DaoCallSites.NuevoFunc, Operators.GetObjectFieldDirect(this, bd, "bd", TypeDesc, false), context, ret);

        var ret2 = PhpVariable.Copy(DaoCallSites.NuevoPostFunc.Target(DaoCallSites.NuevoPostFunc, this, context, fila), CopyReason.ReturnedByCopy);

        return ret2;
    }

    [SpecialName]
    protected static object nuevo_post(object instance, PhpStack stack)
    {
        stack.CalleeName = "nuevo_post";
        Dao dao = (Dao)instance;
        ScriptContext context = stack.Context;
        object fila = stack.PeekValue(1);
        stack.RemoveFrame();
        return dao.nuevo_post(context, fila);
    }

    /// <summary>
    /// Fills a new DTO from a result row. For each mapped property of getDtoPHP()'s object, bd's
    /// GetValor call site reads the row using the property name and its column entry. The property
    /// is set only when the value read is not empty, so a 0 or "" in the row leaves the DTO's own
    /// default. If getDtoPHP() returns null, as it does here, the foreach error is reported and
    /// null is returned.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected virtual object nuevo_post(ScriptContext context, object @fila)
    {
        PhpArray map = null;
        PhpReference key = new PhpReference();
        PhpReference column = new PhpReference();
        fila = PhpVariable.Copy(fila, CopyReason.PassedByCopy);
        // row, key and column are passed to the GetValor call site as PhpReference objects, so
        // they are wrapped once and updated on each pass.
        var row = new PhpReference(fila);
        object DtoPHP = PhpVariable.Copy(this.getDtoPHP(context), CopyReason.ReturnedByCopy);

        IPhpEnumerable enumerable = DtoPHP as IPhpEnumerable;
        if (enumerable == null)
        {
            PhpException.InvalidForeachArgument();
        }
        else
        {
            IDictionaryEnumerator enumerator = enumerable.GetForeachEnumerator(true, false, TypeDesc);
            while (enumerator.MoveNext())
            {
                object v = enumerator.Value;
                key.value = enumerator.Key;
                object k = key.value;

                bool mapped;
                // Unlike nuevo_pre, every property is checked against the map here, whatever its
                // current value, because the value is replaced from the row.
                object mapField = Operators.GetObjectFieldDirect(this, mapDtoPHPBd, "mapDtoPHPBd", TypeDesc, false);
                if (mapField != null && (map = mapField as PhpArray) == null)
                {
                    PhpException.InvalidImplicitCast(mapField, "array", "array_key_exists");
                    mapped = false;
                }
                else
                {
                    mapped = PhpArrays.KeyExists(k, map);
                }

                if (mapped)
                {
                    column.value = PhpVariable.Copy(Operators.GetItem(DaoCallSites.MapDtoPhpBdReaderC.Target(DaoCallSites.MapDtoPhpBdReaderC, this), key.value, Operators.GetItemKinds.Get), CopyReason.Assigned);
                    // v now holds the value read from the row, not the DTO's original value.
                    v = DaoCallSites.GetValorFuncB.Target(DaoCallSites.GetValorFuncB, Operators.GetObjectFieldDirect(this, bd, "bd", TypeDesc, false), context, row, key, column);

                    // The property name for SetProperty is the enumeration key converted to a
                    // string.
                    if (!PhpVariable.IsEmpty(v))
                        Operators.SetProperty(PhpVariable.Copy(v, CopyReason.Assigned), ref DtoPHP, PHP.Core.Convert.ObjectToString(key.value), TypeDesc, context);
                }
            }
        }

        return DtoPHP;
    }

    [SpecialName]
    protected static object modificar_pre(object instance, PhpStack stack)
    {
        stack.CalleeName = "modificar_pre";
        Dao dao = (Dao)instance;
        ScriptContext context = stack.Context;
        object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return dao.modificar_pre(context, DtoPHP);
    }

    /// <summary>
    /// Builds an Update for tabla(). The SET list holds only fields that are mapped and were sent
    /// (not null): a false, 0 or "" is written.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected virtual object modificar_pre(ScriptContext context, [DTypeSpec(3, 33554439)] object @DtoPHP)
    {
        // Holds the map array while the loop looks up keys in it.
        PhpArray map = null;
        DtoPHP = PhpVariable.Copy(@DtoPHP, CopyReason.PassedByCopy);
        if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");

        object query;
        query = new Update(context, true);
        DaoCallSites.FromCallActionC.Target(DaoCallSites.FromCallActionC, query, context, new PhpReference(PhpVariable.Copy(this.tabla(context), CopyReason.ReturnedByCopy)));

        IPhpEnumerable enumerable = DtoPHP as IPhpEnumerable;
        if (enumerable == null)
        {
            PhpException.InvalidForeachArgument();
        }
        else
        {
            IDictionaryEnumerator enumerator = enumerable.GetForeachEnumerator(true, false, TypeDesc);
            while (enumerator.MoveNext())
            {
                object v = enumerator.Value;
                object k = enumerator.Key;

                // Left out: null (a field whose element the request lacks, which Enrutador sets to
                // null, or an empty element that a first-version loadXmlVS reads as null) and an
                // empty SimpleXMLElement node. A false, 0 or "" is written. A "" is a text or date of
                // Campos that the request carries empty, or a text that a first-version loadXmlVS
                // reads from an element written empty (almacén's <Referencia></Referencia>); a ""
                // date is written as NULL.
                if (v != null && !(v is PHP.Library.Xml.SimpleXMLElement && PhpComparer.CompareEq(v, null)))
                {
                    bool mapped;
                    object mapField = Operators.GetObjectFieldDirect(this, mapDtoPHPBd, "mapDtoPHPBd", TypeDesc, false);
                    if (mapField != null && (map = mapField as PhpArray) == null)
                    {
                        PhpException.InvalidImplicitCast(mapField, "array", "key_exists");
                        mapped = false;
                    }
                    else
                    {
                        mapped = PhpArrays.KeyExistsObsolete(k, map);
                    }

                    if (mapped)
                    {
                        object column = PhpVariable.Copy(Operators.GetItem(DaoCallSites.MapDtoPhpBdReaderD.Target(DaoCallSites.MapDtoPhpBdReaderD, this), k, Operators.GetItemKinds.Get), CopyReason.Assigned);

                        // A mapped property whose column entry is loosely equal to null adds no
                        // SET value, even when the DTO carries one.
                        if (!PhpComparer.CompareEq(column, null))
                        {
                            Valor valor = new Valor(context, true);
                            valor.__construct(context, column, v);
                            DaoCallSites.ValuesActionB.Target(DaoCallSites.ValuesActionB, query, context, new PhpReference(valor));
                        }
                    }
                }
            }
        }

        // The WHERE clause on the mapped "Id" column is added only when the object's Id is greater
        // than 0. With an Id of 0 or less, the Update has no WHERE here: stockArtDao adds its own,
        // and modificar one on that Id.
        if (PhpComparer.CompareOp(DaoCallSites.IdGetter.Target(DaoCallSites.IdGetter, DtoPHP), 0, false) > 0)
            dondeId(context, query, DtoPHP);

        return query;
    }

    /// <summary>
    /// Adds to the Update sentencia the WHERE on the mapped "Id" column and the object's Id.
    /// </summary>
    private void dondeId(ScriptContext context, object sentencia, object DtoPHP)
    {
        // The column comes from mapDtoPHPBd["Id"], read through a call site, and the value comes
        // from the DTO's Id. The Valor is passed to the Update's Where call site.
        Valor where = new Valor(context, true);
        where.__construct(context, Operators.GetItemExact(DaoCallSites.MapDtoPhpBdReaderE.Target(DaoCallSites.MapDtoPhpBdReaderE, this), "Id", Operators.GetItemKinds.Get, -840517657), DaoCallSites.IdGetterB.Target(DaoCallSites.IdGetterB, DtoPHP));
        DaoCallSites.WhereActionB.Target(DaoCallSites.WhereActionB, sentencia, context, new PhpReference(where));
    }

    [SpecialName]
    protected static object modificar_post(object instance, PhpStack stack)
    {
        stack.CalleeName = "modificar_post";
        Dao dao = (Dao)instance;
        ScriptContext context = stack.Context;
        object fila = stack.PeekValue(1);
        stack.RemoveFrame();
        return dao.modificar_post(context, fila);
    }

    /// <summary>
    /// Same procedure as nuevo_post: it fills a fresh DTO from getDtoPHP() with the non-empty
    /// values that bd reads from the update result.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected virtual object modificar_post(ScriptContext context, object @fila)
    {
        PhpArray map = null;
        PhpReference key = new PhpReference();
        PhpReference column = new PhpReference();
        fila = PhpVariable.Copy(fila, CopyReason.PassedByCopy);
        var row = new PhpReference(fila);
        // The target DTO comes from getDtoPHP(), not from the DTO that was passed in, so only
        // mapped, non-empty row values reach the caller.
        object DtoPHP = PhpVariable.Copy(this.getDtoPHP(context), CopyReason.ReturnedByCopy);

        IPhpEnumerable enumerable = DtoPHP as IPhpEnumerable;
        if (enumerable == null)
        {
            PhpException.InvalidForeachArgument();
        }
        else
        {
            IDictionaryEnumerator enumerator = enumerable.GetForeachEnumerator(true, false, TypeDesc);
            while (enumerator.MoveNext())
            {
                object v = enumerator.Value;
                key.value = enumerator.Key;
                object k = key.value;

                bool mapped;
                object mapField = Operators.GetObjectFieldDirect(this, mapDtoPHPBd, "mapDtoPHPBd", TypeDesc, false);
                if (mapField != null && (map = mapField as PhpArray) == null)
                {
                    PhpException.InvalidImplicitCast(mapField, "array", "array_key_exists");
                    mapped = false;
                }
                else
                {
                    mapped = PhpArrays.KeyExists(k, map);
                }

                if (mapped)
                {
                    column.value = PhpVariable.Copy(Operators.GetItem(DaoCallSites.MapDtoPhpBdReaderF.Target(DaoCallSites.MapDtoPhpBdReaderF, this), key.value, Operators.GetItemKinds.Get), CopyReason.Assigned);
                    v = DaoCallSites.GetValorFuncC.Target(DaoCallSites.GetValorFuncC, Operators.GetObjectFieldDirect(this, bd, "bd", TypeDesc, false), context, row, key, column);

                    if (!PhpVariable.IsEmpty(v))
                        Operators.SetProperty(PhpVariable.Copy(v, CopyReason.Assigned), ref DtoPHP, PHP.Core.Convert.ObjectToString(key.value), TypeDesc, context);
                }
            }
        }

        return DtoPHP;
    }

    [SpecialName]
    public static object modificar(object instance, PhpStack stack)
    {
        stack.CalleeName = "modificar";
        Dao dao = (Dao)instance;
        ScriptContext context = stack.Context;
        object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return dao.modificar(context, DtoPHP);
    }

    /// <summary>
    /// Update pipeline: modificar_pre, then the Id filter, then bd's ModificarFunc call site, then
    /// modificar_post. With the base modificar_pre, an Id of 7 gets its WHERE there, while an Id of
    /// 0 gets it below; either way exactly one WHERE on the Id column is added.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object modificar(ScriptContext context, [DTypeSpec(3, 33554439)] object @DtoPHP)
    {
        var sentencia = new PhpReference();
        DtoPHP = PhpVariable.Copy(@DtoPHP, CopyReason.PassedByCopy);
        if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");

        sentencia.value = PhpVariable.Copy(DaoCallSites.ModificarPreFunc.Target(DaoCallSites.ModificarPreFunc, this, context, DtoPHP), CopyReason.ReturnedByCopy);
        // An Id of 0 or less is compared too, as eliminar does, so that the Update changes no row.
        if (PhpComparer.CompareOp(DaoCallSites.IdGetter.Target(DaoCallSites.IdGetter, DtoPHP), 0, false) <= 0)
            dondeId(context, sentencia.value, DtoPHP);
        // The statement is passed as the PhpReference sentencia; what bd returns goes straight to
        // modificar_post.
        object resultado = DaoCallSites.ModificarFunc.Target(DaoCallSites.ModificarFunc, Operators.GetObjectFieldDirect(this, bd, "bd", TypeDesc, false), context, sentencia);
        var ret = PhpVariable.Copy(DaoCallSites.ModificarPostFunc.Target(DaoCallSites.ModificarPostFunc, this, context, resultado), CopyReason.ReturnedByCopy);

        return ret;
    }

    [SpecialName]
    public static object getDtoPHP(object instance, PhpStack stack)
    {
        stack.CalleeName = "getDtoPHP";
        Dao dao = (Dao)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return dao.getDtoPHP(context);
    }

    /// <summary>
    /// Returns null here. The *_post methods need an override that returns a DTO object to fill.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object getDtoPHP(ScriptContext context)
    {
        return null;
    }

    [SpecialName]
    protected static object obtenerMap(object instance, PhpStack stack)
    {
        stack.CalleeName = "obtenerMap";
        Dao dao = (Dao)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return dao.obtenerMap(context);
    }

    /// <summary>
    /// Inverts mapDtoPHPBd into mapBdDtoPHP. Each entry under the DTO property key becomes a
    /// Columna(key, TipoGetter(value)) stored under CampoGetter(value). When two entries give the
    /// same CampoGetter value, the later one overwrites the earlier.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected virtual object obtenerMap(ScriptContext context)
    {
        object ret;

        ret = PhpVariable.Copy(Operators.GetObjectFieldDirect(this, mapDtoPHPBd, "mapDtoPHPBd", TypeDesc, false), CopyReason.Assigned);

        // The result starts empty. If mapDtoPHPBd is not enumerable (it is null by default), the
        // foreach error is reported and mapBdDtoPHP becomes this empty array.
        object mapa = new PhpArray(0, 0);

        var campos = ret as IPhpEnumerable;
        if (campos == null)
        {
            PhpException.InvalidForeachArgument();
        }
        else
        {
            IDictionaryEnumerator campo = campos.GetForeachEnumerator(true, false, TypeDesc);
            while (campo.MoveNext())
            {
                object val = campo.Value;
                object key = campo.Key;

                Columna columna = new Columna(context, true);
                columna.__construct(context, key, DaoCallSites.TipoGetter.Target(DaoCallSites.TipoGetter, val));
                Operators.SetItem(columna, DaoCallSites.CampoGetter.Target(DaoCallSites.CampoGetter, val), ref mapa);
            }
        }

        // Stores a copy of the new map in the field; the method itself always returns null.
        Operators.SetObjectFieldDirect(PhpVariable.Copy(mapa, CopyReason.Assigned), this, mapBdDtoPHP, "mapBdDtoPHP", TypeDesc);

        return null;
    }

    [SpecialName]
    public static object get_proximo_id(object instance, PhpStack stack)
    {
        stack.CalleeName = "get_proximo_id";
        Dao dao = (Dao)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return dao.get_proximo_id(context);
    }

    /// <summary>
    /// Computes the next Id as one more than the highest stored id. It runs a SELECT id FROM
    /// tabla() ORDER BY id DESC LIMIT 1 through bd and reads row 0 with a Columna("id", "ENTERO").
    /// With a highest id of 41 it returns 42; with no rows it returns 1.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object get_proximo_id(ScriptContext context)
    {
        var ret = new PhpReference();
        var filas = new PhpReference();
        var fila = new PhpReference();

        // The Query and its row results are kept in PhpReference holders because the bd call sites
        // receive them by reference.
        ret.value = new Query(context, true);
        DaoCallSites.SelectActionB.Target(DaoCallSites.SelectActionB, ret.value, context, @"id");
        DaoCallSites.FromCallActionD.Target(DaoCallSites.FromCallActionD, ret.value, context, new PhpReference(PhpVariable.Copy(this.tabla(context), CopyReason.ReturnedByCopy)));
        DaoCallSites.LimitAction.Target(DaoCallSites.LimitAction, ret.value, context, 1);
        DaoCallSites.OrderByAction.Target(DaoCallSites.OrderByAction, ret.value, context, @"id DESC");

        filas.value = DaoCallSites.BuscarFuncB.Target(DaoCallSites.BuscarFuncB, Operators.GetObjectFieldDirect(this, bd, "bd", TypeDesc, false), context, ret);

        // The branch depends on the number of rows returned, so an empty table skips the row read
        // entirely.
        if (PhpComparer.CompareOp(PhpVariables.Count(filas.value), 0) > 0)
        {
            fila.value = DaoCallSites.GetFilaFuncB.Target(DaoCallSites.GetFilaFuncB, Operators.GetObjectFieldDirect(this, bd, "bd", TypeDesc, false), context, filas, 0);

            object database = Operators.GetObjectFieldDirect(this, bd, "bd", TypeDesc, false);

            var columnaId = new Columna(context, true);
            columnaId.__construct(context, @"id", @"ENTERO");

            // The value is read from the row under the key "Id" using the column entry built just
            // above.
            object id = DaoCallSites.GetValorFuncD.Target(DaoCallSites.GetValorFuncD, database, context, fila, @"Id", new PhpReference(columnaId));
            // PHP increment semantics apply to whatever GetValor returns.
            id = Operators.Increment(id);

            return id;
        }
        else
        {
            return 1;
        }
    }

    [SpecialName]
    protected static object eliminar(object instance, PhpStack stack)
    {
        stack.CalleeName = "eliminar";
        Dao dao = (Dao)instance;
        ScriptContext context = stack.Context;
        object DtoPHP = stack.PeekValue(1);
        stack.RemoveFrame();
        return dao.eliminar(context, DtoPHP);
    }

    /// <summary>
    /// Builds a Delete on tabla() with a WHERE on the mapped "Id" column, set to the value the
    /// DTO's getId call returns, and runs it through bd. There is no Id &gt; 0 test, so any Id
    /// value is used as given. The result of bd's EliminarFunc call site is returned unchanged.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object eliminar(ScriptContext context, [DTypeSpec(3, 33554439)] object @DtoPHP)
    {
        var ret = new PhpReference();
        DtoPHP = PhpVariable.Copy(@DtoPHP, CopyReason.PassedByCopy);
        if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");

        ret.value = new Delete(context, true);
        DaoCallSites.FromCallActionE.Target(DaoCallSites.FromCallActionE, ret.value, context, new PhpReference(PhpVariable.Copy(this.tabla(context), CopyReason.ReturnedByCopy)));

        object query = ret.value;
        Valor where = new Valor(context, true);
        where.__construct(context, Operators.GetItemExact(DaoCallSites.MapDtoPhpBdReaderG.Target(DaoCallSites.MapDtoPhpBdReaderG, this), "Id", Operators.GetItemKinds.Get, -840517657), DaoCallSites.GetIdFunc.Target(DaoCallSites.GetIdFunc, DtoPHP, context));
        DaoCallSites.WhereActionC.Target(DaoCallSites.WhereActionC, query, context, new PhpReference(where));

        return DaoCallSites.EliminarFunc.Target(DaoCallSites.EliminarFunc, Operators.GetObjectFieldDirect(this, bd, "bd", TypeDesc, false), context, ret);
    }

    [SpecialName]
    protected static object tabla(object instance, PhpStack stack)
    {
        stack.CalleeName = "tabla";
        Dao dao = (Dao)instance;
        ScriptContext context = stack.Context;
        stack.RemoveFrame();
        return dao.tabla(context);
    }

    /// <summary>
    /// Returns null here. Every statement builder passes this value to its From call, so a derived
    /// class must override it with the table name.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected virtual object tabla(ScriptContext context)
    {
        return null;
    }

    /// <summary>
    /// The runtime descriptor is created once, before any instance exists.
    /// </summary>
    static Dao()
    {
        TypeDesc = PhpTypeDesc.Create(typeof(Dao).TypeHandle);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void __InitializeStaticFields(ScriptContext context)
    {
    }

    /// <summary>
    /// Sets the descriptor only when the object is exactly a Dao. Instance fields are initialized
    /// before the static initializer runs.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public Dao(ScriptContext context, bool newInstance)
        : base(context, newInstance)
    {
        if (GetType() == typeof(Dao)) typeDesc = TypeDesc;
        InitializeInstanceFields(context);
        __InitializeStaticFields(context);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public Dao(ScriptContext context, DTypeDesc caller)
        : this(context, true)
    {
        // This constructor chains to the one above, then pops the call frame that the PHP new
        // expression pushed.
        context.Stack.RemoveFrame();
    }

    /// <summary>
    /// Only the static initializer runs here, under the current script context.
    /// </summary>
    protected Dao(SerializationInfo info, StreamingContext streamingContext)
        : base(info, streamingContext)
    {
        __InitializeStaticFields(ScriptContext.CurrentContext);
    }

    /// <summary>
    /// bd starts with no value and both maps start as null; obtenerMap and the statement builders
    /// rely on these defaults.
    /// </summary>
    private void InitializeInstanceFields(ScriptContext context)
    {
        bd = new PhpSmartReference();
        mapDtoPHPBd = new PhpSmartReference(null);
        mapBdDtoPHP = new PhpSmartReference(null);
    }

    /// <summary>
    /// Registers 14 methods and 3 properties, with the visibility the PHP runtime applies to
    /// callers. The names must match the PHP member names the call sites use.
    /// </summary>
    private static void __PopulateTypeDesc(PhpTypeDesc desc)
    {
        desc.AddMethod("buscar", PhpMemberAttributes.Public, new RoutineDelegate(buscar));
        desc.AddMethod("post_asigna_fila", PhpMemberAttributes.Protected, new RoutineDelegate(post_asigna_fila));
        desc.AddMethod("pre_select", PhpMemberAttributes.Protected, new RoutineDelegate(pre_select));
        desc.AddMethod("nuevo_pre", PhpMemberAttributes.Protected, new RoutineDelegate(nuevo_pre));
        desc.AddMethod("nuevo", PhpMemberAttributes.Public, new RoutineDelegate(nuevo));
        desc.AddMethod("nuevo_post", PhpMemberAttributes.Protected, new RoutineDelegate(nuevo_post));
        desc.AddMethod("modificar_pre", PhpMemberAttributes.Protected, new RoutineDelegate(modificar_pre));
        desc.AddMethod("modificar_post", PhpMemberAttributes.Protected, new RoutineDelegate(modificar_post));
        desc.AddMethod("modificar", PhpMemberAttributes.Public, new RoutineDelegate(modificar));
        desc.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate(getDtoPHP));
        desc.AddMethod("obtenerMap", PhpMemberAttributes.Protected, new RoutineDelegate(obtenerMap));
        desc.AddMethod("get_proximo_id", PhpMemberAttributes.Public, new RoutineDelegate(get_proximo_id));
        desc.AddMethod("eliminar", PhpMemberAttributes.Protected, new RoutineDelegate(eliminar));
        desc.AddMethod("tabla", PhpMemberAttributes.Protected, new RoutineDelegate(tabla));
        desc.AddProperty("bd", PhpMemberAttributes.Protected, new GetterDelegate(GetDatabase), new SetterDelegate(SetDatabase));
        desc.AddProperty("mapDtoPHPBd", PhpMemberAttributes.Protected, new GetterDelegate(GetDtoToDbMap), new SetterDelegate(SetDtoToDbMap));
        desc.AddProperty("mapBdDtoPHP", PhpMemberAttributes.Protected, new GetterDelegate(GetDbToDtoMap), new SetterDelegate(SetDbToDtoMap));
    }

    /// <summary>
    /// The property accessors hand out the PhpReference objects themselves, so PHP code reads and
    /// writes through them.
    /// </summary>
    internal static object GetDatabase(object instance)
    {
        return ((Dao)instance).bd;
    }

    /// <summary>
    /// The cast requires a PhpReference; any other value throws InvalidCastException.
    /// </summary>
    internal static void SetDatabase(object instance, object value)
    {
        ((Dao)instance).bd = (PhpReference)value;
    }

    internal static object GetDtoToDbMap(object instance)
    {
        return ((Dao)instance).mapDtoPHPBd;
    }

    internal static void SetDtoToDbMap(object instance, object value)
    {
        ((Dao)instance).mapDtoPHPBd = (PhpReference)value;
    }

    internal static object GetDbToDtoMap(object instance)
    {
        return ((Dao)instance).mapBdDtoPHP;
    }

    internal static void SetDbToDtoMap(object instance, object value)
    {
        ((Dao)instance).mapBdDtoPHP = (PhpReference)value;
    }
}
