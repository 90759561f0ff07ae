/*
 * Exposes a ticket line to PHP script code as a class with eight reference-held fields, seven of
 * which round-trip through an XML-like object. PHP calls arrive at static stubs that take the
 * instance and arguments off a PhpStack, pop the frame, and forward to the instance overrides.
 * loadXmlVS fills the seven fields from properties of the given object, storing null for empty
 * text, then hands the rest to the base class. toXmlVS copies the target, writes each non-empty
 * field onto it, lets the base add its part, and returns the copy. __PopulateTypeDesc registers
 * every routine and property under its PHP name so the runtime can find them.
 */
using System.Linq;
using PHP.Core;
using PHP.Core.Reflection;
[System.Serializable]
[ImplementsType]
public class ticketLineaDtoPHP : objetoDtoPHP
{
	#region PHP Library Population
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc TypeDesc = PhpTypeDesc.Create(typeof(ticketLineaDtoPHP).TypeHandle);
	
	#region __construct
	
	/// <summary>
	/// Reflection helper routine.
	/// </summary>
	/// <param name="instance">Class instance.</param>
	/// <param name="stack">The stack.</param>
	/// <returns>Return value.</returns>
	[System.Runtime.CompilerServices.SpecialName]
	public static object __construct(object instance, PhpStack stack)
	{
		// Every static stub follows this order: name the callee, cast the instance, capture the
		// context, read any arguments, then pop the frame before forwarding.
		stack.CalleeName = "__construct";
		ticketLineaDtoPHP target = (ticketLineaDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return target.__construct(context);
	}
			
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object __construct(ScriptContext _this)
	{
		// Does nothing and returns null, PHP's void result. The PHP-style constructor below still
		// runs it through the stub.
		return null;
	}
	#endregion
	#region getId
	
	/// <summary>
	/// Reflection helper routine.
	/// </summary>
	/// <param name="instance">Class instance.</param>
	/// <param name="stack">The stack.</param>
	/// <returns>Return value.</returns>
	[System.Runtime.CompilerServices.SpecialName]
	public static object getId(object instance, PhpStack stack)
	{
		stack.CalleeName = "getId";
		ticketLineaDtoPHP target = (ticketLineaDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return target.getId(context);
	}
			
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object getId(ScriptContext _this)
	{
		// Returns the value held in the Id reference. Here and in the toXmlVS reads the last
		// argument is false, while the emptiness tests in toXmlVS pass true.
		return Operators.GetObjectFieldDirect(this, this.Id, "Id", TypeDesc, false);
	}
	#endregion
	#region setId
	
	/// <summary>
	/// Reflection helper routine.
	/// </summary>
	/// <param name="instance">Class instance.</param>
	/// <param name="stack">The stack.</param>
	/// <returns>Return value.</returns>
	[System.Runtime.CompilerServices.SpecialName]
	public static object setId(object instance, PhpStack stack)
	{
		stack.CalleeName = "setId";
		ticketLineaDtoPHP target = (ticketLineaDtoPHP)instance;
		ScriptContext context = stack.Context;
		// PeekValue(1) is the first PHP argument. It has to be read before RemoveFrame, which
		// drops the frame holding it.
		object id = stack.PeekValue(1);
		stack.RemoveFrame();
		return target.setId(context, id);
	}
			
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object setId(ScriptContext _this, object id)
	{
		// The incoming value is copied the way PHP copies a by-value parameter, then copied again
		// as an assignment before it goes into Id.
		id = PHP.Core.PhpVariable.Copy(id, CopyReason.PassedByCopy);
		Operators.SetObjectFieldDirect(PHP.Core.PhpVariable.Copy(id, CopyReason.Assigned), this, this.Id, "Id", TypeDesc);
		// Returns null as PHP void; the new value is only visible through Id and getId.
		return null;
	}
	#endregion
	#region getNodoLista
	
	/// <summary>
	/// Reflection helper routine.
	/// </summary>
	/// <param name="instance">Class instance.</param>
	/// <param name="stack">The stack.</param>
	/// <returns>Return value.</returns>
	[System.Runtime.CompilerServices.SpecialName]
	public static object getNodoLista(object instance, PhpStack stack)
	{
		stack.CalleeName = "getNodoLista";
		ticketLineaDtoPHP target = (ticketLineaDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return target.getNodoLista(context);
	}
			
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object getNodoLista(ScriptContext _this)
	{
		// A fixed element name for a list of these lines: the object name from getNodoObjeto with
		// "ArrayOf" in front.
		return "ArrayOfTicketLineaDtoPHP";
	}
	#endregion
	#region getNodoObjeto
	
	/// <summary>
	/// Reflection helper routine.
	/// </summary>
	/// <param name="instance">Class instance.</param>
	/// <param name="stack">The stack.</param>
	/// <returns>Return value.</returns>
	[System.Runtime.CompilerServices.SpecialName]
	public static object getNodoObjeto(object instance, PhpStack stack)
	{
		stack.CalleeName = "getNodoObjeto";
		ticketLineaDtoPHP target = (ticketLineaDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return target.getNodoObjeto(context);
	}
			
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object getNodoObjeto(ScriptContext _this)
	{
		// A fixed element name for a single line, identical to the class name.
		return "ticketLineaDtoPHP";
	}
	#endregion
	/// <summary>
	/// The client's line base fields the first version lacks: the article, PorIva (the tax
	/// percentage the bean gives a found line), and a return's link to the sold line and its reason.
	/// </summary>
	protected override string[] Campos { get { return movimientoDtoPHP.CamposLineaBase.Concat(new[] { "IdLineaDevolucion:ENTERO", "IdMotivoDevolucion:ENTERO" }).ToArray(); } }
	#region loadXmlVS
	
	/// <summary>
	/// Reflection helper routine.
	/// </summary>
	/// <param name="instance">Class instance.</param>
	/// <param name="stack">The stack.</param>
	/// <returns>Return value.</returns>
	[System.Runtime.CompilerServices.SpecialName]
	public static object loadXmlVS(object instance, PhpStack stack)
	{
		stack.CalleeName = "loadXmlVS";
		ticketLineaDtoPHP target = (ticketLineaDtoPHP)instance;
		ScriptContext context = stack.Context;
		// The source object whose properties loadXmlVS reads.
		object xml = stack.PeekValue(1);
		stack.RemoveFrame();
		return target.loadXmlVS(context, xml);
	}
			
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object loadXmlVS(ScriptContext _this, object xml)
	{
		// The argument is copied as a by-value parameter, so the property reads below work on a
		// local value.
		xml = PHP.Core.PhpVariable.Copy(xml, CopyReason.PassedByCopy);
		// Each field line reads the property twice through two separate binder sites, A for the
		// test and B for the value. If the string form from A is exactly "", the field is set to
		// null; otherwise B's value is converted. Here "7" becomes integer 7, and any element that
		// reads as an empty string leaves Id null instead of 0.
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(TicketLineaDtoBinders.IdReadA.Target(TicketLineaDtoBinders.IdReadA, xml)), "") ? null : (object)Convert.ObjectToInteger(TicketLineaDtoBinders.IdReadB.Target(TicketLineaDtoBinders.IdReadB, xml)), this, this.Id, "Id", TypeDesc);
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(TicketLineaDtoBinders.IdTicketReadA.Target(TicketLineaDtoBinders.IdTicketReadA, xml)), "") ? null : (object)Convert.ObjectToInteger(TicketLineaDtoBinders.IdTicketReadB.Target(TicketLineaDtoBinders.IdTicketReadB, xml)), this, this.IdTicket, "IdTicket", TypeDesc);
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(TicketLineaDtoBinders.IdArticuloDetReadA.Target(TicketLineaDtoBinders.IdArticuloDetReadA, xml)), "") ? null : (object)Convert.ObjectToInteger(TicketLineaDtoBinders.IdArticuloDetReadB.Target(TicketLineaDtoBinders.IdArticuloDetReadB, xml)), this, this.IdArticuloDet, "IdArticuloDet", TypeDesc);
		// Cantidad, PrecioVenta and PorDes are converted as doubles, so "2.5" becomes 2.5 rather
		// than being truncated.
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(TicketLineaDtoBinders.CantidadReadA.Target(TicketLineaDtoBinders.CantidadReadA, xml)), "") ? null : (object)Convert.ObjectToDouble(TicketLineaDtoBinders.CantidadReadB.Target(TicketLineaDtoBinders.CantidadReadB, xml)), this, this.Cantidad, "Cantidad", TypeDesc);
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(TicketLineaDtoBinders.PrecioVentaReadA.Target(TicketLineaDtoBinders.PrecioVentaReadA, xml)), "") ? null : (object)Convert.ObjectToDouble(TicketLineaDtoBinders.PrecioVentaReadB.Target(TicketLineaDtoBinders.PrecioVentaReadB, xml)), this, this.PrecioVenta, "PrecioVenta", TypeDesc);
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(TicketLineaDtoBinders.PorDesReadA.Target(TicketLineaDtoBinders.PorDesReadA, xml)), "") ? null : (object)Convert.ObjectToDouble(TicketLineaDtoBinders.PorDesReadB.Target(TicketLineaDtoBinders.PorDesReadB, xml)), this, this.PorDes, "PorDes", TypeDesc);
		// IdImpuesto is converted to a double, unlike the other Id fields. toXmlVS writes it back
		// as a double too. These seven fields are set before the base load runs.
		Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(TicketLineaDtoBinders.IdImpuestoReadA.Target(TicketLineaDtoBinders.IdImpuestoReadA, xml)), "") ? null : (object)Convert.ObjectToDouble(TicketLineaDtoBinders.IdImpuestoReadB.Target(TicketLineaDtoBinders.IdImpuestoReadB, xml)), this, this.IdImpuesto, "IdImpuesto", TypeDesc);
		// The fields of Campos.
		base.loadXmlVS(_this, xml);
		// Returns null; the result is the filled fields of this instance.
		return null;
	}
	#endregion
	#region toXmlVS
	
	/// <summary>
	/// Reflection helper routine.
	/// </summary>
	/// <param name="instance">Class instance.</param>
	/// <param name="stack">The stack.</param>
	/// <returns>Return value.</returns>
	[System.Runtime.CompilerServices.SpecialName]
	public static object toXmlVS(object instance, PhpStack stack)
	{
		stack.CalleeName = "toXmlVS";
		ticketLineaDtoPHP target = (ticketLineaDtoPHP)instance;
		ScriptContext context = stack.Context;
		object xmlVS = stack.PeekValue(1);
		stack.RemoveFrame();
		return target.toXmlVS(context, xmlVS);
	}
			
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override object toXmlVS(ScriptContext _this, object xmlVS)
	{
		// The target is copied as a by-value parameter. Properties are written onto this local
		// xmlVS, which is what the method returns.
		xmlVS = PHP.Core.PhpVariable.Copy(xmlVS, CopyReason.PassedByCopy);
		// A field is written only when PHP's empty() is false for it. Null, 0, 0.0, "" and "0" are
		// all skipped, so an Id of 0 adds no Id property at all. Written values are converted to
		// integer or double first.
		if(!(PHP.Core.PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.Id, "Id", TypeDesc, true))))  Operators.SetProperty(Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, this.Id, "Id", TypeDesc, false)), ref xmlVS, "Id", TypeDesc, _this);
		if(!(PHP.Core.PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.IdTicket, "IdTicket", TypeDesc, true))))  Operators.SetProperty(Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, this.IdTicket, "IdTicket", TypeDesc, false)), ref xmlVS, "IdTicket", TypeDesc, _this);
		if(!(PHP.Core.PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.IdArticuloDet, "IdArticuloDet", TypeDesc, true))))  Operators.SetProperty(Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, this.IdArticuloDet, "IdArticuloDet", TypeDesc, false)), ref xmlVS, "IdArticuloDet", TypeDesc, _this);
		if(!(PHP.Core.PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.Cantidad, "Cantidad", TypeDesc, true))))  Operators.SetProperty(Convert.ObjectToDouble(Operators.GetObjectFieldDirect(this, this.Cantidad, "Cantidad", TypeDesc, false)), ref xmlVS, "Cantidad", TypeDesc, _this);
		if(!(PHP.Core.PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.PrecioVenta, "PrecioVenta", TypeDesc, true))))  Operators.SetProperty(Convert.ObjectToDouble(Operators.GetObjectFieldDirect(this, this.PrecioVenta, "PrecioVenta", TypeDesc, false)), ref xmlVS, "PrecioVenta", TypeDesc, _this);
		// A discount of 0 counts as empty, so a line with no discount produces no PorDes property.
		if(!(PHP.Core.PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.PorDes, "PorDes", TypeDesc, true))))  Operators.SetProperty(Convert.ObjectToDouble(Operators.GetObjectFieldDirect(this, this.PorDes, "PorDes", TypeDesc, false)), ref xmlVS, "PorDes", TypeDesc, _this);
		// IdImpuesto is written as a double, matching loadXmlVS.
		if(!(PHP.Core.PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.IdImpuesto, "IdImpuesto", TypeDesc, true))))  Operators.SetProperty(Convert.ObjectToDouble(Operators.GetObjectFieldDirect(this, this.IdImpuesto, "IdImpuesto", TypeDesc, false)), ref xmlVS, "IdImpuesto", TypeDesc, _this);
		// The base writes its part onto xmlVS after this class's fields. Its return value is not
		// used; the method returns its own xmlVS.
		base.toXmlVS(_this, xmlVS);
		return xmlVS;
	}
	#endregion
	#region Id
	/// <summary>
	/// Each Read/Write pair is the getter and setter delegate registered in __PopulateTypeDesc.
	/// Write casts the incoming value to PhpReference, so a value of any other type throws
	/// InvalidCastException.
	/// </summary>
	internal static object ReadId(object instance) { return ((ticketLineaDtoPHP)instance).Id; }
	internal static void WriteId(object instance, object value) { ((ticketLineaDtoPHP)instance).Id = (PhpReference)value; }
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public PhpReference Id;
		#endregion
		#region IdTicket
		/// <summary>
		/// Same getter/setter pattern as Id, for IdTicket.
		/// </summary>
		internal static object ReadIdTicket(object instance) { return ((ticketLineaDtoPHP)instance).IdTicket; }
	internal static void WriteIdTicket(object instance, object value) { ((ticketLineaDtoPHP)instance).IdTicket = (PhpReference)value; }
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public PhpReference IdTicket;
		#endregion
		#region IdArticuloDet
		/// <summary>
		/// Same getter/setter pattern, for IdArticuloDet.
		/// </summary>
		internal static object ReadIdArticuloDet(object instance) { return ((ticketLineaDtoPHP)instance).IdArticuloDet; }
	internal static void WriteIdArticuloDet(object instance, object value) { ((ticketLineaDtoPHP)instance).IdArticuloDet = (PhpReference)value; }
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public PhpReference IdArticuloDet;
		#endregion
		#region Cantidad
		/// <summary>
		/// Same getter/setter pattern, for Cantidad.
		/// </summary>
		internal static object ReadCantidad(object instance) { return ((ticketLineaDtoPHP)instance).Cantidad; }
	internal static void WriteCantidad(object instance, object value) { ((ticketLineaDtoPHP)instance).Cantidad = (PhpReference)value; }
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public PhpReference Cantidad;
		#endregion
		#region PrecioVenta
		/// <summary>
		/// Same getter/setter pattern, for PrecioVenta.
		/// </summary>
		internal static object ReadPrecioVenta(object instance) { return ((ticketLineaDtoPHP)instance).PrecioVenta; }
	internal static void WritePrecioVenta(object instance, object value) { ((ticketLineaDtoPHP)instance).PrecioVenta = (PhpReference)value; }
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public PhpReference PrecioVenta;
		#endregion
		#region PorDes
		/// <summary>
		/// Same getter/setter pattern, for PorDes.
		/// </summary>
		internal static object ReadPorDes(object instance) { return ((ticketLineaDtoPHP)instance).PorDes; }
	internal static void WritePorDes(object instance, object value) { ((ticketLineaDtoPHP)instance).PorDes = (PhpReference)value; }
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public PhpReference PorDes;
		#endregion
		#region IdImpuesto
		/// <summary>
		/// Same getter/setter pattern, for IdImpuesto.
		/// </summary>
		internal static object ReadIdImpuesto(object instance) { return ((ticketLineaDtoPHP)instance).IdImpuesto; }
	internal static void WriteIdImpuesto(object instance, object value) { ((ticketLineaDtoPHP)instance).IdImpuesto = (PhpReference)value; }
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public PhpReference IdImpuesto;
		#endregion
		#region PorImp
		/// <summary>
		/// PorImp is registered and initialised like the others, but loadXmlVS and toXmlVS never
		/// read or write it. Its value comes only from PHP code that sets it directly.
		/// </summary>
		internal static object ReadPorImp(object instance) { return ((ticketLineaDtoPHP)instance).PorImp; }
	internal static void WritePorImp(object instance, object value) { ((ticketLineaDtoPHP)instance).PorImp = (PhpReference)value; }
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public PhpReference PorImp;
		#endregion
	
	/// <summary>
	/// Empty body, yet every constructor calls it, including the deserialization one.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext context)
	{
					}
	
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public ticketLineaDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance)
	{
		// typeDesc is set only for an exact ticketLineaDtoPHP. For an instance of a subclass the
		// field is left for the subclass to set.
		if (GetType() == typeof(ticketLineaDtoPHP)) typeDesc = TypeDesc;
		// Gives every field a live reference before any access. The Operators calls in the methods
		// above read through these references, so they must exist first.
		InitializeFields(context);
		__InitializeStaticFields(context);
	}
	
	#region PHP constructors and destructor
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public ticketLineaDtoPHP(ScriptContext context, DTypeDesc caller) : this(context, true)
	{
		// Chains to the (context, true) constructor, which sets up the fields, and then runs the
		// PHP __construct through the same static stub PHP script calls use.
		__construct(this, context.Stack);
	}
	
	#endregion
	private void InitializeFields(ScriptContext context)
	{
		// Each field gets its own PhpSmartReference. Sharing one instance would make writes to one
		// field show up in another.
		Id = new PhpSmartReference();
		IdTicket = new PhpSmartReference();
		IdArticuloDet = new PhpSmartReference();
		Cantidad = new PhpSmartReference();
		PrecioVenta = new PhpSmartReference();
		PorDes = new PhpSmartReference();
		IdImpuesto = new PhpSmartReference();
		PorImp = new PhpSmartReference();
	}
	
	#region Serialization
	
	/// <summary>
	/// On the deserialization path only the static initializer runs. InitializeFields is not called
	/// here, so the field references come from whatever the base deserialization restores.
	/// </summary>
	protected ticketLineaDtoPHP(System.Runtime.Serialization.SerializationInfo info , System.Runtime.Serialization.StreamingContext context)  : base(info , context)
	{
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}
	#endregion
	
	#region Type Description
	
	/// <summary>
	/// Registers seven routines and eight properties. The names given here are the ones PHP code
	/// uses, and they match the strings passed to CalleeName and to the Operators calls above.
	/// </summary>
	private static void __PopulateTypeDesc(PhpTypeDesc desc)
	{
		desc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
		desc.AddMethod("getId", PhpMemberAttributes.Public, new RoutineDelegate(getId));
		desc.AddMethod("setId", PhpMemberAttributes.Public, new RoutineDelegate(setId));
		desc.AddMethod("getNodoLista", PhpMemberAttributes.Public, new RoutineDelegate(getNodoLista));
		desc.AddMethod("getNodoObjeto", PhpMemberAttributes.Public, new RoutineDelegate(getNodoObjeto));
		desc.AddMethod("loadXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(loadXmlVS));
		desc.AddMethod("toXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(toXmlVS));
		desc.AddProperty("Id", PhpMemberAttributes.Public, new GetterDelegate(ReadId),new SetterDelegate(WriteId));
		desc.AddProperty("IdTicket", PhpMemberAttributes.Public, new GetterDelegate(ReadIdTicket),new SetterDelegate(WriteIdTicket));
		desc.AddProperty("IdArticuloDet", PhpMemberAttributes.Public, new GetterDelegate(ReadIdArticuloDet),new SetterDelegate(WriteIdArticuloDet));
		desc.AddProperty("Cantidad", PhpMemberAttributes.Public, new GetterDelegate(ReadCantidad),new SetterDelegate(WriteCantidad));
		desc.AddProperty("PrecioVenta", PhpMemberAttributes.Public, new GetterDelegate(ReadPrecioVenta),new SetterDelegate(WritePrecioVenta));
		desc.AddProperty("PorDes", PhpMemberAttributes.Public, new GetterDelegate(ReadPorDes),new SetterDelegate(WritePorDes));
		desc.AddProperty("IdImpuesto", PhpMemberAttributes.Public, new GetterDelegate(ReadIdImpuesto),new SetterDelegate(WriteIdImpuesto));
		desc.AddProperty("PorImp", PhpMemberAttributes.Public, new GetterDelegate(ReadPorImp),new SetterDelegate(WritePorImp));
	}
	#endregion
	#endregion
}
