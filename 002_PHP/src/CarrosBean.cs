/*
 * Wraps a data-access object so that PHP scripts can call getDtoPHP, listar, buscar, nuevo,
 * modificar and eliminar on a cars bean. __construct asks DaoFactory for the dao registered under
 * "carroDto" and stores it in the private dao field. Every operation reads that field back and
 * forwards the call through a cached dynamic call site in CarrosBeanBindings. Each PHP-visible
 * method has two forms: a static stack wrapper, which __PopulateTypeDesc registers for the
 * runtime, and an instance overload that does the work. __construct must run before any other
 * method, since the others all read dao.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Reflection;

#pragma warning disable 1591

[Serializable, ImplementsType]
public class CarrosBean : PhpObject
	{
		/// <summary>
		/// Holds the dao that every operation forwards to. Construct fills it with an empty
		/// PhpSmartReference, and __construct then sets the dao from the factory.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private PhpReference dao;
		/// <summary>
		/// Created once by the static constructor. Field accesses pass it so that the runtime can
		/// resolve the private "dao" property against this class.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static readonly PhpTypeDesc TypeDesc;

		/// <summary>
		/// Stack wrapper used when PHP calls the constructor dynamically. It records the callee
		/// name, takes the context, and pops the frame before handing off to the instance overload.
		/// </summary>
		[SpecialName]
		public static object __construct(object instance, PHP.Core.PhpStack stack)
		{
			stack.CalleeName = "__construct";
			CarrosBean bean = (CarrosBean)instance;
			ScriptContext context = stack.Context;
			stack.RemoveFrame();
			return bean.__construct(context);
		}

		/// <summary>
		/// Copies the factory result with ReturnedByCopy before storing it, so the field holds its
		/// own value under PHP assignment rules. It returns null, as PHP constructors do.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object __construct(ScriptContext context)
		{
			Operators.SetObjectFieldDirect((object)PhpVariable.Copy(DaoFactory.getDao(context, "carroDto"), CopyReason.ReturnedByCopy), (DObject)this, dao, "dao", (DTypeDesc)TypeDesc);
			return null;
		}

		[SpecialName]
		public static object getDtoPHP(object instance, PHP.Core.PhpStack stack)
		{
			stack.CalleeName = "getDtoPHP";
			CarrosBean bean = (CarrosBean)instance;
			ScriptContext context = stack.Context;
			stack.RemoveFrame();
			return bean.getDtoPHP(context);
		}

		/// <summary>
		/// Reads dao and invokes getDtoPHP on it through the GetDtoCall site. Whatever the dao
		/// returns is passed back unchanged.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object getDtoPHP(ScriptContext context)
		{
			return CarrosBeanBindings.GetDtoCall.Target((CallSite)CarrosBeanBindings.GetDtoCall, (object)Operators.GetObjectFieldDirect((DObject)this, dao, "dao", (DTypeDesc)TypeDesc, false), context);
		}

		/// <summary>
		/// The one argument is read with PeekValue(1) before RemoveFrame pops the frame that holds
		/// it. Swapping those two steps would lose the argument.
		/// </summary>
		[SpecialName]
		public static object listar(object instance, PHP.Core.PhpStack stack)
		{
			stack.CalleeName = "listar";
			CarrosBean bean = (CarrosBean)instance;
			ScriptContext context = stack.Context;
			object obj = stack.PeekValue(1);
			stack.RemoveFrame();
			return bean.listar(context, obj);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object listar(ScriptContext context, [DTypeSpec(3, 33554467)] object DtoPHP)
		{
			// Copying with PassedByCopy gives the method its own value, as PHP by-value parameters
			// require, so changes made later cannot alias the caller's variable.
			DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
			// A non-carroDtoPHP argument, null included, is reported through
			// PhpException.InvalidArgumentType.
			if (!(DtoPHP is carroDtoPHP))
				PhpException.InvalidArgumentType("DtoPHP", "carroDtoPHP");
			// Wrapped in a PhpReference so the call site passes the DTO by reference, and the dao
			// can work on the same object.
			PhpReference reference = new PhpReference(DtoPHP);
			return CarrosBeanBindings.BuscarCall.Target((CallSite)CarrosBeanBindings.BuscarCall, (object)Operators.GetObjectFieldDirect((DObject)this, dao, "dao", (DTypeDesc)TypeDesc, false), context, (object)reference);
		}

		[SpecialName]
		public static object buscar(object instance, PHP.Core.PhpStack stack)
		{
			stack.CalleeName = "buscar";
			CarrosBean bean = (CarrosBean)instance;
			ScriptContext context = stack.Context;
			object obj = stack.PeekValue(1);
			stack.RemoveFrame();
			return bean.buscar(context, obj);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object buscar(ScriptContext context, [DTypeSpec(3, 33554467)] object DtoPHP)
		{
			DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
			if (!(DtoPHP is carroDtoPHP))
				PhpException.InvalidArgumentType("DtoPHP", "carroDtoPHP");
			PhpReference reference = new PhpReference(DtoPHP);
			return CarrosBeanBindings.BuscarSecondCall.Target((CallSite)CarrosBeanBindings.BuscarSecondCall, (object)Operators.GetObjectFieldDirect((DObject)this, dao, "dao", (DTypeDesc)TypeDesc, false), context, (object)reference);
		}

		[SpecialName]
		public static object nuevo(object instance, PHP.Core.PhpStack stack)
		{
			stack.CalleeName = "nuevo";
			CarrosBean bean = (CarrosBean)instance;
			ScriptContext context = stack.Context;
			object obj = stack.PeekValue(1);
			stack.RemoveFrame();
			return bean.nuevo(context, obj);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object nuevo(ScriptContext context, [DTypeSpec(3, 33554467)] object DtoPHP)
		{
			DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
			if (!(DtoPHP is carroDtoPHP))
				PhpException.InvalidArgumentType("DtoPHP", "carroDtoPHP");
			PhpReference reference = new PhpReference(DtoPHP);
			return CarrosBeanBindings.NuevoCall.Target((CallSite)CarrosBeanBindings.NuevoCall, (object)Operators.GetObjectFieldDirect((DObject)this, dao, "dao", (DTypeDesc)TypeDesc, false), context, (object)reference);
		}

		[SpecialName]
		public static object modificar(object instance, PHP.Core.PhpStack stack)
		{
			stack.CalleeName = "modificar";
			CarrosBean bean = (CarrosBean)instance;
			ScriptContext context = stack.Context;
			object obj = stack.PeekValue(1);
			stack.RemoveFrame();
			return bean.modificar(context, obj);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object modificar(ScriptContext context, [DTypeSpec(3, 33554467)] object DtoPHP)
		{
			DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
			if (!(DtoPHP is carroDtoPHP))
				PhpException.InvalidArgumentType("DtoPHP", "carroDtoPHP");
			PhpReference reference = new PhpReference(DtoPHP);
			return CarrosBeanBindings.ModificarCall.Target((CallSite)CarrosBeanBindings.ModificarCall, (object)Operators.GetObjectFieldDirect((DObject)this, dao, "dao", (DTypeDesc)TypeDesc, false), context, (object)reference);
		}

		[SpecialName]
		public static object eliminar(object instance, PHP.Core.PhpStack stack)
		{
			stack.CalleeName = "eliminar";
			CarrosBean bean = (CarrosBean)instance;
			ScriptContext context = stack.Context;
			object obj = stack.PeekValue(1);
			stack.RemoveFrame();
			return bean.eliminar(context, obj);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object eliminar(ScriptContext context, [DTypeSpec(3, 33554467)] object DtoPHP)
		{
			DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
			if (!(DtoPHP is carroDtoPHP))
				PhpException.InvalidArgumentType("DtoPHP", "carroDtoPHP");
			PhpReference reference = new PhpReference(DtoPHP);
			return CarrosBeanBindings.EliminarCall.Target((CallSite)CarrosBeanBindings.EliminarCall, (object)Operators.GetObjectFieldDirect((DObject)this, dao, "dao", (DTypeDesc)TypeDesc, false), context, (object)reference);
		}

		/// <summary>
		/// Empty, because the class declares no static PHP fields. Each constructor still calls it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void __InitializeStaticFields(ScriptContext context)
		{
		}

		/// <summary>
		/// The typeDesc assignment is made only when the runtime type is exactly CarrosBean, so a
		/// subclass keeps its own descriptor. Construct runs before static initialization so that
		/// dao is never null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CarrosBean(ScriptContext context, bool newInstance)
			: base(context, newInstance)
		{
			if (this.GetType() == typeof(CarrosBean))
				this.typeDesc = TypeDesc;
			Construct(context);
			CarrosBean.__InitializeStaticFields(context);
			return;
		}

		/// <summary>
		/// Builds the instance and then runs the PHP constructor through the stack wrapper with the
		/// context's stack. This is the path that fills dao.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CarrosBean(ScriptContext context, DTypeDesc caller)
			: this(context, true)
		{
			CarrosBean.__construct((object)this, context.Stack);
		}

		/// <summary>
		/// Deserialization skips Construct and __construct, so dao comes only from the serialized
		/// state. Static initialization runs against the current script context.
		/// </summary>
		protected CarrosBean(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			CarrosBean.__InitializeStaticFields(ScriptContext.CurrentContext);
		}

		private void Construct(ScriptContext context)
		{
			dao = new PhpSmartReference();
		}

		/// <summary>
		/// Runs once per AppDomain, before any instance constructor reads TypeDesc.
		/// </summary>
		static CarrosBean()
		{
			CarrosBean.TypeDesc = PhpTypeDesc.Create(typeof(CarrosBean).TypeHandle);
		}

		/// <summary>
		/// Registers __construct as the constructor and the six operations as public, each through
		/// its static stack wrapper. It also exposes dao as a private property backed by the two
		/// accessors below.
		/// </summary>
		private static void __PopulateTypeDesc(PhpTypeDesc desc)
		{
			desc.AddMethod("__construct", PhpMemberAttributes.Constructor, (RoutineDelegate)CarrosBean.__construct);
			desc.AddMethod("getDtoPHP", PhpMemberAttributes.Public, (RoutineDelegate)CarrosBean.getDtoPHP);
			desc.AddMethod("listar", PhpMemberAttributes.Public, (RoutineDelegate)CarrosBean.listar);
			desc.AddMethod("buscar", PhpMemberAttributes.Public, (RoutineDelegate)CarrosBean.buscar);
			desc.AddMethod("nuevo", PhpMemberAttributes.Public, (RoutineDelegate)CarrosBean.nuevo);
			desc.AddMethod("modificar", PhpMemberAttributes.Public, (RoutineDelegate)CarrosBean.modificar);
			desc.AddMethod("eliminar", PhpMemberAttributes.Public, (RoutineDelegate)CarrosBean.eliminar);
			desc.AddProperty("dao", PhpMemberAttributes.Private, new GetterDelegate(GetDaoValue), new SetterDelegate(SetDaoValue));
		}

		internal static object GetDaoValue(object instance)
		{
			return ((CarrosBean)instance).dao;
		}

		/// <summary>
		/// A value that is not a PhpReference fails the cast with InvalidCastException.
		/// </summary>
		internal static void SetDaoValue(object instance, object value)
		{
			((CarrosBean)instance).dao = (PhpReference)value;
		}
	}

#pragma warning restore 1591
