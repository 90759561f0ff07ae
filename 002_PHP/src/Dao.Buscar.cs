using System.Collections;
using System.ComponentModel;
using PHP.Core;
using PHP.Library;

/// <summary>
/// The parts of Dao that every DAO overrides or calls through parent::: the PHP constructor and the
/// generic select behind each DAO's buscar.
/// </summary>
public abstract partial class Dao
{
    /// <summary>
    /// PHP constructor; each DAO sets its bd and map here.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object __construct(ScriptContext context)
    {
        return null;
    }

    /// <summary>
    /// The table or view buscar reads: tabla() unless the DAO reads its rows from a view.
    /// </summary>
    protected virtual object tablaBuscar(ScriptContext context)
    {
        return tabla(context);
    }

    /// <summary>
    /// Selects the rows of tablaBuscar() that match every mapped, non-empty field of the filter object.
    /// pre_select may add joins and columns to the query; each row is copied into a fresh getDtoPHP() through
    /// bd->getValor, as nuevo_post does (but a text "0" is kept, for toXmlVS to send), and then handed
    /// to post_asigna_fila. Returns the array of objects.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object buscar(ScriptContext context, [DTypeSpec(3, 33554439)] object @DtoPHP)
    {
        DtoPHP = PhpVariable.Copy(@DtoPHP, CopyReason.PassedByCopy);
        if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");

        object tabla = this.tablaBuscar(context);
        Query query = new Query(context, true);
        query.select(context, Operators.Concat(tabla, ".*"));
        query.from1(context, tabla, Arg.Default);

        PhpArray map = Operators.GetObjectFieldDirect(this, mapDtoPHPBd, "mapDtoPHPBd", TypeDesc, false) as PhpArray;
        IPhpEnumerable filtro = DtoPHP as IPhpEnumerable;
        if (filtro == null)
        {
            PhpException.InvalidForeachArgument();
        }
        else
        {
            IDictionaryEnumerator campos = filtro.GetForeachEnumerator(true, false, TypeDesc);
            while (campos.MoveNext())
            {
                if (PhpVariable.IsEmpty(campos.Value) || !PhpArrays.KeyExists(campos.Key, map)) continue;
                Valor valor = new Valor(context, true);
                valor.__construct(context, Operators.GetItem(map, campos.Key, Operators.GetItemKinds.Get), campos.Value);
                query.where(context, valor);
            }
        }

        // pre_select adds its joins and columns to the query object itself.
        this.pre_select(context, query);
        IDataBean db = (IDataBean)Operators.GetObjectFieldDirect(this, bd, "bd", TypeDesc, false);
        object res = db.buscar(context, query);

        PhpArray lista = new PhpArray(0, 0);
        object fila;
        while ((fila = db.getFila(context, res, 0)) != null)
        {
            object dto = PhpVariable.Copy(this.getDtoPHP(context), CopyReason.ReturnedByCopy);
            IDictionaryEnumerator columnas = map.GetForeachEnumerator(true, false, TypeDesc);
            while (columnas.MoveNext())
            {
                object v = db.getValor(context, fila, columnas.Key, columnas.Value);
                if (!PhpVariable.IsEmpty(v) || "0".Equals(v))
                    Operators.SetProperty(PhpVariable.Copy(v, CopyReason.Assigned), ref dto, PHP.Core.Convert.ObjectToString(columnas.Key), TypeDesc, context);
            }
            this.post_asigna_fila(context, fila, dto);
            lista.SetArrayItem(dto);
        }
        return lista;
    }
}
