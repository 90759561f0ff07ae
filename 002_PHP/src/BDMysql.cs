/*
 * Exposes a MySQL data-access object to PHP scripts running on the Phalanger runtime. Every
 * instance on a thread shares one connection stored in the static `link`, and the static
 * `instancias` counts live objects. The first `__construct` opens the connection and the
 * `__destruct` that brings the count to zero closes it. The `where` and `nuevo` methods build SQL
 * text from PHP arrays of condition or field objects, choosing how to quote each value from its
 * type tag. `getValor`, `getFila` and `getNumFilas` read results back. Each method has a static
 * `(instance, PhpStack)` stub that the type descriptor registers for dynamic PHP calls.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Library;
using PHP.Library.Data;

[Serializable]
[ImplementsType]
public partial class BDMysql : PhpObject, IDataBean, IPhpDestructable
{
	/// <summary>
	/// Holds the shared connection. It is falsy until the first `__construct` connects, and it is
	/// set back to null when the last instance is destroyed.
	/// </summary>
	[ThreadStatic]
	private static PhpReference link;

	/// <summary>
	/// Counts live instances on this thread. `__construct` increments it and `__destruct`
	/// decrements it, and reaching zero closes `link`.
	/// </summary>
	[ThreadStatic]
	[PhpHasInitValue]
	private static PhpReference instancias;

	public static readonly PhpTypeDesc TypeDescriptor;

	/// <summary>
	/// Remembers which ScriptContext last reset the thread-static fields, so the reset runs only
	/// once per context.
	/// </summary>
	[ThreadStatic]
	private static ScriptContext initializedContext;

	/// <summary>
	/// Returns true when `value` is a PhpResource or null, and sets `resource` to null in the null
	/// case. Any other value raises a PHP implicit-cast warning under `functionName` and returns
	/// false, so callers skip the MySql call.
	/// </summary>
	private static bool ToResource(object value, string functionName, out PhpResource resource)
	{
		resource = value as PhpResource;
		if (value != null && resource == null) {
			PhpException.InvalidImplicitCast(value, "resource", functionName);
			return false;
		}
		return true;
	}

	/// <summary>
	/// int, long, double and bool (as 1 or 0) go into the SQL unquoted. Anything else, including null, is
	/// converted to a string, escaped and wrapped in single quotes.
	/// </summary>
	private static Object ToSqlLiteral(Object value)
	{
		// A bool is handled first: true becomes 1 and false becomes 0.
		if (value is bool) {
			return (bool)value ? 1 : 0;
		}
		if (value is int || value is long || value is double) {
			return value;
		}
		// Example: the string x'y becomes the escaped text wrapped in single quotes, while the int
		// 7 stays 7.
		return Operators.Concat(new Object[]{"\'", MySql.EscapeString(PHP.Core.Convert.ObjectToString(value)), "\'"});
	}

	public static object __construct(object instance, PhpStack stack)
	{
		// Dynamic-call stub. It names the frame, takes the context and drops the frame before
		// running the instance method. The same pattern is used by every static stub below.
		stack.CalleeName = "__construct";
		BDMysql target = (BDMysql)instance;
		ScriptContext scriptCtx = stack.Context;
		stack.RemoveFrame();
		return target.__construct(scriptCtx);
	}

	public virtual Object __construct(ScriptContext scriptCtx)
	{
    // Increments the shared counter before the connection check, so every instance is counted,
    // including ones that reuse an existing link.
    Operators.SetStaticProperty(this.TypeDesc, "instancias", Operators.Increment(Operators.GetStaticProperty(this.TypeDesc, "instancias", TypeDescriptor, scriptCtx, false)), TypeDescriptor, scriptCtx);
    // Connects only when `link` is falsy, which covers both the initial empty reference and a
    // failed earlier attempt stored as false.
    if (!PHP.Core.Convert.ObjectToBoolean(Operators.GetStaticProperty(this.TypeDesc, "link", TypeDescriptor, scriptCtx, false))) {
        // A failed connect yields null, which is stored as false. The ToResource calls below then
        // warn and skip selecting the database and setting the charset.
        Operators.SetStaticProperty(this.TypeDesc, "link", MySql.Connect("localhost", "tpv", "YOUR_DB_PASSWORD") ?? (object)false, TypeDescriptor, scriptCtx);
        PhpResource resource;
        if (ToResource(Operators.GetStaticProperty(this.TypeDesc, "link", TypeDescriptor, scriptCtx, false), "mysql_select_db", out resource)) {
            MySql.SelectDb("tpv_auto", resource);
        }
        if (ToResource(Operators.GetStaticProperty(this.TypeDesc, "link", TypeDescriptor, scriptCtx, false), "mysql_query", out resource)) {
            // Sets the connection charset to utf8 so the strings sent and read match.
            MySql.Query("SET NAMES 'utf8'", resource);
        }
    }
    return null;

	}

	public static object __destruct(object instance, PhpStack stack)
	{
		stack.CalleeName = "__destruct";
		BDMysql target = (BDMysql)instance;
		ScriptContext scriptCtx = stack.Context;
		stack.RemoveFrame();
		return target.__destruct(scriptCtx);
	}

	public virtual Object __destruct(ScriptContext scriptCtx)
	{
    // Decrements the shared count. Only the call that brings it to exactly 0 closes the
    // connection.
    Operators.SetStaticProperty(this.TypeDesc, "instancias", Operators.Decrement(Operators.GetStaticProperty(this.TypeDesc, "instancias", TypeDescriptor, scriptCtx, false)), TypeDescriptor, scriptCtx);
    if (PHP.Core.PhpComparer.CompareEq(Operators.GetStaticProperty(this.TypeDesc, "instancias", TypeDescriptor, scriptCtx, false), 0)) {
        PhpResource resource;
        if (ToResource(Operators.GetStaticProperty(this.TypeDesc, "link", TypeDescriptor, scriptCtx, false), "mysql_close", out resource)) {
            MySql.Close(resource);
        }
        // Clearing `link` makes the next `__construct` open a fresh connection.
        Operators.SetStaticProperty(this.TypeDesc, "link", null, TypeDescriptor, scriptCtx);
    }
    return null;

	}

	private static object where(object instance, PhpStack stack)
	{
		stack.CalleeName = "where";
		BDMysql target = (BDMysql)instance;
		ScriptContext scriptCtx = stack.Context;
		// PeekValue indexes are 1-based argument positions, so 1 is `tabla` and 2 is `ws`.
		object tabla = stack.PeekValue(1);
		object ws = stack.PeekValue(2);
		stack.RemoveFrame();
		return target.where(scriptCtx, tabla, ws);
	}

	/// <summary>
	/// Builds a WHERE clause from `ws`, an enumerable of condition objects, each with a type tag, a
	/// field name and a value. It returns "" when `ws` is empty. When `ws` is not enumerable but
	/// has a nonzero count, it reports a foreach warning and also returns "".
	/// </summary>
	private Object where(ScriptContext scriptCtx, Object tabla, Object ws)
	{
    // Arguments are copied to keep PHP pass-by-value semantics before any use.
    tabla = PhpVariable.Copy(tabla, CopyReason.PassedByCopy);
    ws = PhpVariable.Copy(ws, CopyReason.PassedByCopy);
    Object res = "";
    if (PhpComparer.CompareOp(PhpVariables.Count(ws), 0) > 0) {
        Object w;
        IPhpEnumerable conditions = ws as IPhpEnumerable;
        if (conditions == null) {
            PhpException.InvalidForeachArgument();
        }else {
            IDictionaryEnumerator enumerator = conditions.GetForeachEnumerator(false, false, TypeDescriptor);
            while (enumerator.MoveNext()) {
                w = enumerator.Value;
                // The first condition is prefixed with " where " and every later one with " AND ".
                // Example: tabla "t" with an ENTERO id 5 and a CADENA nombre x gives " where  t.id
                // = 5 AND  t.nombre = 'x'".
                if (!PhpComparer.CompareEq(res, "")) {
                    res = Operators.Append(res, " AND ");
                }else {
                    res = Operators.Append(res, " where ");
                }
                // CADENA values are always escaped and quoted as strings.
                if (PhpComparer.CompareEq(BdMysqlCallSites.ReadTipo.Target(BdMysqlCallSites.ReadTipo, w), "CADENA")) {
                    Object condition = Operators.Concat(new Object[]{" ", tabla, ".", BdMysqlCallSites.ReadCampo.Target(BdMysqlCallSites.ReadCampo, w), " = \'", MySql.EscapeString(PHP.Core.Convert.ObjectToString(BdMysqlCallSites.ReadValor.Target(BdMysqlCallSites.ReadValor, w))), "\'"});
                    res = Operators.Append(res, condition);
                }else if (PhpComparer.CompareEq(BdMysqlCallSites.ReadTipoSecond.Target(BdMysqlCallSites.ReadTipoSecond, w), "FECHA")) {
                    Object condition = Operators.Concat(new Object[]{" ", tabla, ".", BdMysqlCallSites.ReadCampoSecond.Target(BdMysqlCallSites.ReadCampoSecond, w), " = \'", MySql.EscapeString(PHP.Core.Convert.ObjectToString(PhpVariable.Copy(Module.fechaToPs(scriptCtx, BdMysqlCallSites.ReadValorSecond.Target(BdMysqlCallSites.ReadValorSecond, w)), CopyReason.ReturnedByCopy))), "\'"});
                    res = Operators.Append(res, condition);
                }else {
                    // All other tags fall back to ToSqlLiteral, so numbers and bools go in
                    // unquoted.
                    Object condition = Operators.Concat(new Object[]{" ", tabla, ".", BdMysqlCallSites.ReadCampoThird.Target(BdMysqlCallSites.ReadCampoThird, w), " = ", ToSqlLiteral(BdMysqlCallSites.ReadValorThird.Target(BdMysqlCallSites.ReadValorThird, w))});
                    res = Operators.Append(res, condition);
                }
            }
        }
    }
    return res;

	}

	public static object buscar(object instance, PhpStack stack)
	{
		stack.CalleeName = "buscar";
		BDMysql target = (BDMysql)instance;
		ScriptContext scriptCtx = stack.Context;
		object ws = stack.PeekValue(1);
		stack.RemoveFrame();
		return target.buscar(scriptCtx, ws);
	}

	public static object eliminar(object instance, PhpStack stack)
	{
		stack.CalleeName = "eliminar";
		BDMysql target = (BDMysql)instance;
		ScriptContext scriptCtx = stack.Context;
		object ws = stack.PeekValue(1);
		stack.RemoveFrame();
		return target.eliminar(scriptCtx, ws);
	}

	public static object getValor(object instance, PhpStack stack)
	{
		stack.CalleeName = "getValor";
		BDMysql target = (BDMysql)instance;
		ScriptContext scriptCtx = stack.Context;
		object fila = stack.PeekValue(1);
		object col = stack.PeekValue(2);
		object columna = stack.PeekValue(3);
		stack.RemoveFrame();
		return target.getValor(scriptCtx, fila, col, columna);
	}

	/// <summary>
	/// Converts one column of the associative row `fila` according to the type tag of `Columna`.
	/// For example, ENTERO casts to int, DECIMAL to double, and CADENA and CADENA_LANG to string.
	/// FECHA and BOOLEANO pass through the `Module` helpers. An unknown tag returns the raw cell.
	/// </summary>
	public virtual Object getValor(ScriptContext scriptCtx, Object fila, Object col, Object Columna)
	{
    fila = PhpVariable.Copy(fila, CopyReason.PassedByCopy);
    Columna = PhpVariable.Copy(Columna, CopyReason.PassedByCopy);
    Object tipo = PhpVariable.Copy(BdMysqlCallSites.ReadTipoFourth.Target(BdMysqlCallSites.ReadTipoFourth, Columna), CopyReason.Assigned);
    Object campo = PhpVariable.Copy(BdMysqlCallSites.ReadCampoFourth.Target(BdMysqlCallSites.ReadCampoFourth, Columna), CopyReason.Assigned);
    if (PhpComparer.CompareEq("FECHA", tipo)) {
        return PhpVariable.Copy(Module.fechaFromPs(scriptCtx, Operators.GetItem(fila, campo, Operators.GetItemKinds.Get)), CopyReason.ReturnedByCopy);
    }else if (PhpComparer.CompareEq("BOOLEANO", tipo)) {
        return PhpVariable.Copy(Module.boolFromPs(scriptCtx, Operators.GetItem(fila, campo, Operators.GetItemKinds.Get)), CopyReason.ReturnedByCopy);
    }else if (PhpComparer.CompareEq("CADENA_LANG", tipo)) {
        return PHP.Core.Convert.ObjectToString(Operators.GetItem(fila, campo, Operators.GetItemKinds.Get));
    }else if (PhpComparer.CompareEq("CADENA", tipo)) {
        return PHP.Core.Convert.ObjectToString(Operators.GetItem(fila, campo, Operators.GetItemKinds.Get));
    }else if (PhpComparer.CompareEq("ENTERO", tipo)) {
        return PHP.Core.Convert.ObjectToInteger(Operators.GetItem(fila, campo, Operators.GetItemKinds.Get));
    }else if (PhpComparer.CompareEq("DECIMAL", tipo)) {
        return PHP.Core.Convert.ObjectToDouble(Operators.GetItem(fila, campo, Operators.GetItemKinds.Get));
    }else {
        return Operators.GetItem(fila, campo, Operators.GetItemKinds.Get);
    }

	}

	public static object modificar(object instance, PhpStack stack)
	{
		stack.CalleeName = "modificar";
		BDMysql target = (BDMysql)instance;
		ScriptContext scriptCtx = stack.Context;
		object tabla = stack.PeekValue(1);
		stack.RemoveFrame();
		return target.modificar(scriptCtx, tabla);
	}

	public static object getFila(object instance, PhpStack stack)
	{
		stack.CalleeName = "getFila";
		BDMysql target = (BDMysql)instance;
		ScriptContext scriptCtx = stack.Context;
		object res = stack.PeekValue(1);
		object i = stack.PeekValue(2);
		stack.RemoveFrame();
		return target.getFila(scriptCtx, res, i);
	}

	/// <summary>
	/// Fetches the next row of result `res` as an associative array. It returns null when no rows
	/// remain or when `res` is null or not a resource.
	/// </summary>
	public virtual Object getFila(ScriptContext scriptCtx, Object res, Object i)
	{
    res = PhpVariable.Copy(res, CopyReason.PassedByCopy);
    PhpArray row = null;
    PhpResource resource;
    if (ToResource(res, "mysql_fetch_assoc", out resource)) {
        row = MySql.FetchAssoc(resource);
    }
    if (row != null) {
        // Marks the fresh array so the runtime can hand it back without an extra copy.
        row.InplaceCopyOnReturn = true;
    }
    return row;

	}

	public static object getNumFilas(object instance, PhpStack stack)
	{
		stack.CalleeName = "getNumFilas";
		BDMysql target = (BDMysql)instance;
		ScriptContext scriptCtx = stack.Context;
		object res = stack.PeekValue(1);
		stack.RemoveFrame();
		return target.getNumFilas(scriptCtx, res);
	}

	/// <summary>
	/// Returns 0 for a falsy `res`, such as the false a failed query yields, and otherwise returns
	/// the row count of the result. A truthy non-resource warns and also gives 0.
	/// </summary>
	public virtual Object getNumFilas(ScriptContext scriptCtx, Object res)
	{
    res = PhpVariable.Copy(res, CopyReason.PassedByCopy);
    Object result = 0;
    if (PHP.Core.Convert.ObjectToBoolean(res)) {
        int count = 0;
        PhpResource resource;
        if (ToResource(res, "mysql_num_rows", out resource)) {
            count = MySql.GetRowCount(resource);
        }
        result = count;
    }
    return result;

	}

	public static object nuevo(object instance, PhpStack stack)
	{
		stack.CalleeName = "nuevo";
		BDMysql target = (BDMysql)instance;
		ScriptContext scriptCtx = stack.Context;
		object insert = stack.PeekValue(1);
		stack.RemoveFrame();
		return target.nuevo(scriptCtx, insert);
	}

	/// <summary>
	/// Builds and runs an INSERT from an Insert object, then returns the inserted row re-read by
	/// its id as an associative array. A failed insert ends the script with the MySQL error text.
	/// </summary>
	public virtual Object nuevo(ScriptContext scriptCtx, Object insert)
	{
    insert = PhpVariable.Copy(insert, CopyReason.PassedByCopy);
    // A wrong type is only reported. Execution continues with the given value.
    if (!(insert is Insert)) {
        PhpException.InvalidArgumentType("insert", "Insert");
    }
    Object inserts = new PhpArray(0, 0);
    // Wraps the single argument in a one-element array, so the loop below runs once.
    Operators.SetItem(PhpVariable.Copy(insert, CopyReason.Assigned), ref inserts);
    IPhpEnumerable insertsEnumerable = inserts as IPhpEnumerable;
    if (insertsEnumerable == null) {
        PhpException.InvalidForeachArgument();
        return null;
    }
    IDictionaryEnumerator insertsEnumerator = insertsEnumerable.GetForeachEnumerator(false, false, TypeDescriptor);
    while (insertsEnumerator.MoveNext()) {
        Object @in = insertsEnumerator.Value;
        Object str = "insert into ";
        Object tabla = BdMysqlCallSites.CallGetFrom1Seventh.Target(BdMysqlCallSites.CallGetFrom1Seventh, @in, scriptCtx);
        str = Operators.Append(str, Operators.Concat(tabla, " "));
        str = Operators.Append(str, " (");
        Object _fields = BdMysqlCallSites.CallGetValuesSecond.Target(BdMysqlCallSites.CallGetValuesSecond, @in, scriptCtx);
        Object parte1 = "";
        Object f;
        IPhpEnumerable fieldsEnumerable = _fields as IPhpEnumerable;
        IDictionaryEnumerator fieldsEnumerator;
        if (fieldsEnumerable == null) {
            PhpException.InvalidForeachArgument();
        }else {
            fieldsEnumerator = fieldsEnumerable.GetForeachEnumerator(false, false, TypeDescriptor);
            while (fieldsEnumerator.MoveNext()) {
                f = fieldsEnumerator.Value;
                // Fields with an empty value are skipped. The second loop uses the same test, so
                // the column list and value list stay aligned one-to-one.
                if (!PhpVariable.IsEmpty(BdMysqlCallSites.ReadRequiredValor.Target(BdMysqlCallSites.ReadRequiredValor, f))) {
                    if (!PhpComparer.CompareEq(parte1, "")) {
                        parte1 = Operators.Append(parte1, ", ");
                    }
                    parte1 = Operators.Append(parte1, BdMysqlCallSites.ReadCampoNinth.Target(BdMysqlCallSites.ReadCampoNinth, f));
                }
            }
        }
        // Example: fields nombre "x" and edad 5 give "insert into T  ( nombre, edad ) values (
        // 'x', 5 ) ".
        str = Operators.Append(str, parte1);
        str = Operators.Append(str, " ) values ( ");
        Object parte2 = "";
        fieldsEnumerable = _fields as IPhpEnumerable;
        if (fieldsEnumerable == null) {
            PhpException.InvalidForeachArgument();
        }else {
            fieldsEnumerator = fieldsEnumerable.GetForeachEnumerator(false, false, TypeDescriptor);
            while (fieldsEnumerator.MoveNext()) {
                f = fieldsEnumerator.Value;
                if (!PhpVariable.IsEmpty(BdMysqlCallSites.ReadRequiredValorSecond.Target(BdMysqlCallSites.ReadRequiredValorSecond, f))) {
                    if (!PhpComparer.CompareEq(parte2, "")) {
                        parte2 = Operators.Append(parte2, ", ");
                    }
                    if (PhpComparer.CompareEq(BdMysqlCallSites.ReadTipoEighth.Target(BdMysqlCallSites.ReadTipoEighth, f), "CADENA")) {
                        Object value = Operators.Concat(new Object[]{"\'", MySql.EscapeString(PHP.Core.Convert.ObjectToString(BdMysqlCallSites.ReadValorSeventh.Target(BdMysqlCallSites.ReadValorSeventh, f))), "\'"});
                        parte2 = Operators.Append(parte2, value);
                    }else if (PhpComparer.CompareEq(BdMysqlCallSites.ReadTipoNinth.Target(BdMysqlCallSites.ReadTipoNinth, f), "FECHA")) {
                        Object value = Operators.Concat(new Object[]{"\'", MySql.EscapeString(PHP.Core.Convert.ObjectToString(PhpVariable.Copy(Module.fechaToPs(scriptCtx, BdMysqlCallSites.ReadValorEighth.Target(BdMysqlCallSites.ReadValorEighth, f)), CopyReason.ReturnedByCopy))), "\'"});
                        parte2 = Operators.Append(parte2, value);
                    }else if (PhpComparer.CompareEq(BdMysqlCallSites.ReadTipoTenth.Target(BdMysqlCallSites.ReadTipoTenth, f), "TIMESTAMP")) {
                        parte2 = Operators.Append(parte2, "now()");
                    }else {
                        parte2 = Operators.Append(parte2, ToSqlLiteral(BdMysqlCallSites.ReadValorNinth.Target(BdMysqlCallSites.ReadValorNinth, f)));
                    }
                }
            }
        }
        str = Operators.Append(str, parte2);
        str = Operators.Append(str, " ) ");
        PhpResource resource;
        Object q = null;
        if (ToResource(Operators.GetStaticProperty(this.TypeDesc, "link", TypeDescriptor, scriptCtx, false), "mysql_query", out resource)) {
            q = MySql.Query(str, resource);
        }
        // A missing or failed query result is normalized to false, so the truthiness test below
        // treats both alike.
        if (q == null) {
            q = false;
        }
        if (!PHP.Core.Convert.ObjectToBoolean(q)) {
            string error = null;
            if (ToResource(Operators.GetStaticProperty(this.TypeDesc, "link", TypeDescriptor, scriptCtx, false), "mysql_error", out resource)) {
                error = MySql.LastErrorMessage(resource);
            }
            // Die ends the script with the last connection error message, which is null if `link`
            // is not a resource.
            scriptCtx.Die(error);
        }else {
            int lastId = 0;
            if (ToResource(Operators.GetStaticProperty(this.TypeDesc, "link", TypeDescriptor, scriptCtx, false), "mysql_insert_id", out resource)) {
                // Takes the auto-increment id just generated on the shared connection. The
                // follow-up select relies on this id being stored in a column named id.
                lastId = MySql.GetLastInsertedId(resource);
            }
            Object id = lastId;
            str = Operators.Concat(new Object[]{"select * from ", tabla, " where id=", id});
            Object sel = null;
            if (ToResource(Operators.GetStaticProperty(this.TypeDesc, "link", TypeDescriptor, scriptCtx, false), "mysql_query", out resource)) {
                sel = MySql.Query(str, resource);
            }
            if (sel == null) {
                sel = false;
            }
            PhpArray fetched = null;
            if (ToResource(sel, "mysql_fetch_assoc", out resource)) {
                fetched = MySql.FetchAssoc(resource);
            }
            Object rows = fetched;
            // Returns on the first iteration. The result is null when the select fails or finds no
            // row.
            return rows;
        }
    }
    return null;

	}

	/// <summary>
	/// Creates the PHP type descriptor once per process and attaches the per-context static
	/// initializer.
	/// </summary>
	static BDMysql()
	{
		TypeDescriptor = PhpTypeDesc.Create(typeof(BDMysql).TypeHandle);
		TypeDescriptor.SetStaticInit(new Action<ScriptContext>(__InitializeStaticFields));
	}

	/// <summary>
	/// Because the fields are thread-static, this resets `link` to an empty reference and
	/// `instancias` to 0 once for each new ScriptContext on the thread. Repeat calls with the same
	/// context do nothing.
	/// </summary>
	public static void __InitializeStaticFields(ScriptContext context)
	{
		if ((object)context == (object)initializedContext) return;
		initializedContext = context;
		link = new PhpSmartReference();
		instancias = new PhpSmartReference(0);
	}

	/// <summary>
	/// Registers the object for finalization and makes sure the static fields are set up for this
	/// context. It does not run `__construct`, so the instance count is unchanged.
	/// </summary>
	public BDMysql(ScriptContext context, bool newInstance) : base(context, newInstance)
	{
		if (GetType() == typeof(BDMysql)) typeDesc = TypeDescriptor;
		context.RegisterDObjectForFinalization(this);
		InitializeInstanceFields(context);
		__InitializeStaticFields(context);
	}

	/// <summary>
	/// Creation path for a PHP `new`. It runs `__construct` through the dynamic stub, which counts
	/// the instance and connects if needed.
	/// </summary>
	public BDMysql(ScriptContext context, DTypeDesc caller) : this(context, true)
	{
		__construct(this, context.Stack);
	}

	/// <summary>
	/// Deserialized objects get their statics initialized but bypass `__construct`, so they are not
	/// added to `instancias`.
	/// </summary>
	protected BDMysql(SerializationInfo info, StreamingContext context) : base(info, context)
	{
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}

	private void InitializeInstanceFields(ScriptContext context)
	{
	}

	~BDMysql()
	{
		this.Dispose(false);
	}

	/// <summary>
	/// Registers the PHP-visible methods and the two private static properties. The properties are
	/// wired to the accessors below, which `Operators.Get/SetStaticProperty` reach by name.
	/// </summary>
	private static void __PopulateTypeDesc(PhpTypeDesc desc)
	{
		desc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
		desc.AddMethod("__destruct", PhpMemberAttributes.Public, new RoutineDelegate(__destruct));
		desc.AddMethod("where", PhpMemberAttributes.Private, new RoutineDelegate(where));
		desc.AddMethod("buscar", PhpMemberAttributes.Public, new RoutineDelegate(buscar));
		desc.AddMethod("eliminar", PhpMemberAttributes.Public, new RoutineDelegate(eliminar));
		desc.AddMethod("getValor", PhpMemberAttributes.Public, new RoutineDelegate(getValor));
		desc.AddMethod("modificar", PhpMemberAttributes.Public, new RoutineDelegate(modificar));
		desc.AddMethod("getFila", PhpMemberAttributes.Public, new RoutineDelegate(getFila));
		desc.AddMethod("getNumFilas", PhpMemberAttributes.Public, new RoutineDelegate(getNumFilas));
		desc.AddMethod("nuevo", PhpMemberAttributes.Public, new RoutineDelegate(nuevo));
		desc.AddProperty("link", PhpMemberAttributes.Private | PhpMemberAttributes.Static, new GetterDelegate(GetLink), new SetterDelegate(SetLink));
		desc.AddProperty("instancias", PhpMemberAttributes.Private | PhpMemberAttributes.Static, new GetterDelegate(GetInstancias), new SetterDelegate(SetInstancias));
	}

	internal static object GetLink(object instance)
	{
		return link;
	}

	internal static void SetLink(object instance, object value)
	{
		// The cast requires a PhpReference, so any other value throws InvalidCastException.
		link = (PhpReference)value;
	}

	internal static object GetInstancias(object instance)
	{
		return instancias;
	}

	internal static void SetInstancias(object instance, object value)
	{
		instancias = (PhpReference)value;
	}
}
