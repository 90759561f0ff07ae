/*
 * Provides the goods-in (entrada) operations to PHP code. Each operation has two forms. One is an
 * instance method taking a ScriptContext. The other is a static stub that takes its arguments off
 * the PHP stack and is registered by name in __PopulateTypeDesc. All work on entries goes to the
 * dao that __construct places in the private dao reference, so __construct must run before any
 * other call. The dao is called through the dynamic call sites in EntradasBeanBinders. buscar adds
 * totals worked out from each entry's lines, read through EntradasLineasBean. nuevo, modificar and
 * eliminar run DocumentosBean steps around the dao call.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Binders;
using PHP.Core.Reflection;
using PHP.Library;

/// <summary>
/// Goods-in (entrada) service. Listing, creating, updating and deleting are passed straight to the
/// dao obtained from DaoFactory under "entradaDto". buscar also works out per-document totals from
/// each document's lines, with the cost price in place of the ticket's sale price.
/// </summary>
[Serializable]
[ImplementsType()]
public class EntradasBean : PhpObject
{
	#region PHP Constructor

	/// <summary>
	/// Holds the dao object inside a reference. __ConstructFields creates it empty and __construct
	/// fills it. It is read through GetObjectFieldDirect with this class's descriptor. PHP code
	/// sees it as the private property "dao".
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	private PhpReference dao;


	/// <summary>
	/// Created once for the type. It is the class context for every property access and call site
	/// in this file.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc/*!*/ EntradasBeanTypeDesc = PhpTypeDesc.Create(typeof(@EntradasBean).TypeHandle);

	/// <summary>
	/// Initializes static members of the script library.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext/*!*/ context)
	{

	}

	/// <summary>
	/// Does not run the PHP __construct, so dao holds no object until that is called;
	/// ArticulosBean.nuevo and buscar build beans this way and then call __construct themselves.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public EntradasBean(ScriptContext/*!*/ context, bool newInstance)
		: base(context, newInstance)
	{
		// Only an instance whose runtime type is exactly EntradasBean gets this descriptor here; a
		// subclass is left to set its own.
		if (GetType() == typeof(@EntradasBean)) this.typeDesc = EntradasBeanTypeDesc;

		// Must come before __construct, because SetObjectFieldDirect needs this.dao to already be
		// a reference it can fill.
		__ConstructFields(context);
		__InitializeStaticFields(context);
	}

	/// <summary>
	/// DTypeDesc reference is needed to call constructors. 
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public EntradasBean(ScriptContext/*!*/ context, DTypeDesc/*!*/ caller)
		: this(context, true)
	{
		// Runs the PHP constructor through the stack stub, so context.Stack must hold this call's
		// frame; the stub drops that frame.
		__construct(this, context.Stack);
	}
	/// <summary>
	/// Each static stub follows the same order: it reads its arguments, calls RemoveFrame, then
	/// calls the instance method. PeekValue reads from the frame that RemoveFrame drops, so the
	/// arguments must be read first.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object __construct(object @this, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "__construct";
		EntradasBean instance = (EntradasBean)@this;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		// The stub returns the instance method's result, which is null for a PHP constructor.
		return instance.__construct(context);
	}

	/// <summary>
	/// The PHP constructor; it returns no value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object __construct(ScriptContext/*!*/ context)
	{
		// The dao is chosen by the name "entradaDto" from the factory. Every other method depends
		// on this having run.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(DaoFactory.getDao(context, "entradaDto"), CopyReason.ReturnedByCopy), this, this.dao, "dao", EntradasBeanTypeDesc);
		return null;
	}

	#endregion
	#region PHP Deserialization Constructor

	/// <summary>
	/// Deserialization constructor.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected EntradasBean(SerializationInfo/*!*/ info, StreamingContext context)
		: base(info, context)
	{
		// Only the static members are set up again here; neither __ConstructFields nor __construct
		// runs on this path.
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}

	#endregion
	#region Bean Methods

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object getDtoPHP(ScriptContext/*!*/ context)
	{
		// Returns whatever the dao's getDtoPHP returns; EntradasBean adds nothing of its own.
		return EntradasBeanBinders.GetDtoCall.Target(EntradasBeanBinders.GetDtoCall, Operators.GetObjectFieldDirect(this, this.dao, "dao", EntradasBeanTypeDesc, false), context);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object getDtoPHP(object @this, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getDtoPHP";
		EntradasBean instance = (EntradasBean)@this;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return instance.getDtoPHP(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object listar(ScriptContext/*!*/ context, object DtoPHP)
	{
		// Applies PHP's pass-by-value rule to the argument before the type check; a wrong type is
		// reported through PhpException, and the call still goes on.
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is entradaDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "entradaDtoPHP");
		PhpReference dtoReference = new PhpReference(DtoPHP);
		// Unlike buscar, this gives back the dao's search result with no totals, lines or state
		// added.
		return EntradasBeanBinders.SearchCall.Target(EntradasBeanBinders.SearchCall, Operators.GetObjectFieldDirect(this, this.dao, "dao", EntradasBeanTypeDesc, false), context, dtoReference);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object listar(object @this, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "listar";
		EntradasBean instance = (EntradasBean)@this;
		ScriptContext context = stack.Context;
		// Argument 1 of the frame is the filter dto.
		object dto = stack.PeekValue(1);
		stack.RemoveFrame();
		return instance.listar(context, dto);
	}

	/// <summary>
	/// Runs the search, then for each document loads its lines and fills TotalNeto, Total,
	/// TotalUnidades and TotalArticulos. It returns the same collection, with these properties set
	/// on the document objects.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object buscar(ScriptContext/*!*/ context, object DtoPHP)
	{
		// One filter reference is reused for every document. Its value is replaced by a fresh line
		// dto on each pass, so no IdEntrada carries over from the previous document.
		PhpReference lineFilter = new PhpReference();
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is entradaDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "entradaDtoPHP");
		PhpReference dtoReference = new PhpReference(DtoPHP);
		// The entries matching the filter, from the dao's buscar. Each entry is an object that the
		// loop below updates in place.
		object entries = EntradasBeanBinders.SearchCallSecond.Target(EntradasBeanBinders.SearchCallSecond, Operators.GetObjectFieldDirect(this, this.dao, "dao", EntradasBeanTypeDesc, false), context, dtoReference);

		IPhpEnumerable entriesEnumerable = entries as IPhpEnumerable;
		if (entriesEnumerable == null)
		{
			// A result that cannot be iterated is reported, no totals are set, and it is still
			// passed to conEstado.
			PhpException.InvalidForeachArgument();
		}
		else
		{
			// Goes over the entries by value. SetProperty with ref entry changes the entry object
			// itself, so the collection returned at the end carries the totals.
			IDictionaryEnumerator entryEnumerator = entriesEnumerable.GetForeachEnumerator(false, false, EntradasBeanTypeDesc);
			while (entryEnumerator.MoveNext())
			{
				object entry = entryEnumerator.Value;

				// A new, empty line dto serves as the filter, so IdEntrada is its only set field.
				entradaLineaDtoPHP lineDto = new entradaLineaDtoPHP(context, true);
				lineDto.__construct(context);
				lineFilter.value = lineDto;
				// Each line filter is keyed by the entry's Id. Dao.buscar filters only on
				// non-empty mapped fields, so an entry with an empty Id would match lines of every
				// entry.
				Operators.SetProperty(PhpVariable.Copy(EntradasBeanBinders.IdGet.Target(EntradasBeanBinders.IdGet, entry), CopyReason.Assigned), ref lineFilter.value, "IdEntrada", EntradasBeanTypeDesc, context);

				// A new lines bean is built for each entry, and its __construct must run before
				// its buscar call.
				EntradasLineasBean linesBean = new EntradasLineasBean(context, true);
				linesBean.__construct(context);
				// The lines whose IdEntrada equals this entry's Id. The same array is handed to
				// conLineas and then totalled.
				object lines = EntradasBeanBinders.SearchCallThird.Target(EntradasBeanBinders.SearchCallThird, linesBean, context, lineFilter);
				// The client's document base: the entry's lines.
				DocumentosBean.conLineas(context, entry, lines, "IdEntrada");

				// The totals are reset before adding line values. A document with no lines ends
				// with all four at 0.
				Operators.SetProperty((object)0, ref entry, "TotalArticulos", EntradasBeanTypeDesc, context);
				Operators.SetProperty((object)0, ref entry, "TotalUnidades", EntradasBeanTypeDesc, context);
				Operators.SetProperty((object)0, ref entry, "TotalNeto", EntradasBeanTypeDesc, context);
				Operators.SetProperty((object)0, ref entry, "Total", EntradasBeanTypeDesc, context);

				// Used as a set: each line writes 0 under its IdArticuloDet, so repeated ids fall
				// onto one key.
				object articles = new PhpArray(0, 0);
				IPhpEnumerable linesEnumerable = lines as IPhpEnumerable;
				if (linesEnumerable == null)
				{
					// If the lines cannot be iterated, the four totals keep the zeros set above.
					PhpException.InvalidForeachArgument();
				}
				else
				{
					IDictionaryEnumerator lineEnumerator = linesEnumerable.GetForeachEnumerator(false, false, EntradasBeanTypeDesc);
					while (lineEnumerator.MoveNext())
					{
						object line = lineEnumerator.Value;

						// Uses the cost price, not a sale price. Example: PrecioCoste 10, PorDes
						// 15 and Cantidad 4 give a line net of 10 × 0.85 × 4 = 34.
						object costPrice = EntradasBeanBinders.CostPriceGet.Target(EntradasBeanBinders.CostPriceGet, line);
						// The discount percent becomes a factor, for example 15 becomes 1 - 15/100
						// = 0.85.
						object discountFactor = Operators.Subtract(1, (object)Operators.Divide(EntradasBeanBinders.DiscountPercentGet.Target(EntradasBeanBinders.DiscountPercentGet, line), 100));
						// Line net is cost price times discount factor times quantity.
						object lineNet = Operators.Multiply((object)Operators.Multiply(costPrice, (object)discountFactor), EntradasBeanBinders.QuantityGet.Target(EntradasBeanBinders.QuantityGet, line));
						// The running TotalNeto is read back from the entry before each addition,
						// so it gathers every line's net.
						Operators.SetProperty((object)Operators.Add(EntradasBeanBinders.NetTotalGet.Target(EntradasBeanBinders.NetTotalGet, entry), lineNet), ref entry, "TotalNeto", EntradasBeanTypeDesc, context);

						// Tax is applied to the line net, after the discount. No rounding is
						// applied.
						object lineTotal = Operators.Multiply(lineNet, (object)Operators.Add((object)1, (object)Operators.Divide(EntradasBeanBinders.TaxPercentGet.Target(EntradasBeanBinders.TaxPercentGet, line), 100)));
						// Continuing the example, PorImp 21 gives 34 × 1.21 = 41.14, which is
						// added to Total.
						Operators.SetProperty((object)Operators.Add(EntradasBeanBinders.TotalGet.Target(EntradasBeanBinders.TotalGet, entry), lineTotal), ref entry, "Total", EntradasBeanTypeDesc, context);

						// TotalUnidades adds the raw Cantidad of each line; it is not changed by
						// discount or tax.
						object lineUnits = EntradasBeanBinders.QuantityGetSecond.Target(EntradasBeanBinders.QuantityGetSecond, line);
						Operators.SetProperty((object)Operators.Add(EntradasBeanBinders.TotalUnitsGet.Target(EntradasBeanBinders.TotalUnitsGet, entry), lineUnits), ref entry, "TotalUnidades", EntradasBeanTypeDesc, context);

						// Only the key, the article id, matters for the count.
						Operators.SetItem((object)0, EntradasBeanBinders.ArticleDetIdGet.Target(EntradasBeanBinders.ArticleDetIdGet, line), ref articles);
					}
				}
				// TotalArticulos is the number of distinct article ids, not the number of lines.
				Operators.SetProperty((object)PhpVariables.Count(articles), ref entry, "TotalArticulos", EntradasBeanTypeDesc, context);
			}
		}
		// The client's document base: each entry's state.
		return DocumentosBean.conEstado(context, entries);
	}

	/// <summary>
	/// The static form of buscar, which is the one PHP calls resolve to through __PopulateTypeDesc.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object buscar(object @this, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "buscar";
		EntradasBean instance = (EntradasBean)@this;
		ScriptContext context = stack.Context;
		object dto = stack.PeekValue(1);
		stack.RemoveFrame();
		return instance.buscar(context, dto);
	}

	/// <summary>
	/// Create: the starting state is set on the dto before the dao saves it, so the state goes into
	/// the new row. guardaDocumento then gets the dao's result and the "Lineas:entradaLineaDto"
	/// setting.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object nuevo(ScriptContext/*!*/ context, object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is entradaDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "entradaDtoPHP");
		// The client's document base: a new entry starts in the first state of its flow, with its IdDocumento.
		DocumentosBean.estadoInicial(context, DtoPHP, "entradaDto");
		PhpReference dtoReference = new PhpReference(DtoPHP);
		// The client's document base: the entry saved with its lines, answered as buscar gives it.
		return DocumentosBean.guardaDocumento(context, this, DtoPHP, EntradasBeanBinders.CreateCall.Target(EntradasBeanBinders.CreateCall, Operators.GetObjectFieldDirect(this, this.dao, "dao", EntradasBeanTypeDesc, false), context, dtoReference), "IdEntrada", "Lineas:entradaLineaDto");
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object nuevo(object @this, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "nuevo";
		EntradasBean instance = (EntradasBean)@this;
		ScriptContext context = stack.Context;
		object dto = stack.PeekValue(1);
		stack.RemoveFrame();
		return instance.nuevo(context, dto);
	}

	/// <summary>
	/// Update: the state change is recorded before the dao's modificar, and then the document is
	/// saved through guardaDocumento in the same way as nuevo.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object modificar(ScriptContext/*!*/ context, object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is entradaDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "entradaDtoPHP");
		// The client's document base: a state change goes into the entry's state history.
		DocumentosBean.registraCambioEstado(context, DtoPHP, "entradaDto");
		PhpReference dtoReference = new PhpReference(DtoPHP);
		return DocumentosBean.guardaDocumento(context, this, DtoPHP, EntradasBeanBinders.UpdateCall.Target(EntradasBeanBinders.UpdateCall, Operators.GetObjectFieldDirect(this, this.dao, "dao", EntradasBeanTypeDesc, false), context, dtoReference), "IdEntrada", "Lineas:entradaLineaDto");
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object modificar(object @this, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "modificar";
		EntradasBean instance = (EntradasBean)@this;
		ScriptContext context = stack.Context;
		object dto = stack.PeekValue(1);
		stack.RemoveFrame();
		return instance.modificar(context, dto);
	}

	/// <summary>
	/// Delete: the lines are removed first (matched by IdEntrada), and then the entry itself.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object eliminar(ScriptContext/*!*/ context, object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is entradaDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "entradaDtoPHP");
		// The entry's lines go with it.
		DocumentosBean.eliminaHijos(context, DtoPHP, "IdEntrada", "entradaLineaDto");
		PhpReference dtoReference = new PhpReference(DtoPHP);
		// The dao's result is returned unchanged.
		return EntradasBeanBinders.DeleteCall.Target(EntradasBeanBinders.DeleteCall, Operators.GetObjectFieldDirect(this, this.dao, "dao", EntradasBeanTypeDesc, false), context, dtoReference);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object eliminar(object @this, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "eliminar";
		EntradasBean instance = (EntradasBean)@this;
		ScriptContext context = stack.Context;
		object dto = stack.PeekValue(1);
		stack.RemoveFrame();
		return instance.eliminar(context, dto);
	}

	#endregion
	#region Internal Members

	/// <summary>
	/// Only the dao reference needs creating per instance. It starts as a new PhpSmartReference
	/// that holds no object.
	/// </summary>
	private void __ConstructFields(ScriptContext/*!*/ context)
	{
		this.dao = new PhpSmartReference();
	}

	/// <summary>
	/// PHP calls reach this class only through these names. A new public operation needs an
	/// instance method, a static stub and an AddMethod line here.
	/// </summary>
	private static void __PopulateTypeDesc(PhpTypeDesc/*!*/ type)
	{
		type.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
		type.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate(getDtoPHP));
		type.AddMethod("listar", PhpMemberAttributes.Public, new RoutineDelegate(listar));
		type.AddMethod("buscar", PhpMemberAttributes.Public, new RoutineDelegate(buscar));
		type.AddMethod("nuevo", PhpMemberAttributes.Public, new RoutineDelegate(nuevo));
		type.AddMethod("modificar", PhpMemberAttributes.Public, new RoutineDelegate(modificar));
		type.AddMethod("eliminar", PhpMemberAttributes.Public, new RoutineDelegate(eliminar));

		// dao is private to PHP code, so only code running in EntradasBean's class context can
		// read or set it.
		type.AddProperty("dao", PhpMemberAttributes.Private, new GetterDelegate(GetDaoValue), new SetterDelegate(SetDaoValue));
	}

	/// <summary>
	/// Returns the reference itself, not the dao object inside it.
	/// </summary>
	internal static object GetDaoValue(object instance)
	{
		return ((EntradasBean)instance).dao;
	}

	/// <summary>
	/// Stores the value as the new reference; a value that is not a PhpReference throws
	/// InvalidCastException at the cast.
	/// </summary>
	internal static void SetDaoValue(object instance, object value)
	{
		((EntradasBean)instance).dao = (PhpReference)value;
	}

	#endregion
}

/// <summary>
/// Call sites for EntradasBean, bound with EntradasBean's class context. Method sites take (site,
/// target, ScriptContext[, argument]); property reads take (site, target).
/// </summary>
internal static class EntradasBeanBinders
{
	/// <summary>
	/// Each field is one dynamic call site. The binder names the PHP method or property, and the
	/// delegate type fixes the arguments: this one takes nothing after the ScriptContext.
	/// </summary>
	public static readonly CallSite<Func<CallSite, object, ScriptContext, object>> GetDtoCall =
		CallSite<Func<CallSite, object, ScriptContext, object>>.Create(Binder.MethodCall("getDtoPHP", 0, 0, EntradasBean.EntradasBeanTypeDesc, typeof(object)));
	public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SearchCall =
		CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, EntradasBean.EntradasBeanTypeDesc, typeof(object)));
	/// <summary>
	/// Binds the same method as SearchCall. Each call location has its own site, so each site's
	/// cache only learns the targets it actually sees.
	/// </summary>
	public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SearchCallSecond =
		CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, EntradasBean.EntradasBeanTypeDesc, typeof(object)));
	public static readonly CallSite<Func<CallSite, object, object>> IdGet =
		CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", EntradasBean.EntradasBeanTypeDesc, false, typeof(object)));
	/// <summary>
	/// Used only for the EntradasLineasBean search inside buscar, so it is kept apart from the two
	/// dao searches.
	/// </summary>
	public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SearchCallThird =
		CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("buscar", 0, 1, EntradasBean.EntradasBeanTypeDesc, typeof(object)));
	/// <summary>
	/// Property reads take only the site and the target. These are the line fields behind the net
	/// and total figures.
	/// </summary>
	public static readonly CallSite<Func<CallSite, object, object>> CostPriceGet =
		CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PrecioCoste", EntradasBean.EntradasBeanTypeDesc, false, typeof(object)));
	public static readonly CallSite<Func<CallSite, object, object>> DiscountPercentGet =
		CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PorDes", EntradasBean.EntradasBeanTypeDesc, false, typeof(object)));
	public static readonly CallSite<Func<CallSite, object, object>> QuantityGet =
		CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Cantidad", EntradasBean.EntradasBeanTypeDesc, false, typeof(object)));
	public static readonly CallSite<Func<CallSite, object, object>> NetTotalGet =
		CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("TotalNeto", EntradasBean.EntradasBeanTypeDesc, false, typeof(object)));
	public static readonly CallSite<Func<CallSite, object, object>> TaxPercentGet =
		CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PorImp", EntradasBean.EntradasBeanTypeDesc, false, typeof(object)));
	public static readonly CallSite<Func<CallSite, object, object>> TotalGet =
		CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Total", EntradasBean.EntradasBeanTypeDesc, false, typeof(object)));
	/// <summary>
	/// The same Cantidad read as QuantityGet, but this site is used for the units total.
	/// </summary>
	public static readonly CallSite<Func<CallSite, object, object>> QuantityGetSecond =
		CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Cantidad", EntradasBean.EntradasBeanTypeDesc, false, typeof(object)));
	public static readonly CallSite<Func<CallSite, object, object>> TotalUnitsGet =
		CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("TotalUnidades", EntradasBean.EntradasBeanTypeDesc, false, typeof(object)));
	/// <summary>
	/// The key into the articles set in buscar, so TotalArticulos counts distinct IdArticuloDet
	/// values.
	/// </summary>
	public static readonly CallSite<Func<CallSite, object, object>> ArticleDetIdGet =
		CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticuloDet", EntradasBean.EntradasBeanTypeDesc, false, typeof(object)));
	/// <summary>
	/// The dao's nuevo, modificar and eliminar each take the dto as their one argument.
	/// </summary>
	public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> CreateCall =
		CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("nuevo", 0, 1, EntradasBean.EntradasBeanTypeDesc, typeof(object)));
	public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> UpdateCall =
		CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("modificar", 0, 1, EntradasBean.EntradasBeanTypeDesc, typeof(object)));
	public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> DeleteCall =
		CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("eliminar", 0, 1, EntradasBean.EntradasBeanTypeDesc, typeof(object)));
}
