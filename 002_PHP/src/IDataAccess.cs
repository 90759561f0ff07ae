/*
 * Declares five members that take a ScriptContext first and return object; nuevo, modificar,
 * eliminar and buscar also take a DtoPHP argument, each with the same DTypeSpec.
 */
using PHP.Core;
using System.ComponentModel;
using PHP.Core.Reflection;

[ImplementsType()]
public interface IDataAccess 
{
	/// <summary>
	/// EditorBrowsableState.Never hides each member from editor completion lists but does not block
	/// calls.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	object nuevo(PHP.Core.ScriptContext p0, [DTypeSpec(3, 33554439)]object DtoPHP);
	[EditorBrowsable(EditorBrowsableState.Never)]
	object modificar(PHP.Core.ScriptContext p0, [DTypeSpec(3, 33554439)]object DtoPHP);
	[EditorBrowsable(EditorBrowsableState.Never)]
	object eliminar(PHP.Core.ScriptContext p0, [DTypeSpec(3, 33554439)]object DtoPHP);
	[EditorBrowsable(EditorBrowsableState.Never)]
	object buscar(PHP.Core.ScriptContext p0, [DTypeSpec(3, 33554439)]object DtoPHP);
	[EditorBrowsable(EditorBrowsableState.Never)]
	object getDtoPHP(PHP.Core.ScriptContext p0);
}
