/*
 * Serves PHP callers with ticket operations that each pass a ticketDtoPHP to a DAO object kept in
 * the private dao field, which __construct fills from DaoFactory.getDao with "ticketDto". Each
 * public operation has two forms: a static stub that reads its argument from the PhpStack, removes
 * the frame and calls the virtual instance method that does the work. buscar does more than a
 * plain search: for each ticket found it loads the ticket's lines through TicketLineasBean,
 * attaches lines and payments through DocumentosBean, and recomputes the ticket's totals from
 * those lines. nuevo, modificar and eliminar wrap the DAO's create, update and delete calls with
 * DocumentosBean state and child handling, so __construct must run before any of them.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Library;

/// <summary>
/// Serializable PHP class whose only instance state is the private dao field, made visible to PHP
/// code in __PopulateTypeDesc.
/// </summary>
[Serializable]
[ImplementsType()]
public class TicketsBean : PhpObject
{
	#region PHP Constructor

	/// <summary>
	/// Holds the DAO object; every operation reads it through GetObjectFieldDirect, so it is empty
	/// until __construct has run.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	private PhpReference dao;


	/// <summary>
	/// Shared descriptor, used as this class's typeDesc and as the class context passed to every
	/// field and property access below.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc/*!*/ TypeDescriptor = PhpTypeDesc.Create(typeof(@TicketsBean).TypeHandle);

	/// <summary>
	/// Initializes static members of the script library.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext/*!*/ context)
	{

	}

	/// <summary>
	/// Builds the object without running PHP __construct: sets the descriptor, creates the dao
	/// reference, then runs the empty static initializer.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public TicketsBean(ScriptContext/*!*/ context, bool newInstance)
		: base(context, newInstance)
	{
		// The exact-type check leaves a subclass's own descriptor in place when this runs as a
		// base constructor.
		if (GetType() == typeof(@TicketsBean)) this.typeDesc = TypeDescriptor;

		__ConstructFields(context);
		__InitializeStaticFields(context);
	}

	/// <summary>
	/// DTypeDesc reference is needed to call constructors. 
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public TicketsBean(ScriptContext/*!*/ context, DTypeDesc/*!*/ caller)
		: this(context, true)
	{
		// Runs PHP __construct through its stack stub, which removes a frame, so whoever calls
		// this constructor must have pushed one.
		__construct(this, context.Stack);
	}
	/// <summary>
	/// Stack entry point: names the callee, takes the context and removes the frame before calling
	/// the instance method, so calls made inside it do not see this frame; __construct takes no
	/// arguments, so nothing is read first.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object __construct(object @this, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "__construct";
		TicketsBean instance = (TicketsBean)@this;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return instance.__construct(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object __construct(ScriptContext/*!*/ context)
	{
		// Fills dao with the factory's DAO for "ticketDto"; getDtoPHP, listar, buscar, nuevo,
		// modificar and eliminar all call through this field.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(DaoFactory.getDao(context, "ticketDto"), CopyReason.ReturnedByCopy), this, this.dao, "dao", TypeDescriptor);
		return null;
	}

	#endregion
	#region PHP Deserialization Constructor

	/// <summary>
	/// Deserialization constructor.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected TicketsBean(SerializationInfo/*!*/ info, StreamingContext context)
		: base(info, context)
	{
		// Unlike the other constructors, neither __ConstructFields nor __construct runs here.
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}

	#endregion
	#region Bean Methods

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object getDtoPHP(ScriptContext/*!*/ context)
	{
		// Returns whatever the DAO's GetDtoCall yields; the bean adds nothing to it.
		return TicketsBeanBindings.GetDtoCall.Target(TicketsBeanBindings.GetDtoCall, Operators.GetObjectFieldDirect(this, this.dao, "dao", TypeDescriptor, false), context);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object getDtoPHP(object @this, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getDtoPHP";
		TicketsBean instance = (TicketsBean)@this;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return instance.getDtoPHP(context);
	}

	/// <summary>
	/// Passes the dto, wrapped in a PhpReference, to the DAO's search call and returns that result
	/// unchanged.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object listar(ScriptContext/*!*/ context, object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		// A dto of any other class is reported through PhpException.InvalidArgumentType.
		if (!(DtoPHP is ticketDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "ticketDtoPHP");
		PhpReference dtoReference = new PhpReference(DtoPHP);
		return TicketsBeanBindings.SearchCall.Target(TicketsBeanBindings.SearchCall, Operators.GetObjectFieldDirect(this, this.dao, "dao", TypeDescriptor, false), context, dtoReference);
	}

	/// <summary>
	/// One-argument stub pattern: PeekValue(1) reads the first pushed argument before RemoveFrame
	/// drops it.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object listar(object @this, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "listar";
		TicketsBean instance = (TicketsBean)@this;
		ScriptContext context = stack.Context;
		object dto = stack.PeekValue(1);
		stack.RemoveFrame();
		return instance.listar(context, dto);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object buscar(ScriptContext/*!*/ context, object DtoPHP)
	{
		// One reference reused for all tickets; each pass puts a fresh ticketLineaDtoPHP in it, so
		// no value from one ticket's filter carries into the next.
		PhpReference lineFilter = new PhpReference();
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is ticketDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "ticketDtoPHP");
		PhpReference dtoReference = new PhpReference(DtoPHP);
		// The tickets found by the DAO; enriched in place below and finally handed to conEstado.
		object tickets = TicketsBeanBindings.SearchCallSecond.Target(TicketsBeanBindings.SearchCallSecond, Operators.GetObjectFieldDirect(this, this.dao, "dao", TypeDescriptor, false), context, dtoReference);

		IPhpEnumerable ticketsEnumerable = tickets as IPhpEnumerable;
		// A result that cannot be enumerated is reported and no totals are computed, but it still
		// goes to conEstado.
		if (ticketsEnumerable == null)
		{
			PhpException.InvalidForeachArgument();
		}
		else
		{
			IDictionaryEnumerator ticketEnumerator = ticketsEnumerable.GetForeachEnumerator(false, false, TypeDescriptor);
			while (ticketEnumerator.MoveNext())
			{
				object ticket = ticketEnumerator.Value;

				ticketLineaDtoPHP lineDto = new ticketLineaDtoPHP(context, true);
				lineDto.__construct(context);
				lineFilter.value = lineDto;
				// The filter's IdTicket is the ticket's id as read by IdGet, so the line search
				// below returns only this ticket's lines.
				Operators.SetProperty(PhpVariable.Copy(TicketsBeanBindings.IdGet.Target(TicketsBeanBindings.IdGet, ticket), CopyReason.Assigned), ref lineFilter.value, "IdTicket", TypeDescriptor, context);

				// A new TicketLineasBean per ticket, run through __construct before its search is
				// called.
				TicketLineasBean linesBean = new TicketLineasBean(context, true);
				linesBean.__construct(context);
				// The ticket's lines, searched with the filter by reference; the same value is
				// attached to the ticket and then summed.
				object lines = TicketsBeanBindings.SearchCallThird.Target(TicketsBeanBindings.SearchCallThird, linesBean, context, lineFilter);
				// The client's document base: the ticket's lines, and its payments.
				DocumentosBean.conLineas(context, ticket, lines, "IdTicket", "FormasPago:ticketPagoDto");

				// Totals are zeroed first because the loop adds to their current values; otherwise
				// the sums would start from what the DAO returned.
				Operators.SetProperty((object)0, ref ticket, "TotalArticulos", TypeDescriptor, context);
				Operators.SetProperty((object)0, ref ticket, "TotalUnidades", TypeDescriptor, context);
				Operators.SetProperty((object)0, ref ticket, "TotalNeto", TypeDescriptor, context);
				Operators.SetProperty((object)0, ref ticket, "Total", TypeDescriptor, context);

				// Used as a set: keys are article detail ids, values are always 0.
				object articles = new PhpArray(0, 0);
				IPhpEnumerable linesEnumerable = lines as IPhpEnumerable;
				// If the lines cannot be enumerated the failure is reported and the totals stay at
				// 0.
				if (linesEnumerable == null)
				{
					PhpException.InvalidForeachArgument();
				}
				else
				{
					IDictionaryEnumerator lineEnumerator = linesEnumerable.GetForeachEnumerator(false, false, TypeDescriptor);
					while (lineEnumerator.MoveNext())
					{
						object line = lineEnumerator.Value;

						object salePrice = TicketsBeanBindings.SalePriceGet.Target(TicketsBeanBindings.SalePriceGet, line);
						// Discount as a factor: a discount of 20 gives 1 - 20/100 = 0.8.
						object discountFactor = Operators.Subtract(1, (object)Operators.Divide(TicketsBeanBindings.DiscountPercentGet.Target(TicketsBeanBindings.DiscountPercentGet, line), 100));
						// Line net is price × factor × quantity: price 10, factor 0.8, quantity 3
						// give 24.
						object lineNet = Operators.Multiply((object)Operators.Multiply(salePrice, (object)discountFactor), TicketsBeanBindings.QuantityGet.Target(TicketsBeanBindings.QuantityGet, line));
						// Adds the line net to the ticket's running TotalNeto, read back through
						// NetTotalGet each time.
						Operators.SetProperty((object)Operators.Add(TicketsBeanBindings.NetTotalGet.Target(TicketsBeanBindings.NetTotalGet, ticket), lineNet), ref ticket, "TotalNeto", TypeDescriptor, context);

						// Line gross adds the tax percent: net 24 with tax 21 gives 24 × 1.21 =
						// 29.04, added to Total below.
						object lineTotal = Operators.Multiply(lineNet, (object)Operators.Add((object)1, (object)Operators.Divide(TicketsBeanBindings.TaxPercentGet.Target(TicketsBeanBindings.TaxPercentGet, line), 100)));
						Operators.SetProperty((object)Operators.Add(TicketsBeanBindings.TotalGet.Target(TicketsBeanBindings.TotalGet, ticket), lineTotal), ref ticket, "Total", TypeDescriptor, context);

						// TotalUnidades sums quantities, so lines of 3 and 2 units give 5.
						object lineUnits = TicketsBeanBindings.QuantityGetSecond.Target(TicketsBeanBindings.QuantityGetSecond, line);
						Operators.SetProperty((object)Operators.Add(TicketsBeanBindings.TotalUnitsGet.Target(TicketsBeanBindings.TotalUnitsGet, ticket), lineUnits), ref ticket, "TotalUnidades", TypeDescriptor, context);

						// Lines sharing an article detail id write the same key, so ids 5, 5 and 9
						// leave 2 keys.
						Operators.SetItem((object)0, TicketsBeanBindings.ArticleDetIdGet.Target(TicketsBeanBindings.ArticleDetIdGet, line), ref articles);
					}
				}
				// TotalArticulos is the count of distinct article ids; a ticket with no lines ends
				// with 0.
				Operators.SetProperty((object)PhpVariables.Count(articles), ref ticket, "TotalArticulos", TypeDescriptor, context);
			}
		}
		// The client's document base: each ticket's state.
		return DocumentosBean.conEstado(context, tickets);
	}

	/// <summary>
	/// Reads the dto argument and removes the frame before buscar runs, as in the other stubs.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object buscar(object @this, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "buscar";
		TicketsBean instance = (TicketsBean)@this;
		ScriptContext context = stack.Context;
		object dto = stack.PeekValue(1);
		stack.RemoveFrame();
		return instance.buscar(context, dto);
	}

	/// <summary>
	/// Creates a ticket: sets its initial state, has the DAO create it, then saves lines and
	/// payments through guardaDocumento.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object nuevo(ScriptContext/*!*/ context, object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is ticketDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "ticketDtoPHP");
		// The client's document base: a new ticket starts in the first state of its flow, with its IdDocumento.
		DocumentosBean.estadoInicial(context, DtoPHP, "ticketDto");
		// estadoInicial runs before this wrap, so the dto passed to the DAO create carries the
		// state it set.
		PhpReference dtoReference = new PhpReference(DtoPHP);
		// The client's document base: the ticket saved with its lines and payments, answered as buscar gives it.
		return DocumentosBean.guardaDocumento(context, this, DtoPHP, TicketsBeanBindings.CreateCall.Target(TicketsBeanBindings.CreateCall, Operators.GetObjectFieldDirect(this, this.dao, "dao", TypeDescriptor, false), context, dtoReference), "IdTicket", "Lineas:ticketLineaDto", "FormasPago:ticketPagoDto");
	}

	/// <summary>
	/// Stub for nuevo: the first pushed argument becomes the dto.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static object nuevo(object @this, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "nuevo";
		TicketsBean instance = (TicketsBean)@this;
		ScriptContext context = stack.Context;
		object dto = stack.PeekValue(1);
		stack.RemoveFrame();
		return instance.nuevo(context, dto);
	}

	/// <summary>
	/// Updates a ticket: records any state change, has the DAO update it, then saves lines and
	/// payments.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object modificar(ScriptContext/*!*/ context, object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is ticketDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "ticketDtoPHP");
		// The client's document base: a state change goes into the ticket's state history.
		DocumentosBean.registraCambioEstado(context, DtoPHP, "ticketDto");
		PhpReference dtoReference = new PhpReference(DtoPHP);
		// Same save path as nuevo, fed with the DAO's update result instead of its create result.
		return DocumentosBean.guardaDocumento(context, this, DtoPHP, TicketsBeanBindings.UpdateCall.Target(TicketsBeanBindings.UpdateCall, Operators.GetObjectFieldDirect(this, this.dao, "dao", TypeDescriptor, false), context, dtoReference), "IdTicket", "Lineas:ticketLineaDto", "FormasPago:ticketPagoDto");
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object modificar(object @this, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "modificar";
		TicketsBean instance = (TicketsBean)@this;
		ScriptContext context = stack.Context;
		object dto = stack.PeekValue(1);
		stack.RemoveFrame();
		return instance.modificar(context, dto);
	}

	/// <summary>
	/// Deletes a ticket after removing its children through eliminaHijos, and returns the DAO's
	/// delete result.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object eliminar(ScriptContext/*!*/ context, object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is ticketDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "ticketDtoPHP");
		// The ticket's lines and payments go with it.
		DocumentosBean.eliminaHijos(context, DtoPHP, "IdTicket", "ticketLineaDto", "ticketPagoDto");
		PhpReference dtoReference = new PhpReference(DtoPHP);
		// The DAO delete runs only after eliminaHijos has returned.
		return TicketsBeanBindings.DeleteCall.Target(TicketsBeanBindings.DeleteCall, Operators.GetObjectFieldDirect(this, this.dao, "dao", TypeDescriptor, false), context, dtoReference);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static object eliminar(object @this, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "eliminar";
		TicketsBean instance = (TicketsBean)@this;
		ScriptContext context = stack.Context;
		object dto = stack.PeekValue(1);
		stack.RemoveFrame();
		return instance.eliminar(context, dto);
	}

	#endregion
	#region Internal Members

	/// <summary>
	/// Gives dao its own reference, which __construct later writes into.
	/// </summary>
	private void __ConstructFields(ScriptContext/*!*/ context)
	{
		this.dao = new PhpSmartReference();
	}

	/// <summary>
	/// Registers the seven PHP-visible methods through their stack stubs and dao as a private
	/// property with getter and setter.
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

		type.AddProperty("dao", PhpMemberAttributes.Private, new GetterDelegate(GetDaoValue), new SetterDelegate(SetDaoValue));
	}

	/// <summary>
	/// Returns the PhpReference itself, not the value it holds.
	/// </summary>
	internal static object GetDaoValue(object instance)
	{
		return ((TicketsBean)instance).dao;
	}

	/// <summary>
	/// The value must be a PhpReference; anything else fails the cast with an InvalidCastException.
	/// </summary>
	internal static void SetDaoValue(object instance, object value)
	{
		((TicketsBean)instance).dao = (PhpReference)value;
	}

	#endregion
}
