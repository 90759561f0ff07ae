/*
 * Maps traspasoDtoPHP objects to and from an xml-like object. loadXmlVS reads Id, IdAlmacen,
 * IdAlmacenDestino and Fecha from it, then hands off to the base class and the movimientoDtoPHP
 * helpers for base fields, states and lines. toXmlVS writes each non-empty field back and then
 * runs the same shared steps. Each PHP-visible method has a static wrapper taking an instance and
 * a PhpStack, registered by name in __PopulateTypeDesc, plus an instance overload that does the
 * work. traspasoDtoPHPFiltro reuses all of this and differs in its type descriptor and its Campos
 * list.
 */
using System;
using System.ComponentModel;
using PHP.Core;
using Convert = PHP.Core.Convert;

/// <summary>
/// Each field is a PhpReference cell that InitFields creates, so PHP code and the accessors below
/// read and replace the same cell rather than a plain value.
/// </summary>
[Serializable]
[ImplementsType]
public class traspasoDtoPHP: 
	objetoDtoPHP {
	/// <summary>
	/// loadXmlVS sets Id, IdAlmacen and IdAlmacenDestino to either null or an integer; toXmlVS
	/// writes them out only when non-empty.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)] public PhpReference Id;
	[EditorBrowsable(EditorBrowsableState.Never)] public PhpReference IdAlmacen;
	[EditorBrowsable(EditorBrowsableState.Never)] public PhpReference IdAlmacenDestino;
	[EditorBrowsable(EditorBrowsableState.Never)] public PhpReference Fecha;
	/// <summary>
	/// TotalUnidades and TotalArticulos are not set by loadXmlVS; toXmlVS only writes them out,
	/// converted to double.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)] public PhpReference TotalUnidades;
	[EditorBrowsable(EditorBrowsableState.Never)] public PhpReference TotalArticulos;
	[System.Runtime.CompilerServices.SpecialName]
	public new static object __construct(object instance,
		PhpStack stack) {
		// Every static wrapper follows this pattern: it names the callee and reads the context and
		// any arguments before RemoveFrame pops the caller's frame, then calls the instance
		// overload.
		stack.CalleeName = "__construct";
		traspasoDtoPHP self = (traspasoDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return self.__construct(context);
	}
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object __construct(ScriptContext context) {
		return null;
	}
	[System.Runtime.CompilerServices.SpecialName]
	public new static object getId(object instance,
		PhpStack stack) {
		stack.CalleeName = "getId";
		traspasoDtoPHP self = (traspasoDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return self.getId(context);
	}
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getId(ScriptContext context) {
		return Operators.GetObjectFieldDirect(this, this.Id, "Id", ClassTypeDesc, false);
	}
	[System.Runtime.CompilerServices.SpecialName]
	public new static object setId(object instance,
		PhpStack stack) {
		stack.CalleeName = "setId";
		traspasoDtoPHP self = (traspasoDtoPHP)instance;
		ScriptContext context = stack.Context;
		// The argument must be peeked before RemoveFrame, because the frame that holds it is gone
		// afterwards.
		object arg1 = stack.PeekValue(1);
		stack.RemoveFrame();
		return self.setId(context, arg1);
	}
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object setId(ScriptContext context, object id) {
		// The value is copied once as a by-value parameter and again as an assignment, so the
		// stored Id does not share a PHP array with the caller's variable.
		id = PhpVariable.Copy(id, CopyReason.PassedByCopy);
		Operators.SetObjectFieldDirect(PhpVariable.Copy(id, CopyReason.Assigned), this, this.Id, "Id", ClassTypeDesc);
		return null;
	}
	[System.Runtime.CompilerServices.SpecialName]
	public new static object getNodoLista(object instance,
		PhpStack stack) {
		stack.CalleeName = "getNodoLista";
		traspasoDtoPHP self = (traspasoDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return self.getNodoLista(context);
	}
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getNodoLista(ScriptContext context) {
		return "ArrayOfTraspasoDtoPHP";
	}
	[System.Runtime.CompilerServices.SpecialName]
	public new static object getNodoObjeto(object instance,
		PhpStack stack) {
		stack.CalleeName = "getNodoObjeto";
		traspasoDtoPHP self = (traspasoDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return self.getNodoObjeto(context);
	}
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getNodoObjeto(ScriptContext context) {
		return "traspasoDtoPHP";
	}
	[System.Runtime.CompilerServices.SpecialName]
	public new static object loadXmlVS(object instance,
		PhpStack stack) {
		stack.CalleeName = "loadXmlVS";
		traspasoDtoPHP self = (traspasoDtoPHP)instance;
		ScriptContext context = stack.Context;
		object arg1 = stack.PeekValue(1);
		stack.RemoveFrame();
		return self.loadXmlVS(context, arg1);
	}
	/// <summary>The client's document base fields that the first version lacks.</summary>
	protected override string[] Campos { get { return movimientoDtoPHP.CamposBase; } }
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object loadXmlVS(ScriptContext context, object xml) {
		xml = PhpVariable.Copy(xml, CopyReason.PassedByCopy);
		// Each binding is invoked twice: once to test the text against "" and once to convert. For
		// example, "" stores null in Id and "12" stores the integer 12. The same rule applies to
		// the next two warehouse fields.
		Operators.SetObjectFieldDirect((PhpComparer.CompareEq(Convert.ObjectToString(TraspasoDtoBindings.IdGet.Target.Invoke(TraspasoDtoBindings.IdGet, xml)), "")) ? (null) : ((object)Convert.ObjectToInteger(TraspasoDtoBindings.IdGetSecond.Target.Invoke(TraspasoDtoBindings.IdGetSecond, xml))), this, this.Id, "Id", ClassTypeDesc);
		Operators.SetObjectFieldDirect((PhpComparer.CompareEq(Convert.ObjectToString(TraspasoDtoBindings.WarehouseIdGet.Target.Invoke(TraspasoDtoBindings.WarehouseIdGet, xml)), "")) ? (null) : ((object)Convert.ObjectToInteger(TraspasoDtoBindings.WarehouseIdGetSecond.Target.Invoke(TraspasoDtoBindings.WarehouseIdGetSecond, xml))), this, this.IdAlmacen, "IdAlmacen", ClassTypeDesc);
		Operators.SetObjectFieldDirect((PhpComparer.CompareEq(Convert.ObjectToString(TraspasoDtoBindings.DestinationWarehouseIdGet.Target.Invoke(TraspasoDtoBindings.DestinationWarehouseIdGet, xml)), "")) ? (null) : ((object)Convert.ObjectToInteger(TraspasoDtoBindings.DestinationWarehouseIdGetSecond.Target.Invoke(TraspasoDtoBindings.DestinationWarehouseIdGetSecond, xml))), this, this.IdAlmacenDestino, "IdAlmacenDestino", ClassTypeDesc);
		// Fecha has no empty-string check here; whatever xml holds is passed to Module.fechaFromVs
		// and its result is stored.
		Operators.SetObjectFieldDirect(PhpVariable.Copy(Module.fechaFromVs(context, TraspasoDtoBindings.DateGet.Target.Invoke(TraspasoDtoBindings.DateGet, xml)), CopyReason.ReturnedByCopy), this, this.Fecha, "Fecha", ClassTypeDesc);
		// The client's document base fields that the first version lacks (state, notes), by Campos.
		base.loadXmlVS(context, xml);
		// The order is fixed: own fields, base fields, then aplicaEstadoNuevo, then cargaEstados
		// with the same xml, then the lines. Reordering changes which call sees which fields
		// already set.
		movimientoDtoPHP.aplicaEstadoNuevo(context, this);
		movimientoDtoPHP.cargaEstados(context, this, xml);
		// The lines (Lineas, LineasBorrar) the client sends inside the transfer.
		movimientoDtoPHP.cargaLineas(context, this, xml, "traspasoLineaDtoPHP");
		return null;
	}
	[System.Runtime.CompilerServices.SpecialName]
	public new static object toXmlVS(object instance,
		PhpStack stack) {
		stack.CalleeName = "toXmlVS";
		traspasoDtoPHP self = (traspasoDtoPHP)instance;
		ScriptContext context = stack.Context;
		object arg1 = stack.PeekValue(1);
		stack.RemoveFrame();
		return self.toXmlVS(context, arg1);
	}
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object toXmlVS(ScriptContext context, object xmlVS) {
		// xmlVS is filled through ref SetProperty calls and returned at the end, so callers use
		// the return value.
		xmlVS = PhpVariable.Copy(xmlVS, CopyReason.PassedByCopy);
		// Each field goes through a PHP empty() test before it is written. An Id of null, 0 or ""
		// is skipped, so the node is missing rather than zero. An Id of "5" is written as the
		// integer 5.
		if(!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.Id, "Id", ClassTypeDesc, true)))
			Operators.SetProperty(Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, this.Id, "Id", ClassTypeDesc, false)), ref xmlVS, "Id", ClassTypeDesc, context);
		if(!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.IdAlmacen, "IdAlmacen", ClassTypeDesc, true)))
			Operators.SetProperty(Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, this.IdAlmacen, "IdAlmacen", ClassTypeDesc, false)), ref xmlVS, "IdAlmacen", ClassTypeDesc, context);
		if(!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.IdAlmacenDestino, "IdAlmacenDestino", ClassTypeDesc, true)))
			Operators.SetProperty(Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, this.IdAlmacenDestino, "IdAlmacenDestino", ClassTypeDesc, false)), ref xmlVS, "IdAlmacenDestino", ClassTypeDesc, context);
		// Fecha is passed through Module.fechaToVs, the counterpart of the fechaFromVs call in
		// loadXmlVS.
		if(!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.Fecha, "Fecha", ClassTypeDesc, true)))
			Operators.SetProperty(PhpVariable.Copy(Module.fechaToVs(context, Operators.GetObjectFieldDirect(this, this.Fecha, "Fecha", ClassTypeDesc, false)), CopyReason.ReturnedByCopy), ref xmlVS, "Fecha", ClassTypeDesc, context);
		// The two totals are written as doubles. A stored 3 becomes 3.0, and a stored 0 is empty
		// and is skipped.
		if(!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.TotalUnidades, "TotalUnidades", ClassTypeDesc, true)))
			Operators.SetProperty(Convert.ObjectToDouble(Operators.GetObjectFieldDirect(this, this.TotalUnidades, "TotalUnidades", ClassTypeDesc, false)), ref xmlVS, "TotalUnidades", ClassTypeDesc, context);
		if(!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.TotalArticulos, "TotalArticulos", ClassTypeDesc, true)))
			Operators.SetProperty(Convert.ObjectToDouble(Operators.GetObjectFieldDirect(this, this.TotalArticulos, "TotalArticulos", ClassTypeDesc, false)), ref xmlVS, "TotalArticulos", ClassTypeDesc, context);
		// base.toXmlVS runs only after this class's own fields are set, followed by the state and
		// the "Lineas" lists.
		base.toXmlVS(context, xmlVS);
		movimientoDtoPHP.escribeEstado(context, this, xmlVS);
		movimientoDtoPHP.escribeListas(context, this, xmlVS, "Lineas");
		return xmlVS;
	}
	/// <summary>
	/// Passed as the class context to every field access in this class, including those made by
	/// traspasoDtoPHPFiltro instances.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)] public static readonly PHP.Core.Reflection.PhpTypeDesc ClassTypeDesc = PHP.Core.Reflection.PhpTypeDesc.Create(typeof(traspasoDtoPHP).TypeHandle);
	[EditorBrowsable(EditorBrowsableState.Never)] public static void __InitializeStaticFields(ScriptContext context)
	{
	}
	/// <summary>
	/// typeDesc is set only when the runtime type is exactly traspasoDtoPHP, so a subclass
	/// constructor can set its own. For a traspasoDtoPHPFiltro, this test fails and FilterTypeDesc
	/// is assigned afterwards.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)] public traspasoDtoPHP(ScriptContext context, bool newInstance): base(context, newInstance)
	{
		if ((object)GetType() == (object)typeof(traspasoDtoPHP)) typeDesc = ClassTypeDesc;
		InitFields(context);
		__InitializeStaticFields(context);
	}
	/// <summary>
	/// Runs the full construction, then the PHP __construct through its static wrapper. The wrapper
	/// removes a frame from context.Stack, so the caller must have pushed one for this call.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)] public traspasoDtoPHP(ScriptContext context, PHP.Core.Reflection.DTypeDesc caller): this(context, true)
	{
		__construct(this, context.Stack);
	}
	/// <summary>
	/// InitFields is not called here, so deserialization does not replace the fields with fresh
	/// references; only the static initializer runs.
	/// </summary>
	protected traspasoDtoPHP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
	{
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}
	/// <summary>
	/// Each field gets its own new PhpSmartReference, so no two instances share a cell. This must
	/// run before any getter or setter touches the fields.
	/// </summary>
	private void InitFields(ScriptContext context)
	{
		this.Id = new PhpSmartReference();
		this.IdAlmacen = new PhpSmartReference();
		this.IdAlmacenDestino = new PhpSmartReference();
		this.Fecha = new PhpSmartReference();
		this.TotalUnidades = new PhpSmartReference();
		this.TotalArticulos = new PhpSmartReference();
	}
	/// <summary>
	/// Registers the static wrappers under their PHP names, with __construct as the constructor,
	/// and pairs each field with the getter and setter below.
	/// </summary>
	private static void __PopulateTypeDesc(PHP.Core.Reflection.PhpTypeDesc type)
	{
		type.AddMethod("__construct", PHP.Core.Reflection.PhpMemberAttributes.Constructor, new PHP.Core.RoutineDelegate(__construct));
		type.AddMethod("getId", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(getId));
		type.AddMethod("setId", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(setId));
		type.AddMethod("getNodoLista", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(getNodoLista));
		type.AddMethod("getNodoObjeto", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(getNodoObjeto));
		type.AddMethod("loadXmlVS", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(loadXmlVS));
		type.AddMethod("toXmlVS", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(toXmlVS));
		type.AddProperty("Id", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.GetterDelegate(GetIdValue), new PHP.Core.SetterDelegate(SetIdValue));
		type.AddProperty("IdAlmacen", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.GetterDelegate(GetIdAlmacenValue), new PHP.Core.SetterDelegate(SetIdAlmacenValue));
		type.AddProperty("IdAlmacenDestino", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.GetterDelegate(GetIdAlmacenDestinoValue), new PHP.Core.SetterDelegate(SetIdAlmacenDestinoValue));
		type.AddProperty("Fecha", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.GetterDelegate(GetFechaValue), new PHP.Core.SetterDelegate(SetFechaValue));
		type.AddProperty("TotalUnidades", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.GetterDelegate(GetTotalUnidadesValue), new PHP.Core.SetterDelegate(SetTotalUnidadesValue));
		type.AddProperty("TotalArticulos", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.GetterDelegate(GetTotalArticulosValue), new PHP.Core.SetterDelegate(SetTotalArticulosValue));
	}
	internal static object GetIdValue(object instance)
	{
		traspasoDtoPHP sc = (traspasoDtoPHP)instance;
		return sc.Id;
	}
	internal static void SetIdValue(object instance, object value)
	{
		traspasoDtoPHP sc = (traspasoDtoPHP)instance;
		sc.Id = (PHP.Core.PhpReference)value;
	}
	internal static object GetIdAlmacenValue(object instance)
	{
		traspasoDtoPHP sc = (traspasoDtoPHP)instance;
		return sc.IdAlmacen;
	}
	internal static void SetIdAlmacenValue(object instance, object value)
	{
		traspasoDtoPHP sc = (traspasoDtoPHP)instance;
		sc.IdAlmacen = (PHP.Core.PhpReference)value;
	}
	internal static object GetIdAlmacenDestinoValue(object instance)
	{
		traspasoDtoPHP sc = (traspasoDtoPHP)instance;
		return sc.IdAlmacenDestino;
	}
	internal static void SetIdAlmacenDestinoValue(object instance, object value)
	{
		traspasoDtoPHP sc = (traspasoDtoPHP)instance;
		sc.IdAlmacenDestino = (PHP.Core.PhpReference)value;
	}
	internal static object GetFechaValue(object instance)
	{
		traspasoDtoPHP sc = (traspasoDtoPHP)instance;
		return sc.Fecha;
	}
	internal static void SetFechaValue(object instance, object value)
	{
		traspasoDtoPHP sc = (traspasoDtoPHP)instance;
		sc.Fecha = (PHP.Core.PhpReference)value;
	}
	internal static object GetTotalUnidadesValue(object instance)
	{
		traspasoDtoPHP sc = (traspasoDtoPHP)instance;
		return sc.TotalUnidades;
	}
	internal static void SetTotalUnidadesValue(object instance, object value)
	{
		traspasoDtoPHP sc = (traspasoDtoPHP)instance;
		sc.TotalUnidades = (PHP.Core.PhpReference)value;
	}
	internal static object GetTotalArticulosValue(object instance)
	{
		traspasoDtoPHP sc = (traspasoDtoPHP)instance;
		return sc.TotalArticulos;
	}
	internal static void SetTotalArticulosValue(object instance, object value)
	{
		traspasoDtoPHP sc = (traspasoDtoPHP)instance;
		sc.TotalArticulos = (PHP.Core.PhpReference)value;
	}
}


/// <summary>
/// Inherits all fields, methods and XML mapping from traspasoDtoPHP. Its Campos override changes
/// which base fields base.loadXmlVS handles.
/// </summary>
[Serializable]
[ImplementsType]
public class traspasoDtoPHPFiltro: 
	traspasoDtoPHP {
	/// <summary>
	/// Replaces ClassTypeDesc as this object's typeDesc. Field accesses inside the inherited
	/// methods still pass ClassTypeDesc.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)] public static readonly PHP.Core.Reflection.PhpTypeDesc FilterTypeDesc = PHP.Core.Reflection.PhpTypeDesc.Create(typeof(traspasoDtoPHPFiltro).TypeHandle);
	[EditorBrowsable(EditorBrowsableState.Never)] public static void __InitializeStaticFields(ScriptContext context)
	{
	}
	[EditorBrowsable(EditorBrowsableState.Never)] public traspasoDtoPHPFiltro(ScriptContext context, bool newInstance): base(context, newInstance)
	{
		// By this point, the base constructor has skipped its own assignment because GetType() is
		// traspasoDtoPHPFiltro, so this is the only typeDesc assignment.
		if ((object)GetType() == (object)typeof(traspasoDtoPHPFiltro)) typeDesc = FilterTypeDesc;
		// This calls the filter's own empty InitFields; the inherited fields were already created
		// by traspasoDtoPHP's InitFields during base construction.
		InitFields(context);
		__InitializeStaticFields(context);
	}
	[EditorBrowsable(EditorBrowsableState.Never)] public traspasoDtoPHPFiltro(ScriptContext context, PHP.Core.Reflection.DTypeDesc caller): this(context, true)
	{
		// Uses the inherited __construct wrapper, which, like the base constructor, removes a
		// frame from context.Stack.
		traspasoDtoPHP.__construct(this, context.Stack);
	}
	protected traspasoDtoPHPFiltro(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
	{
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}
	private void InitFields(ScriptContext context)
	{
	}
	/// <summary>The client's filter: the document base fields and the date range.</summary>
	protected override string[] Campos { get { return movimientoDtoPHP.CamposBaseFiltro; } }
	/// <summary>
	/// Registers nothing of its own; the filter adds no methods or properties.
	/// </summary>
	private static void __PopulateTypeDesc(PHP.Core.Reflection.PhpTypeDesc type)
	{
	}
}
