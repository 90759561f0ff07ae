/*
 * Declares seven members that take a ScriptContext first and return object; nuevo, modificar,
 * eliminar and buscar each take one argument, named insert, update, delete and sql, each with a
 * different DTypeSpec.
 */
using PHP.Core;
using System.ComponentModel;
using PHP.Core.Reflection;

[ImplementsType()]
public interface IDataBean 
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	object nuevo(PHP.Core.ScriptContext p0, [DTypeSpec(3, 33554502)]object insert);
	[EditorBrowsable(EditorBrowsableState.Never)]
	object modificar(PHP.Core.ScriptContext p0, [DTypeSpec(3, 33554545)]object update);
	[EditorBrowsable(EditorBrowsableState.Never)]
	object eliminar(PHP.Core.ScriptContext p0, [DTypeSpec(3, 33554478)]object delete);
	[EditorBrowsable(EditorBrowsableState.Never)]
	object buscar(PHP.Core.ScriptContext p0, [DTypeSpec(3, 33554514)]object sql);
	/// <summary>
	/// getValor, getFila and getNumFilas carry no DTypeSpec, so their arguments are untyped
	/// objects.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	object getValor(PHP.Core.ScriptContext p0, object fila, object campo, object tipo);
	[EditorBrowsable(EditorBrowsableState.Never)]
	object getFila(PHP.Core.ScriptContext p0, object res, object i);
	[EditorBrowsable(EditorBrowsableState.Never)]
	object getNumFilas(PHP.Core.ScriptContext p0, object res);
}
