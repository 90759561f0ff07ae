/*
 * Holds a category record as four PHP-visible fields, Id, Descripcion, Activo and IdDepende, each
 * kept in its own PhpReference cell that PHP code reaches through registered properties and
 * methods. loadXmlVS fills all four from an incoming object, converting Id and IdDepende to
 * integers, Descripcion to a string and Activo through Module.boolFromVs. toXmlVS goes the other
 * way: it writes only the non-empty fields onto a target object and then hands that object to the
 * base class. Each PHP-callable method has a static twin that takes its arguments off the
 * PhpStack, removes the frame and calls the instance method. InitFields must create the cells
 * before any accessor runs.
 */
using System;
using System.Collections;
using System.ComponentModel;
using PHP.Core;
using PHP.Core.Reflection;

/// <summary>
/// Serializable pairs with the protected SerializationInfo constructor below, which is the path
/// taken when an instance is deserialized.
/// </summary>
[Serializable]
[ImplementsType()]
public class categoriaDtoPHP : objetoDtoPHP
{
	#region PHP Class Members
	
	/// <summary>
	/// The four fields are public for the property delegates but hidden from editors. Each holds a
	/// reference cell rather than a bare value, so reads and writes go through
	/// Operators.GetObjectFieldDirect and SetObjectFieldDirect with the field's PHP name.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Id;

	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Descripcion;

	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference Activo;

	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference IdDepende;

	#endregion

	#region Constructors

	/// <summary>
	/// The C# static constructor runs before the first instance is created or any static member is
	/// used, so ClassTypeDesc is set before any constructor or accessor below passes it.
	/// </summary>
	static categoriaDtoPHP()
	{
		ClassTypeDesc = PhpTypeDesc.Create(typeof(categoriaDtoPHP).TypeHandle);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext context)
	{
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public categoriaDtoPHP(ScriptContext/*!*/ context, bool newInstance) 
		: base(context, newInstance)
	{

		// Only an exact categoriaDtoPHP takes ClassTypeDesc here. A subclass leaves typeDesc to
		// whatever the base and its own constructor set, so it is not reported as this type.
		if (GetType() == typeof(categoriaDtoPHP)) typeDesc = ClassTypeDesc;
		// Cells must exist before anything reads them. Without this call Id and the others stay
		// null, and every getter, setter and Operators call below would receive a null reference.
		InitFields(context);
		__InitializeStaticFields(context);

	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public categoriaDtoPHP(ScriptContext context, DTypeDesc caller) 
		: this(context, true)
	{
		// Runs the PHP constructor through its static stack wrapper. For this class __construct
		// returns null and touches no field, so the call changes nothing beyond the stack work the
		// wrapper does.
		__construct(this, context.Stack); // implicit call

	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	protected categoriaDtoPHP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context)
	{
		// InitFields is not called on this path. Static setup uses ScriptContext.CurrentContext
		// because deserialization supplies no context.
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}


	/// <summary>
	/// Each instance gets its own fresh PhpSmartReference per field, so two instances never share a
	/// cell.
	/// </summary>
	private void InitFields(ScriptContext/*!*/ context)
	{
		this.Id = new PhpSmartReference();
		this.Descripcion = new PhpSmartReference();
		this.Activo = new PhpSmartReference();
		this.IdDepende = new PhpSmartReference();
	}

	#endregion
	#region Type Declaration

	/// <summary>
	/// Registers seven methods and four properties under the names PHP code uses. Each method name
	/// is paired with its static stack wrapper, and each property with the static getter and setter
	/// below.
	/// </summary>
	private static void __PopulateTypeDesc(PhpTypeDesc/*!*/ type)	
	{
		type.AddMethod("__construct", PhpMemberAttributes.Public | PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));		
		type.AddMethod("getId", PhpMemberAttributes.Public, new RoutineDelegate(getId));		
		type.AddMethod("setId", PhpMemberAttributes.Public, new RoutineDelegate(setId));		
		type.AddMethod("getNodoLista", PhpMemberAttributes.Public, new RoutineDelegate(getNodoLista));		
		type.AddMethod("getNodoObjeto", PhpMemberAttributes.Public, new RoutineDelegate(getNodoObjeto));		
		type.AddMethod("loadXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(loadXmlVS));		
		type.AddMethod("toXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(toXmlVS));		
		type.AddProperty("Id", PhpMemberAttributes.Public, new GetterDelegate(GetIdProperty), new SetterDelegate(SetIdProperty));
		type.AddProperty("Descripcion", PhpMemberAttributes.Public, new GetterDelegate(GetDescripcionProperty), new SetterDelegate(SetDescripcionProperty));
		type.AddProperty("Activo", PhpMemberAttributes.Public, new GetterDelegate(GetActivoProperty), new SetterDelegate(SetActivoProperty));
		type.AddProperty("IdDepende", PhpMemberAttributes.Public, new GetterDelegate(GetIdDependeProperty), new SetterDelegate(SetIdDependeProperty));
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc ClassTypeDesc;


	#endregion
		
	#region Properties

	internal static object GetIdProperty(object instance)
	{
		return ((categoriaDtoPHP)instance).Id;
	}

	/// <summary>
	/// Assigns a new cell instead of changing the old cell's contents, so code still holding the
	/// previous PhpReference no longer sees the field. A value that is not a PhpReference throws
	/// InvalidCastException. The three setters below behave the same way.
	/// </summary>
	internal static void SetIdProperty(object instance, object value)
	{
		((categoriaDtoPHP)instance).Id = (PhpReference)value;
	}

	internal static object GetDescripcionProperty(object instance)
	{
		return ((categoriaDtoPHP)instance).Descripcion;
	}

	internal static void SetDescripcionProperty(object instance, object value)
	{
		((categoriaDtoPHP)instance).Descripcion = (PhpReference)value;
	}

	internal static object GetActivoProperty(object instance)
	{
		return ((categoriaDtoPHP)instance).Activo;
	}

	internal static void SetActivoProperty(object instance, object value)
	{
		((categoriaDtoPHP)instance).Activo = (PhpReference)value;
	}

	internal static object GetIdDependeProperty(object instance)
	{
		return ((categoriaDtoPHP)instance).IdDepende;
	}

	internal static void SetIdDependeProperty(object instance, object value)
	{
		((categoriaDtoPHP)instance).IdDepende = (PhpReference)value;
	}

	#endregion	

	#region Methods

		#region __construct
		[EditorBrowsable(EditorBrowsableState.Never)] 
		public override object __construct(ScriptContext/*!*/ context)
		{
		
			return null;

		}


	/// <summary>
	/// Every stack wrapper follows one order: record the callee name, take the context and any
	/// arguments, then remove the frame. Arguments are peeked while the frame that holds them is
	/// still on the stack.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static object __construct(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "__construct";
		var @this = (categoriaDtoPHP)instance;
		var context = stack.Context;
		stack.RemoveFrame();

		return @this.__construct(context);
	}
		#endregion
		#region getId
		[EditorBrowsable(EditorBrowsableState.Never)] 
		public override object getId(ScriptContext/*!*/ context)
		{
		
			return Operators.GetObjectFieldDirect(this, Id, "Id", ClassTypeDesc, false);

		}


	[EditorBrowsable(EditorBrowsableState.Never)]
	public static object getId(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getId";
		var @this = (categoriaDtoPHP)instance;
		var context = stack.Context;
		stack.RemoveFrame();

		return @this.getId(context);
	}
		#endregion
		#region setId
		[EditorBrowsable(EditorBrowsableState.Never)] 
		public override object setId(ScriptContext/*!*/ context, object id)
		{
			// The argument is copied twice, PassedByCopy on entry and Assigned when stored. This
			// mirrors a PHP by-value parameter that is then assigned to $this->Id.
			id = PhpVariable.Copy(id, CopyReason.PassedByCopy);
				Operators.SetObjectFieldDirect(PhpVariable.Copy(id, CopyReason.Assigned), this, Id, "Id", ClassTypeDesc);
			return null;

		}


	[EditorBrowsable(EditorBrowsableState.Never)]
	public static object setId(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "setId";
		var @this = (categoriaDtoPHP)instance;
		var context = stack.Context;
			var id = stack.PeekValue(1);
		stack.RemoveFrame();

		return @this.setId(context, id);
	}
		#endregion
		#region getNodoLista
		[EditorBrowsable(EditorBrowsableState.Never)] 
		public override object getNodoLista(ScriptContext/*!*/ context)
		{
		
			// A fixed name for a list of these objects. It does not depend on any field, so every
			// instance returns the same string.
			return "ArrayOfCategoriaDtoPHP"; 

		}


	[EditorBrowsable(EditorBrowsableState.Never)]
	public static object getNodoLista(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getNodoLista";
		var @this = (categoriaDtoPHP)instance;
		var context = stack.Context;
		stack.RemoveFrame();

		return @this.getNodoLista(context);
	}
		#endregion
		#region getNodoObjeto
		[EditorBrowsable(EditorBrowsableState.Never)] 
		public override object getNodoObjeto(ScriptContext/*!*/ context)
		{
		
			// A fixed literal equal to the class name. Renaming the class would not change it.
			return "categoriaDtoPHP"; 

		}


	[EditorBrowsable(EditorBrowsableState.Never)]
	public static object getNodoObjeto(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getNodoObjeto";
		var @this = (categoriaDtoPHP)instance;
		var context = stack.Context;
		stack.RemoveFrame();

		return @this.getNodoObjeto(context);
	}
		#endregion
		#region loadXmlVS
		[EditorBrowsable(EditorBrowsableState.Never)] 
		public override object loadXmlVS(ScriptContext/*!*/ context, object xml)
		{
			// Every field is overwritten on each call, so one load fully replaces earlier values.
			// Each value is read from xml through its own CategoriaDtoBindings getter.
			xml = PhpVariable.Copy(xml, CopyReason.PassedByCopy);
			
				// Id and IdDepende pass through PHP integer conversion before the int cast, so a
				// source value of the string "12" is stored as the integer 12.
				Operators.SetObjectFieldDirect((int)PHP.Core.Convert.ObjectToInteger(CategoriaDtoBindings.IdGet.Target(CategoriaDtoBindings.IdGet, xml)), this, Id, "Id", ClassTypeDesc);
				Operators.SetObjectFieldDirect((string)PHP.Core.Convert.ObjectToString(CategoriaDtoBindings.DescripcionGet.Target(CategoriaDtoBindings.DescripcionGet, xml)), this, Descripcion, "Descripcion", ClassTypeDesc);
				// Activo is the only field that goes through Module.boolFromVs and a
				// ReturnedByCopy copy instead of a plain PHP conversion.
				Operators.SetObjectFieldDirect(PhpVariable.Copy(Module.boolFromVs(context, CategoriaDtoBindings.ActivoGet.Target(CategoriaDtoBindings.ActivoGet, xml)), CopyReason.ReturnedByCopy), this, Activo, "Activo", ClassTypeDesc);
				Operators.SetObjectFieldDirect((int)PHP.Core.Convert.ObjectToInteger(CategoriaDtoBindings.IdDependeGet.Target(CategoriaDtoBindings.IdDependeGet, xml)), this, IdDepende, "IdDepende", ClassTypeDesc);
			return null;

		}


	[EditorBrowsable(EditorBrowsableState.Never)]
	public static object loadXmlVS(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "loadXmlVS";
		var @this = (categoriaDtoPHP)instance;
		var context = stack.Context;
			var xml = stack.PeekValue(1);
		stack.RemoveFrame();

		return @this.loadXmlVS(context, xml);
	}
		#endregion
		/// <summary>The client's field the first version lacks: the parent category's name, as categoriaDao gives it.</summary>
		protected override string[] Campos { get { return new[] { "Depende:CADENA" }; } }

		#region toXmlVS
		[EditorBrowsable(EditorBrowsableState.Never)] 
		public override object toXmlVS(ScriptContext/*!*/ context, object xmlVS)
		{
			xmlVS = PhpVariable.Copy(xmlVS, CopyReason.PassedByCopy);
			
				// A field is written onto xmlVS only when PHP's empty test fails for it. With Id
				// 0, Descripcion "" and Activo false, none of the three is written. An IdDepende
				// of 5 is written as the integer 5.
				if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Id, "Id", ClassTypeDesc, true))) Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, Id, "Id", ClassTypeDesc, false)), ref xmlVS, "Id", ClassTypeDesc, context);
				if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Descripcion, "Descripcion", ClassTypeDesc, true))) Operators.SetProperty(PHP.Core.Convert.ObjectToString(Operators.GetObjectFieldDirect(this, Descripcion, "Descripcion", ClassTypeDesc, false)), ref xmlVS, "Descripcion", ClassTypeDesc, context);
				if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, Activo, "Activo", ClassTypeDesc, true))) Operators.SetProperty(PhpVariable.Copy(Module.boolToVs(context, Operators.GetObjectFieldDirect(this, Activo, "Activo", ClassTypeDesc, false)), CopyReason.ReturnedByCopy), ref xmlVS, "Activo", ClassTypeDesc, context);
				if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, IdDepende, "IdDepende", ClassTypeDesc, true))) Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, IdDepende, "IdDepende", ClassTypeDesc, false)), ref xmlVS, "IdDepende", ClassTypeDesc, context);
				// The base runs after this class's fields are set, and its return value is
				// dropped. Its work reaches the caller only through changes it makes to the xmlVS
				// object itself.
				base.toXmlVS(context, xmlVS);
			return xmlVS;

		}


	[EditorBrowsable(EditorBrowsableState.Never)]
	public static object toXmlVS(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "toXmlVS";
		var @this = (categoriaDtoPHP)instance;
		var context = stack.Context;
			var xmlVS = stack.PeekValue(1);
		stack.RemoveFrame();

		return @this.toXmlVS(context, xmlVS);
	}
		#endregion
	#endregion
}
