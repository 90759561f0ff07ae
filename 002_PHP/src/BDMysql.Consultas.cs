using System.Collections;
using PHP.Core;
using PHP.Library;
using PHP.Library.Data;

/// <summary>
/// The select, update and delete of BDMysql, on the same link and with the same value rules as
/// nuevo and where.
/// </summary>
public partial class BDMysql
{
	/// <summary>
	/// Runs "select [getSelect or *] from T [joins] [where] [group by] [order by] [limit]" and
	/// returns the result resource that getFila and getNumFilas read. A failed query stops the
	/// script with the driver's error, as nuevo does.
	/// </summary>
	public virtual object buscar(ScriptContext scriptCtx, object sql)
	{
		if (!(sql is Query)) PhpException.InvalidArgumentType("sql", "Query");
		Query query = (Query)sql;
		object tabla = query.getfrom1(scriptCtx);
		object campos = query.getSelect(scriptCtx);
		object str = Operators.Concat("select ", PhpVariable.IsEmpty(campos) ? "*" : Lista(campos, ", "), " from ", tabla);
		if (!PhpVariable.IsEmpty(query.getJoin(scriptCtx))) str = Operators.Concat(str, " ", Lista(query.getJoin(scriptCtx), " "));
		str = Operators.Concat(str, where(scriptCtx, tabla, query.getWhere(scriptCtx)));
		if (!PhpVariable.IsEmpty(query.getGroupBy(scriptCtx))) str = Operators.Concat(str, " group by ", Lista(query.getGroupBy(scriptCtx), ", "));
		if (!PhpVariable.IsEmpty(query.getOrder(scriptCtx))) str = Operators.Concat(str, " order by ", Lista(query.getOrder(scriptCtx), ", "));
		object limite = query.getLimit(scriptCtx);
		if (!PhpVariable.IsEmpty(Operators.GetItem(limite, "limit", Operators.GetItemKinds.Get)))
			str = Operators.Concat(str, " limit ", Operators.GetItem(limite, "offset", Operators.GetItemKinds.Get), ", ", Operators.GetItem(limite, "limit", Operators.GetItemKinds.Get));
		return Ejecutar(scriptCtx, str);
	}

	/// <summary>
	/// Runs "update T set ... [where]" and returns the updated row, read back with the same where,
	/// for modificar_post to map.
	/// </summary>
	public virtual object modificar(ScriptContext scriptCtx, object update)
	{
		if (!(update is Update)) PhpException.InvalidArgumentType("update", "Update");
		Update upd = (Update)update;
		object tabla = upd.getfrom1(scriptCtx);
		object sets = "";
		IPhpEnumerable valores = upd.getValues(scriptCtx) as IPhpEnumerable;
		if (valores != null) {
			IDictionaryEnumerator e = valores.GetForeachEnumerator(false, false, TypeDescriptor);
			while (e.MoveNext()) {
				if (!PhpComparer.CompareEq(sets, "")) sets = Operators.Append(sets, ", ");
				sets = Operators.Append(sets, Operators.Concat(Operators.GetProperty(e.Value, "campo", TypeDescriptor, false), " = ", Literal(scriptCtx, e.Value)));
			}
		}
		object filtro = where(scriptCtx, tabla, upd.getWhere(scriptCtx));
		Ejecutar(scriptCtx, Operators.Concat("update ", tabla, " set ", sets, filtro));
		return getFila(scriptCtx, Ejecutar(scriptCtx, Operators.Concat("select * from ", tabla, filtro)), 0);
	}

	/// <summary>
	/// Runs "delete from T [where]"; 1 when it ran, -1 when the query failed.
	/// </summary>
	public virtual object eliminar(ScriptContext scriptCtx, object delete)
	{
		if (!(delete is Delete)) PhpException.InvalidArgumentType("delete", "Delete");
		Delete del = (Delete)delete;
		object tabla = del.getfrom1(scriptCtx);
		PhpResource resource;
		object q = false;
		if (ToResource(Operators.GetStaticProperty(this.TypeDesc, "link", TypeDescriptor, scriptCtx, false), "mysql_query", out resource)) {
			q = MySql.Query(PHP.Core.Convert.ObjectToString(Operators.Concat("delete from ", tabla, where(scriptCtx, tabla, del.getWhere(scriptCtx)))), resource);
		}
		return PHP.Core.Convert.ObjectToBoolean(q) ? 1 : -1;
	}

	/// <summary>
	/// The value of a Valor as it goes into the SQL, by the same rules as nuevo.
	/// </summary>
	private object Literal(ScriptContext scriptCtx, object valor)
	{
		object tipo = Operators.GetProperty(valor, "tipo", TypeDescriptor, false);
		object v = Operators.GetProperty(valor, "valor", TypeDescriptor, false);
		if (PhpComparer.CompareEq(tipo, "CADENA")) return Operators.Concat("'", MySql.EscapeString(PHP.Core.Convert.ObjectToString(v)), "'");
		if (PhpComparer.CompareEq(tipo, "FECHA")) return Operators.Concat("'", MySql.EscapeString(PHP.Core.Convert.ObjectToString(Module.fechaToPs(scriptCtx, v))), "'");
		if (PhpComparer.CompareEq(tipo, "TIMESTAMP")) return "now()";
		return ToSqlLiteral(v);
	}

	/// <summary>
	/// implode(separador, lista).
	/// </summary>
	private object Lista(object lista, string separador)
	{
		object res = "";
		IPhpEnumerable partes = lista as IPhpEnumerable;
		if (partes == null) return PHP.Core.Convert.ObjectToString(lista);
		IDictionaryEnumerator e = partes.GetForeachEnumerator(false, false, TypeDescriptor);
		while (e.MoveNext()) {
			if (!PhpComparer.CompareEq(res, "")) res = Operators.Append(res, separador);
			res = Operators.Append(res, e.Value);
		}
		return res;
	}

	/// <summary>
	/// mysql_query on the shared link; a failed query stops the script with mysql_error().
	/// </summary>
	private object Ejecutar(ScriptContext scriptCtx, object str)
	{
		PhpResource resource;
		object q = null;
		if (ToResource(Operators.GetStaticProperty(this.TypeDesc, "link", TypeDescriptor, scriptCtx, false), "mysql_query", out resource)) {
			q = MySql.Query(PHP.Core.Convert.ObjectToString(str), resource);
		}
		if (!PHP.Core.Convert.ObjectToBoolean(q)) {
			scriptCtx.Die(resource == null ? "mysql_query: no link" : MySql.LastErrorMessage(resource));
		}
		return q;
	}
}
