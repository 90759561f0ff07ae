using System;
using System.Collections.Generic;
using System.Linq;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Library;
using PHP.Library.Data;
using PHP.Library.SPL;
using PHP.Library.Xml;
using System.ComponentModel;

/// <summary>
/// O arquivo dao/UsuariosBean.class.php contém a definição da classe <see cref="UsuariosBean"/>.
/// </summary>
[Serializable]
[ImplementsType]
public class UsuariosBean : PhpObject
{
	/// <summary>
	/// Data-access object for users, set by the PHP constructor; it is empty until __construct
	/// runs.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	private PhpReference dao;

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc Descriptor;

	static UsuariosBean()
	{
		Descriptor = PhpTypeDesc.Create(typeof(UsuariosBean).TypeHandle);
	}

	#region PHP Constructors

	/// <summary>
	/// Called when creating a new instance of a class.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public UsuariosBean(ScriptContext context, bool newInstance)
		: base(context, newInstance)
	{
		// Only the exact type takes this descriptor, so a subclass keeps its own PHP type
		// identity.
		if (this.GetType() == typeof(UsuariosBean)) this.typeDesc = UsuariosBean.Descriptor;
		InitFields(context);
		__InitializeStaticFields(context);
	}

	/// <summary>
	/// Called when creating a new instance of a class from a diferent assembly.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public UsuariosBean(ScriptContext context, DTypeDesc caller)
		: this(context, true)
	{
		// Cross-assembly creation must run __construct here, otherwise dao is left empty and every
		// operation calls on null.
		__construct(this, context.Stack);

	}


	// deserialization constructor
	protected UsuariosBean(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context)
	{
		// Deserialization restores dao from the stream; only the static part is set up again.
		__InitializeStaticFields(PHP.Core.ScriptContext.CurrentContext);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	private void InitFields(ScriptContext context)
	{
		this.dao = new PhpSmartReference();
	}

	#endregion



	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext context)
	{
	}

	/// <summary>
	/// dao is registered as private, so PHP code outside the class cannot reach it by name.
	/// </summary>
	private static void __PopulateTypeDesc(PhpTypeDesc desc)
	{
		desc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
		desc.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate(getDtoPHP));
		desc.AddMethod("listar", PhpMemberAttributes.Public, new RoutineDelegate(listar));
		desc.AddMethod("buscar", PhpMemberAttributes.Public, new RoutineDelegate(buscar));
		desc.AddMethod("nuevo", PhpMemberAttributes.Public, new RoutineDelegate(nuevo));
		desc.AddMethod("modificar", PhpMemberAttributes.Public, new RoutineDelegate(modificar));
		desc.AddMethod("eliminar", PhpMemberAttributes.Public, new RoutineDelegate(eliminar));
		desc.AddProperty("dao", PhpMemberAttributes.Private, new GetterDelegate(ReadDao), new SetterDelegate(WriteDao));
	}

	internal static object ReadDao(object instance)
	{
		return ((UsuariosBean)instance).dao;
	}

	internal static void WriteDao(object instance, object value)
	{
		((UsuariosBean)instance).dao = (PhpReference)value;
	}

	#region __construct

	/// <summary>
	/// Gets called on new instantiation.
	/// </summary>
	/// <param name="stack"></param>
	/// <returns></returns>
	[System.Runtime.CompilerServices.SpecialName]
	public static object __construct(object instance, PhpStack stack)
	{
		stack.CalleeName = "__construct";
		UsuariosBean phpThis = (UsuariosBean)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return phpThis.__construct(context);
	}

	/// <summary>
	/// <c>
	/// function __construct(){$this-&gt;dao = DaoFactory :: getDao( &quot;usuarioDto&quot; );	}</c>
	/// </summary>
	/// <returns>(mixed) Nothing.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object   __construct(ScriptContext context)
	{
 
{
		// Stores a copy of the factory result so the field does not share a PHP reference with the
		// factory.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(DaoFactory.getDao(context, "usuarioDto"), CopyReason.ReturnedByCopy), this, this.dao, "dao", UsuariosBean.Descriptor);
		return null;
	}

	}

	#endregion


	#region getDtoPHP

	/// <summary>
	/// Overrides the original implementation of <c>getDtoPHP</c> if such exists.
	/// </summary>
	/// <param name="stack"></param>
	/// <returns></returns>
	[System.Runtime.CompilerServices.SpecialName]
	public static object getDtoPHP(object instance, PhpStack stack)
	{
		stack.CalleeName = "getDtoPHP";
		UsuariosBean phpThis = (UsuariosBean)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return phpThis.getDtoPHP(context);
	}

	/// <summary>
	/// <c>
	/// function getDtoPHP(){return $this-&gt;dao-&gt;getDtoPHP();	}</c>
	/// </summary>
	/// <returns>(usuarioDtoPHP) Evaluation result.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object   getDtoPHP(ScriptContext context)
	{
 
{
		// Late-bound call: the DAO's type is decided by the factory, so a missing getDtoPHP fails
		// only at run time.
		return UsuariosBeanBinders.GetDtoCall.Target(UsuariosBeanBinders.GetDtoCall, Operators.GetObjectFieldDirect(this, this.dao, "dao", UsuariosBean.Descriptor, false), context);
	}

	}

	#endregion


	#region listar

	/// <summary>
	/// Overrides the original implementation of <c>listar</c> if such exists.
	/// </summary>
	/// <param name="stack"></param>
	/// <returns></returns>
	[System.Runtime.CompilerServices.SpecialName]
	public static object listar(object instance, PhpStack stack)
	{
		stack.CalleeName = "listar";
		UsuariosBean phpThis = (UsuariosBean)instance;
		ScriptContext context = stack.Context;
		object /*usuarioDtoPHP*/ DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return phpThis.listar(context, DtoPHP);
	}

	/// <summary>
	/// <code>function listar( usuarioDtoPHP $DtoPHP )
	/// {
	///	$retorno	= $this-&gt;dao-&gt;listar( $DtoPHP );
	///
	///	return $retorno;
	///}</code>
	/// </summary>
	/// <param name="DtoPHP"></param>
	/// <returns>(mixed) Evaluation result.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object   listar(ScriptContext context, [DTypeSpec(3, 33554547)]

		object DtoPHP)
	{
 
{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		
		// Matches the PHP type hint. For a wrong type this raises a PHP error and, if the error is
		// not fatal, execution goes on to the DAO with that value.
		if (!(DtoPHP is usuarioDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "usuarioDtoPHP");
		
		
		// Wrapping the argument in a reference lets the call site pass it whether the DAO
		// parameter is by value or by reference.
		PhpReference __DtoPHP = new PhpReference(DtoPHP);
		// Listing passes the DTO through unchanged; the DAO decides which fields act as filters
		// and what comes back.
		return UsuariosBeanBinders.FindCall.Target(UsuariosBeanBinders.FindCall, Operators.GetObjectFieldDirect(this, this.dao, "dao", UsuariosBean.Descriptor, false), context, __DtoPHP);
		
	}

	}

	#endregion


	#region buscar

	/// <summary>
	/// Overrides the original implementation of <c>buscar</c> if such exists.
	/// </summary>
	/// <param name="stack"></param>
	/// <returns></returns>
	[System.Runtime.CompilerServices.SpecialName]
	public static object buscar(object instance, PhpStack stack)
	{
		stack.CalleeName = "buscar";
		UsuariosBean phpThis = (UsuariosBean)instance;
		ScriptContext context = stack.Context;
		object /*usuarioDtoPHP*/ DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return phpThis.buscar(context, DtoPHP);
	}

	/// <summary>
	/// <code>function buscar( usuarioDtoPHP $DtoPHP )
	/// {
	///	$retorno	= $this-&gt;dao-&gt;buscar( $DtoPHP );
	///
	///	return $retorno;
	///}</code>
	/// </summary>
	/// <param name="DtoPHP"></param>
	/// <returns>(mixed) Evaluation result.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object   buscar(ScriptContext context, [DTypeSpec(3, 33554547)]

		object DtoPHP)
	{
 
{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		
		// Same type-hint check as listar.
		if (!(DtoPHP is usuarioDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "usuarioDtoPHP");
		
		
		PhpReference __DtoPHP = new PhpReference(DtoPHP);
		// The search result is whatever the DAO returns, passed back unchanged.
		return UsuariosBeanBinders.FindCallSecond.Target(UsuariosBeanBinders.FindCallSecond, Operators.GetObjectFieldDirect(this, this.dao, "dao", UsuariosBean.Descriptor, false), context, __DtoPHP);
		
	}

	}

	#endregion


	#region nuevo

	/// <summary>
	/// Overrides the original implementation of <c>nuevo</c> if such exists.
	/// </summary>
	/// <param name="stack"></param>
	/// <returns></returns>
	[System.Runtime.CompilerServices.SpecialName]
	public static object nuevo(object instance, PhpStack stack)
	{
		stack.CalleeName = "nuevo";
		UsuariosBean phpThis = (UsuariosBean)instance;
		ScriptContext context = stack.Context;
		object /*usuarioDtoPHP*/ DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return phpThis.nuevo(context, DtoPHP);
	}

	/// <summary>
	/// <c>
	/// function nuevo( usuarioDtoPHP $DtoPHP)
	/// {
	///	$retorno = $this-&gt;dao-&gt;nuevo($DtoPHP);
	///
	///	return $retorno;
	///}</c>
	/// </summary>
	/// <param name="DtoPHP"></param>
	/// <returns>(mixed) Evaluation result.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object   nuevo(ScriptContext context, [DTypeSpec(3, 33554547)]

		object DtoPHP)
	{
 
{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		
		// Same type-hint check; the new record's content comes only from the DTO.
		if (!(DtoPHP is usuarioDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "usuarioDtoPHP");
		
		
		PhpReference __DtoPHP = new PhpReference(DtoPHP);
		// Creating a record is left to the DAO; any key it assigns is visible only through the
		// value it returns or through the shared DTO object.
		return UsuariosBeanBinders.CreateCall.Target(UsuariosBeanBinders.CreateCall, Operators.GetObjectFieldDirect(this, this.dao, "dao", UsuariosBean.Descriptor, false), context, __DtoPHP);
		
	}

	}

	#endregion


	#region modificar

	/// <summary>
	/// Overrides the original implementation of <c>modificar</c> if such exists.
	/// </summary>
	/// <param name="stack"></param>
	/// <returns></returns>
	[System.Runtime.CompilerServices.SpecialName]
	public static object modificar(object instance, PhpStack stack)
	{
		stack.CalleeName = "modificar";
		UsuariosBean phpThis = (UsuariosBean)instance;
		ScriptContext context = stack.Context;
		object /*usuarioDtoPHP*/ DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return phpThis.modificar(context, DtoPHP);
	}

	/// <summary>
	/// <c>
	/// function modificar( usuarioDtoPHP $DtoPHP )
	/// {
	///	$retorno	= $this-&gt;dao-&gt;modificar($DtoPHP);
	///
	///	return $retorno;
	///}</c>
	/// </summary>
	/// <param name="DtoPHP"></param>
	/// <returns>(mixed) Evaluation result.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object   modificar(ScriptContext context, [DTypeSpec(3, 33554547)]

		object DtoPHP)
	{
 
{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		
		// Same type-hint check as the other operations.
		if (!(DtoPHP is usuarioDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "usuarioDtoPHP");
		
		
		PhpReference __DtoPHP = new PhpReference(DtoPHP);
		// Updating is left to the DAO, which picks the target record from the DTO.
		return UsuariosBeanBinders.UpdateCall.Target(UsuariosBeanBinders.UpdateCall, Operators.GetObjectFieldDirect(this, this.dao, "dao", UsuariosBean.Descriptor, false), context, __DtoPHP);
		
	}

	}

	#endregion


	#region eliminar

	/// <summary>
	/// Overrides the original implementation of <c>eliminar</c> if such exists.
	/// </summary>
	/// <param name="stack"></param>
	/// <returns></returns>
	[System.Runtime.CompilerServices.SpecialName]
	public static object eliminar(object instance, PhpStack stack)
	{
		stack.CalleeName = "eliminar";
		UsuariosBean phpThis = (UsuariosBean)instance;
		ScriptContext context = stack.Context;
		object /*usuarioDtoPHP*/ DtoPHP = stack.PeekValue(1);
		stack.RemoveFrame();
		return phpThis.eliminar(context, DtoPHP);
	}

	/// <summary>
	/// <c>
	/// function eliminar( usuarioDtoPHP $DtoPHP )
	/// {
	///	$retorno	= $this-&gt;dao-&gt;eliminar($DtoPHP);
	///
	///	return $retorno;
	///}</c>
	/// </summary>
	/// <param name="DtoPHP"></param>
	/// <returns>(mixed) Evaluation result.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object   eliminar(ScriptContext context, [DTypeSpec(3, 33554547)]

		object DtoPHP)
	{
 
{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		
		// Same type-hint check; deleting trusts the DAO to pick the record from the DTO.
		if (!(DtoPHP is usuarioDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "usuarioDtoPHP");
		
		
		PhpReference __DtoPHP = new PhpReference(DtoPHP);
		// Returns the DAO result unchanged; failures are reported only in the way the DAO reports
		// them.
		return UsuariosBeanBinders.DeleteCall.Target(UsuariosBeanBinders.DeleteCall, Operators.GetObjectFieldDirect(this, this.dao, "dao", UsuariosBean.Descriptor, false), context, __DtoPHP);
		
	}

	}

	#endregion
}
