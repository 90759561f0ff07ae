using System.Collections;
using System.Collections.Generic;
using PHP.Core;
using PHP.Library;
using PHP.Library.Data;

/// <summary>
/// The select, update and delete of BDMysql, on the same link and with the same value rules as
/// nuevo and where; their values travel as parameters of the query.
/// </summary>
public partial class BDMysql
{
	/// <summary>
	/// Runs "select [getSelect or *] from T [joins] [where] [group by] [order by] [limit]" and
	/// returns the result resource that getFila and getNumFilas read. A failed query stops the
	/// script with the driver's error, as nuevo does. The where's values, the limit and the offset
	/// are parameters.
	/// </summary>
	public virtual object buscar(ScriptContext scriptCtx, object sql)
	{
		if (!(sql is Query)) PhpException.InvalidArgumentType("sql", "Query");
		Query query = (Query)sql;
		object tabla = query.getfrom1(scriptCtx);
		object campos = query.getSelect(scriptCtx);
		object str = Operators.Concat("select ", PhpVariable.IsEmpty(campos) ? "*" : Lista(campos, ", "), " from ", tabla);
		if (!PhpVariable.IsEmpty(query.getJoin(scriptCtx))) str = Operators.Concat(str, " ", Lista(query.getJoin(scriptCtx), " "));
		List<object> valores = new List<object>();
		str = Operators.Concat(str, whereParametros(scriptCtx, tabla, query.getWhere(scriptCtx), valores));
		if (!PhpVariable.IsEmpty(query.getGroupBy(scriptCtx))) str = Operators.Concat(str, " group by ", Lista(query.getGroupBy(scriptCtx), ", "));
		if (!PhpVariable.IsEmpty(query.getOrder(scriptCtx))) str = Operators.Concat(str, " order by ", Lista(query.getOrder(scriptCtx), ", "));
		object limite = query.getLimit(scriptCtx);
		if (!PhpVariable.IsEmpty(Operators.GetItem(limite, "limit", Operators.GetItemKinds.Get))) {
			str = Operators.Concat(str, " limit ?, ?");
			valores.Add(PHP.Core.Convert.ObjectToInteger(Operators.GetItem(limite, "offset", Operators.GetItemKinds.Get)));
			valores.Add(PHP.Core.Convert.ObjectToInteger(Operators.GetItem(limite, "limit", Operators.GetItemKinds.Get)));
		}
		return consultar(scriptCtx, str, valores.ToArray());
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
		List<object> valoresSet = new List<object>();
		IPhpEnumerable valores = upd.getValues(scriptCtx) as IPhpEnumerable;
		if (valores != null) {
			IDictionaryEnumerator e = valores.GetForeachEnumerator(false, false, TypeDescriptor);
			while (e.MoveNext()) {
				if (!PhpComparer.CompareEq(sets, "")) sets = Operators.Append(sets, ", ");
				bool ahora = PhpComparer.CompareEq(Operators.GetProperty(e.Value, "tipo", TypeDescriptor, false), "TIMESTAMP");
				sets = Operators.Append(sets, Operators.Concat(Operators.GetProperty(e.Value, "campo", TypeDescriptor, false), ahora ? " = now()" : " = ?"));
				if (!ahora) valoresSet.Add(Parametro(scriptCtx, e.Value));
			}
		}
		List<object> valoresWhere = new List<object>();
		object filtro = whereParametros(scriptCtx, tabla, upd.getWhere(scriptCtx), valoresWhere);
		valoresSet.AddRange(valoresWhere);
		consultar(scriptCtx, Operators.Concat("update ", tabla, " set ", sets, filtro), valoresSet.ToArray());
		return getFila(scriptCtx, consultar(scriptCtx, Operators.Concat("select * from ", tabla, filtro), valoresWhere.ToArray()), 0);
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
		List<object> valores = new List<object>();
		object filtro = whereParametros(scriptCtx, tabla, del.getWhere(scriptCtx), valores);
		if (ToResource(Operators.GetStaticProperty(this.TypeDesc, "link", TypeDescriptor, scriptCtx, false), "mysql_query", out resource)) {
			q = MySql.Query(Operators.Concat("delete from ", tabla, filtro), resource, valores.ToArray());
		}
		return PHP.Core.Convert.ObjectToBoolean(q) ? 1 : -1;
	}

	/// <summary>
	/// " where t.a = ? AND t.b = ?" for the conditions (tipo, campo, valor), as where builds it, with
	/// each condition's value added to valores; "" when there is none.
	/// </summary>
	private object whereParametros(ScriptContext scriptCtx, object tabla, object ws, List<object> valores)
	{
		object res = "";
		IPhpEnumerable condiciones = ws as IPhpEnumerable;
		if (condiciones == null) return res;
		IDictionaryEnumerator e = condiciones.GetForeachEnumerator(false, false, TypeDescriptor);
		while (e.MoveNext()) {
			res = Operators.Concat(res, PhpComparer.CompareEq(res, "") ? " where " : " AND ", tabla, ".", Operators.GetProperty(e.Value, "campo", TypeDescriptor, false), " = ?");
			valores.Add(Parametro(scriptCtx, e.Value));
		}
		return res;
	}

	/// <summary>
	/// The value of a Valor as it goes to the query, by the same rules as nuevo: CADENA as text,
	/// FECHA through fechaToPs (an empty one as NULL), a number or bool as it is, anything else as text.
	/// </summary>
	private object Parametro(ScriptContext scriptCtx, object valor)
	{
		object tipo = Operators.GetProperty(valor, "tipo", TypeDescriptor, false);
		object v = Operators.GetProperty(valor, "valor", TypeDescriptor, false);
		if (v is PhpReference) v = ((PhpReference)v).Value;
		if (PhpComparer.CompareEq(tipo, "FECHA")) return PhpVariable.IsEmpty(v) ? null : PHP.Core.Convert.ObjectToString(Module.fechaToPs(scriptCtx, v));
		if (!PhpComparer.CompareEq(tipo, "CADENA") && (v is int || v is long || v is double || v is bool)) return v;
		return PHP.Core.Convert.ObjectToString(v);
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
	/// mysql_query on the shared link, each ? of str taking the next of valores as a parameter: the
	/// result resource (getFila, getNumFilas) or true. A failed query stops the script with mysql_error().
	/// </summary>
	public virtual object consultar(ScriptContext scriptCtx, object str, params object[] valores)
	{
		PhpResource resource;
		object q = null;
		if (ToResource(Operators.GetStaticProperty(this.TypeDesc, "link", TypeDescriptor, scriptCtx, false), "mysql_query", out resource)) {
			q = MySql.Query(PHP.Core.Convert.ObjectToString(str), resource, valores);
		}
		if (!PHP.Core.Convert.ObjectToBoolean(q)) {
			scriptCtx.Die(resource == null ? "mysql_query: no link" : MySql.LastErrorMessage(resource));
		}
		return q;
	}
}
