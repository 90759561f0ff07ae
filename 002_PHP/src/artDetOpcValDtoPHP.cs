/*
 * Holds two integer-like links, IdArticuloDet and IdArtOpcValor, as a PHP-visible data object and
 * moves them to and from another object passed in. Each PHP-callable method is a static wrapper
 * paired with an instance overload. The wrapper pulls its arguments off the PhpStack and drops the
 * frame, and the overload holds the logic. loadXmlVS fills both fields from its argument and turns
 * a value whose string form is empty into null. toXmlVS writes back only the fields that are not
 * PHP-empty, as integers. All field and property operations here resolve against DtoTypeDesc,
 * built once in the static constructor.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Library;
using PHP.Library.Data;
using PHP.Library.Xml;
using PHP.Library.Globalization;
using PHP.Library.Resources;		
using PHP.Library.Strings;		
using PHP.Library.Session;		
using PHP.Library.Math;
using PHP.Library.Variables;
using DOMDocument = System.Xml.XmlDocument;
using DOMNode = System.Xml.XmlNode;
using DOMNodeList = System.Xml.XmlNodeList;
using DOMText = System.Xml.XmlText;
using DOMAttr = System.Xml.XmlAttribute;

/// <summary>
/// Both fields are held as PhpReference objects and are read or replaced through the Read and Write
/// accessors registered in __PopulateTypeDesc.
/// </summary>
[Serializable()]
[ImplementsType()]
public class artDetOpcValDtoPHP : objetoDtoPHP {
	/// <summary>
	/// Starts as its own empty PhpSmartReference from InitializeFields; loadXmlVS later stores
	/// either null or an integer in it.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference IdArticuloDet;
	/// <summary>
	/// Filled the same way as IdArticuloDet, from its own pair of call sites in loadXmlVS.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference IdArtOpcValor;
	/// <summary>
	/// Shared by all instances. It is passed to every field and property operation here, and the
	/// constructor sets it as typeDesc only when the runtime type is exactly this class.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc DtoTypeDesc;

	#region __construct
	/// <summary>
	/// Runtime entry point: records the callee name, takes the context before RemoveFrame pops the
	/// frame, then calls the instance overload. The other static wrappers follow the same steps.
	/// </summary>
	[SpecialName]
	public static object __construct(object instance, PhpStack stack) {
		stack.CalleeName = "__construct";
		artDetOpcValDtoPHP call = (artDetOpcValDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return call.__construct(context);
	}

	/// <summary>
	/// Does nothing, because both fields already get their references in InitializeFields during
	/// CLR construction.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object __construct(ScriptContext context) {
		return null;
	}
	#endregion __construct  
	#region getId
	[SpecialName]
	public static object getId(object instance, PhpStack stack) {
		stack.CalleeName = "getId";
		artDetOpcValDtoPHP call = (artDetOpcValDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return call.getId(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getId(ScriptContext context) {
		// The Id comes from the shared call site with this as its target, not from a field
		// declared in this class, so the result is whatever that site yields.
		return ArtDetOpcValSites.DtoIdSite.Target.Invoke(ArtDetOpcValSites.DtoIdSite, this);
	}
	#endregion getId  
	#region setId
	[SpecialName]
	public static object setId(object instance, PhpStack stack) {
		stack.CalleeName = "setId";
		artDetOpcValDtoPHP call = (artDetOpcValDtoPHP)instance;
		ScriptContext context = stack.Context;
		// PeekValue(1) reads the first argument, and it has to happen before RemoveFrame discards
		// the frame.
		object Id = stack.PeekValue(1);
		stack.RemoveFrame();
		return call.setId(context, Id);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object setId(ScriptContext context, object id) {
		id = PhpVariable.Copy(id , CopyReason.PassedByCopy); 
		// Id is written by name through SetObjectProperty, so it goes through the runtime's
		// property lookup rather than a field declared here.
		Operators.SetObjectProperty((DObject)this, "Id", PhpVariable.Copy(id, CopyReason.Assigned), DtoTypeDesc);
		return null;
	}
	#endregion setId  
	#region getNodoLista
	[SpecialName]
	public static object getNodoLista(object instance, PhpStack stack) {
		stack.CalleeName = "getNodoLista";
		artDetOpcValDtoPHP call = (artDetOpcValDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return call.getNodoLista(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getNodoLista(ScriptContext context) {
		// Constant string; getNodoObjeto returns the class name in the same fixed way.
		return "ArrayOfArtDetOpcValDtoPHP";
	}
	#endregion getNodoLista  
	#region getNodoObjeto
	[SpecialName]
	public static object getNodoObjeto(object instance, PhpStack stack) {
		stack.CalleeName = "getNodoObjeto";
		artDetOpcValDtoPHP call = (artDetOpcValDtoPHP)instance;
		ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return call.getNodoObjeto(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getNodoObjeto(ScriptContext context) {
		return "artDetOpcValDtoPHP";
	}
	#endregion getNodoObjeto  
	#region loadXmlVS
	[SpecialName]
	public static object loadXmlVS(object instance, PhpStack stack) {
		stack.CalleeName = "loadXmlVS";
		artDetOpcValDtoPHP call = (artDetOpcValDtoPHP)instance;
		ScriptContext context = stack.Context;
		// The single argument is taken from the stack before the frame is removed, as in setId.
		object xml = stack.PeekValue(1);
		stack.RemoveFrame();
		return call.loadXmlVS(context, xml);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object loadXmlVS(ScriptContext context, object xml) {
		xml = PhpVariable.Copy(xml , CopyReason.PassedByCopy); 
		// Each field is read twice through separate sites: first as a string compared with ""
		// under PHP loose equality, then again converted to an integer. For example, a read of ""
		// gives null, "42" gives 42, and "abc" gives 0, since PHP integer conversion of a
		// non-numeric string is 0.
		object idArticuloDet = PhpComparer.CompareEq((object)PHP.Core.Convert.ObjectToString(ArtDetOpcValSites.DtoIdArticuloDetSite.Target.Invoke(ArtDetOpcValSites.DtoIdArticuloDetSite, xml)), "") ? null : (object)PHP.Core.Convert.ObjectToInteger(ArtDetOpcValSites.DtoIdArticuloDetSecondSite.Target.Invoke(ArtDetOpcValSites.DtoIdArticuloDetSecondSite, xml));
		// The write always happens, so a null result replaces whatever IdArticuloDet held before
		// the call.
		Operators.SetObjectFieldDirect(idArticuloDet, (DObject)this, this.IdArticuloDet, "IdArticuloDet", DtoTypeDesc);
		// Same two-read pattern for IdArtOpcValor, using its own pair of sites.
		object idArtOpcValor = PhpComparer.CompareEq((object)PHP.Core.Convert.ObjectToString(ArtDetOpcValSites.DtoIdArtOpcValorSite.Target.Invoke(ArtDetOpcValSites.DtoIdArtOpcValorSite, xml)), "") ? null : (object)PHP.Core.Convert.ObjectToInteger(ArtDetOpcValSites.DtoIdArtOpcValorSecondSite.Target.Invoke(ArtDetOpcValSites.DtoIdArtOpcValorSecondSite, xml));
		Operators.SetObjectFieldDirect(idArtOpcValor, (DObject)this, this.IdArtOpcValor, "IdArtOpcValor", DtoTypeDesc);
		return null;
 
	}
	#endregion loadXmlVS  
	#region toXmlVS
	[SpecialName]
	public static object toXmlVS(object instance, PhpStack stack) {
		stack.CalleeName = "toXmlVS";
		artDetOpcValDtoPHP call = (artDetOpcValDtoPHP)instance;
		ScriptContext context = stack.Context;
		object xmlVS = stack.PeekValue(1);
		stack.RemoveFrame();
		return call.toXmlVS(context, xmlVS);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object toXmlVS(ScriptContext context, object xmlVS) {
		xmlVS = PhpVariable.Copy(xmlVS , CopyReason.PassedByCopy); 
		// A field is copied only if it is not PHP-empty, so null, 0, "0", "" and false are skipped
		// and an id of 0 never reaches xmlVS. For example, IdArticuloDet holding "15" is written
		// as the integer 15.
		if (!PhpVariable.IsEmpty((object)Operators.GetObjectFieldDirect((DObject)this, this.IdArticuloDet, "IdArticuloDet", DtoTypeDesc, true))) Operators.SetProperty(PHP.Core.Convert.ObjectToInteger((object)Operators.GetObjectFieldDirect((DObject)this, this.IdArticuloDet, "IdArticuloDet", DtoTypeDesc, false)), ref xmlVS, "IdArticuloDet", DtoTypeDesc, context);
		if (!PhpVariable.IsEmpty((object)Operators.GetObjectFieldDirect((DObject)this, this.IdArtOpcValor, "IdArtOpcValor", DtoTypeDesc, true))) Operators.SetProperty(PHP.Core.Convert.ObjectToInteger((object)Operators.GetObjectFieldDirect((DObject)this, this.IdArtOpcValor, "IdArtOpcValor", DtoTypeDesc, false)), ref xmlVS, "IdArtOpcValor", DtoTypeDesc, context);
		// Returns the xmlVS variable that received the property writes.
		return xmlVS;
 
	}
	#endregion toXmlVS  

	static artDetOpcValDtoPHP() {
		// Builds the descriptor from this class's own type handle, once per process, before any
		// instance exists.
		DtoTypeDesc = PhpTypeDesc.Create(typeof(artDetOpcValDtoPHP).TypeHandle);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext context) {
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public artDetOpcValDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) {
		// The exact-type check lets a subclass keep the descriptor its own constructor sets.
		// Fields are then created before the static initializer runs.
		if (GetType() == typeof(artDetOpcValDtoPHP)) typeDesc = DtoTypeDesc;
		InitializeFields(context);
		__InitializeStaticFields(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public artDetOpcValDtoPHP(ScriptContext context, DTypeDesc caller) : this(context, true) {
		// Chains to the constructor above, then runs the PHP-level __construct through its stack
		// wrapper.
		__construct(this, context.Stack);
	}

	/// <summary>
	/// Deserialization path: it leaves state restoration to the base and calls only the static
	/// initializer, not InitializeFields.
	/// </summary>
	protected artDetOpcValDtoPHP(SerializationInfo info, StreamingContext streamingContext) : base(info, streamingContext) {
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}

	private void InitializeFields(ScriptContext context) {
		// Each field gets a separate reference, so the two values are never aliased to each other.
		IdArticuloDet = new PhpSmartReference();
		IdArtOpcValor = new PhpSmartReference();
	}

	/// <summary>
	/// Registers the seven methods and two properties with the runtime; PHP code reaches the static
	/// wrappers and accessors in this class by these names.
	/// </summary>
	private static void __PopulateTypeDesc(PhpTypeDesc typeDesc) {
		typeDesc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
		typeDesc.AddMethod("getId", PhpMemberAttributes.Public, new RoutineDelegate(getId));
		typeDesc.AddMethod("setId", PhpMemberAttributes.Public, new RoutineDelegate(setId));
		typeDesc.AddMethod("getNodoLista", PhpMemberAttributes.Public, new RoutineDelegate(getNodoLista));
		typeDesc.AddMethod("getNodoObjeto", PhpMemberAttributes.Public, new RoutineDelegate(getNodoObjeto));
		typeDesc.AddMethod("loadXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(loadXmlVS));
		typeDesc.AddMethod("toXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(toXmlVS));
		typeDesc.AddProperty("IdArticuloDet", PhpMemberAttributes.Public, new GetterDelegate(ReadIdArticuloDet), new SetterDelegate(WriteIdArticuloDet));
		typeDesc.AddProperty("IdArtOpcValor", PhpMemberAttributes.Public, new GetterDelegate(ReadIdArtOpcValor), new SetterDelegate(WriteIdArtOpcValor));
	}

	internal static object ReadIdArticuloDet(object instance) {
		// Returns the PhpReference itself, not the value inside it.
		return ((artDetOpcValDtoPHP)instance).IdArticuloDet;
	}

	/// <summary>
	/// The cast throws InvalidCastException for a non-null value that is not a PhpReference.
	/// </summary>
	internal static void WriteIdArticuloDet(object instance, object value) {
		((artDetOpcValDtoPHP)instance).IdArticuloDet = (PhpReference)value;
	}

	internal static object ReadIdArtOpcValor(object instance) {
		// Returns the reference object, as ReadIdArticuloDet does.
		return ((artDetOpcValDtoPHP)instance).IdArtOpcValor;
	}

	/// <summary>
	/// Same cast rule as WriteIdArticuloDet.
	/// </summary>
	internal static void WriteIdArtOpcValor(object instance, object value) {
		((artDetOpcValDtoPHP)instance).IdArtOpcValor = (PhpReference)value;
	}
}
