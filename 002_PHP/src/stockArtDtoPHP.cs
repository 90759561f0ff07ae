/*
 * Defines a PHP-visible class that holds eight stock-related values as PHP references and can fill
 * them from a source object or copy them onto a target object. PHP callers reach each method
 * through a static wrapper that takes the instance, context and any argument off the PhpStack and
 * forwards them to the instance overload. loadXmlVS stores null for a blank input and an integer
 * otherwise, while toXmlVS copies only non-empty fields, as integers. The constructor must run
 * InitPhpFields before any accessor is used, because until then every field is a null C#
 * reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using PHP.Core;
using PHP.Library;
using PHP.Library.Data;
using PHP.Core.Reflection;
using Convert = PHP.Core.Convert;


/// <summary>
/// Extends objetoDtoPHP and overrides its members with versions for these eight fields. The
/// PhpReference fields below are what the PHP properties of the same names read and write through
/// the accessors registered in __PopulateTypeDesc.
/// </summary>
[Serializable]
[ImplementsType]
public class stockArtDtoPHP : objetoDtoPHP
{
    /*
     * Fields
     */
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PhpReference Id;
    /// <summary>
    /// Like Id above, each field gets its own new PhpSmartReference in InitPhpFields. Until that
    /// runs, the field is the C# default of null.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PhpReference IdProducto;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PhpReference IdCombinacion;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PhpReference IdTienda;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PhpReference IdTiendaGrupo;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PhpReference Cantidad;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PhpReference StockAlm;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PhpReference FueraStock;
    /*
     * Statics
     */
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc ClassDesc;


    /*
     * Methods
     */

   	[SpecialName]
   	public static object __construct(object instance, PhpStack stack)
    {
		// Every static wrapper follows the same order: name the callee, cast the instance, capture
		// the context, read any argument, then remove the frame and forward. The cast throws
		// InvalidCastException when the instance is not a stockArtDtoPHP.
		stack.CalleeName = "__construct";
		stockArtDtoPHP obj = (stockArtDtoPHP)instance;
       	ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return obj.__construct(context);
	}

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object __construct(ScriptContext __context)
    {
        // No setup is done here because the constructor has already created the field references,
        // and the PHP caller receives null.
        return null;
    }

   	[SpecialName]
   	public static object getId(object instance, PhpStack stack)
    {
		stack.CalleeName = "getId";
		stockArtDtoPHP obj = (stockArtDtoPHP)instance;
       	ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return obj.getId(context);
	}

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object getId(ScriptContext __context)
    {
        // Reads through the PHP field accessor with ClassDesc as the type context rather than
        // dereferencing Id directly.
        return Operators.GetObjectFieldDirect(this, this.Id, "Id", stockArtDtoPHP.ClassDesc, false);
    }

   	[SpecialName]
   	public static object setId(object instance, PhpStack stack)
    {
		stack.CalleeName = "setId";
		stockArtDtoPHP obj = (stockArtDtoPHP)instance;
       	ScriptContext context = stack.Context;
		// The argument at stack position 1 is read before RemoveFrame, so it is taken while the
		// frame is still in place.
		object __p_id = stack.PeekValue(1);
		stack.RemoveFrame();
		return obj.setId(context, __p_id);
	}

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object setId(ScriptContext __context, object id)
    {
        // The argument passes through PhpVariable.Copy twice: once with the Assigned reason for
        // the parameter and again with Unknown as it is stored into Id. The PHP caller always
        // receives null.
        id = PhpVariable.Copy(id, CopyReason.Assigned);
        Operators.SetObjectFieldDirect(PhpVariable.Copy(id, CopyReason.Unknown), this, this.Id, "Id", stockArtDtoPHP.ClassDesc);
        return null;
    }

   	[SpecialName]
   	public static object getNodoLista(object instance, PhpStack stack)
    {
		stack.CalleeName = "getNodoLista";
		stockArtDtoPHP obj = (stockArtDtoPHP)instance;
       	ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return obj.getNodoLista(context);
	}

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object getNodoLista(ScriptContext __context)
    {
        // A fixed list node name. getNodoObjeto below pairs it with the matching fixed item name,
        // and neither depends on instance state.
        return "ArrayOfStockArtDtoPHP";
    }

   	[SpecialName]
   	public static object getNodoObjeto(object instance, PhpStack stack)
    {
		stack.CalleeName = "getNodoObjeto";
		stockArtDtoPHP obj = (stockArtDtoPHP)instance;
       	ScriptContext context = stack.Context;
		stack.RemoveFrame();
		return obj.getNodoObjeto(context);
	}

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object getNodoObjeto(ScriptContext __context)
    {
        return "stockArtDtoPHP";
    }

   	[SpecialName]
   	public static object loadXmlVS(object instance, PhpStack stack)
    {
		stack.CalleeName = "loadXmlVS";
		stockArtDtoPHP obj = (stockArtDtoPHP)instance;
       	ScriptContext context = stack.Context;
		// The source object is the only argument, read from stack position 1 before the frame is
		// removed.
		object __p_xml = stack.PeekValue(1);
		stack.RemoveFrame();
		return obj.loadXmlVS(context, __p_xml);
	}

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object loadXmlVS(ScriptContext __context, object xml)
    {
        xml = PhpVariable.Copy(xml, CopyReason.Assigned);
        // Each field is set with the same pattern. The value from the field's Read call site is
        // turned into a string and compared with "" using PHP equality. If they are equal, the
        // field becomes null; otherwise the value from the matching ReadAlt call site is converted
        // to an integer and stored. For example, a value whose string form is "15" stores 15,
        // while a blank value stores null rather than 0.
        Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(StockArtDtoCallSites.IdRead.Target(StockArtDtoCallSites.IdRead, xml)), "") ? null : (object)Convert.ObjectToInteger(StockArtDtoCallSites.IdReadAlt.Target(StockArtDtoCallSites.IdReadAlt, xml)), this, this.Id, "Id", stockArtDtoPHP.ClassDesc);
        // IdProducto uses its own Read/ReadAlt call-site pair, and the blank test and the
        // conversion are done independently for each field.
        Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(StockArtDtoCallSites.IdProductoRead.Target(StockArtDtoCallSites.IdProductoRead, xml)), "") ? null : (object)Convert.ObjectToInteger(StockArtDtoCallSites.IdProductoReadAlt.Target(StockArtDtoCallSites.IdProductoReadAlt, xml)), this, this.IdProducto, "IdProducto", stockArtDtoPHP.ClassDesc);
        Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(StockArtDtoCallSites.IdCombinacionRead.Target(StockArtDtoCallSites.IdCombinacionRead, xml)), "") ? null : (object)Convert.ObjectToInteger(StockArtDtoCallSites.IdCombinacionReadAlt.Target(StockArtDtoCallSites.IdCombinacionReadAlt, xml)), this, this.IdCombinacion, "IdCombinacion", stockArtDtoPHP.ClassDesc);
        Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(StockArtDtoCallSites.IdTiendaRead.Target(StockArtDtoCallSites.IdTiendaRead, xml)), "") ? null : (object)Convert.ObjectToInteger(StockArtDtoCallSites.IdTiendaReadAlt.Target(StockArtDtoCallSites.IdTiendaReadAlt, xml)), this, this.IdTienda, "IdTienda", stockArtDtoPHP.ClassDesc);
        Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(StockArtDtoCallSites.IdTiendaGrupoRead.Target(StockArtDtoCallSites.IdTiendaGrupoRead, xml)), "") ? null : (object)Convert.ObjectToInteger(StockArtDtoCallSites.IdTiendaGrupoReadAlt.Target(StockArtDtoCallSites.IdTiendaGrupoReadAlt, xml)), this, this.IdTiendaGrupo, "IdTiendaGrupo", stockArtDtoPHP.ClassDesc);
        // Cantidad follows the same rule, so a blank quantity becomes null and not 0.
        Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(StockArtDtoCallSites.CantidadRead.Target(StockArtDtoCallSites.CantidadRead, xml)), "") ? null : (object)Convert.ObjectToInteger(StockArtDtoCallSites.CantidadReadAlt.Target(StockArtDtoCallSites.CantidadReadAlt, xml)), this, this.Cantidad, "Cantidad", stockArtDtoPHP.ClassDesc);
        Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(StockArtDtoCallSites.StockAlmRead.Target(StockArtDtoCallSites.StockAlmRead, xml)), "") ? null : (object)Convert.ObjectToInteger(StockArtDtoCallSites.StockAlmReadAlt.Target(StockArtDtoCallSites.StockAlmReadAlt, xml)), this, this.StockAlm, "StockAlm", stockArtDtoPHP.ClassDesc);
        // FueraStock is converted to an integer like every other field.
        Operators.SetObjectFieldDirect(PhpComparer.CompareEq(Convert.ObjectToString(StockArtDtoCallSites.FueraStockRead.Target(StockArtDtoCallSites.FueraStockRead, xml)), "") ? null : (object)Convert.ObjectToInteger(StockArtDtoCallSites.FueraStockReadAlt.Target(StockArtDtoCallSites.FueraStockReadAlt, xml)), this, this.FueraStock, "FueraStock", stockArtDtoPHP.ClassDesc);
        // The caller receives null; the only result is the updated fields on this instance.
        return null;
    }

   	[SpecialName]
   	public static object toXmlVS(object instance, PhpStack stack)
    {
		stack.CalleeName = "toXmlVS";
		stockArtDtoPHP obj = (stockArtDtoPHP)instance;
       	ScriptContext context = stack.Context;
		// The target object is read from stack position 1 before RemoveFrame and is handed to the
		// instance method.
		object __p_xmlVS = stack.PeekValue(1);
		stack.RemoveFrame();
		return obj.toXmlVS(context, __p_xmlVS);
	}

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override object toXmlVS(ScriptContext __context, object xmlVS)
    {
        xmlVS = PhpVariable.Copy(xmlVS, CopyReason.Assigned);
        // Fields are copied in declaration order, and each is guarded by PhpVariable.IsEmpty.
        // Under PHP emptiness rules a null or 0 field is skipped, so a Cantidad of 0 adds no
        // Cantidad member to the target. The guard reads with its final argument true, and the
        // copy reads the field again with false.
        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.Id, "Id", stockArtDtoPHP.ClassDesc, true)))
        {
            // Values pass through Convert.ObjectToInteger before SetProperty, so the target always
            // receives integers; for example, a field holding "8" is written as 8.
            Operators.SetProperty(Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, this.Id, "Id", stockArtDtoPHP.ClassDesc, false)), ref xmlVS, "Id", stockArtDtoPHP.ClassDesc, __context);
        }
        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.IdProducto, "IdProducto", stockArtDtoPHP.ClassDesc, true)))
        {
            Operators.SetProperty(Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, this.IdProducto, "IdProducto", stockArtDtoPHP.ClassDesc, false)), ref xmlVS, "IdProducto", stockArtDtoPHP.ClassDesc, __context);
        }
        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.IdCombinacion, "IdCombinacion", stockArtDtoPHP.ClassDesc, true)))
        {
            Operators.SetProperty(Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, this.IdCombinacion, "IdCombinacion", stockArtDtoPHP.ClassDesc, false)), ref xmlVS, "IdCombinacion", stockArtDtoPHP.ClassDesc, __context);
        }
        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.IdTienda, "IdTienda", stockArtDtoPHP.ClassDesc, true)))
        {
            Operators.SetProperty(Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, this.IdTienda, "IdTienda", stockArtDtoPHP.ClassDesc, false)), ref xmlVS, "IdTienda", stockArtDtoPHP.ClassDesc, __context);
        }
        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.IdTiendaGrupo, "IdTiendaGrupo", stockArtDtoPHP.ClassDesc, true)))
        {
            Operators.SetProperty(Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, this.IdTiendaGrupo, "IdTiendaGrupo", stockArtDtoPHP.ClassDesc, false)), ref xmlVS, "IdTiendaGrupo", stockArtDtoPHP.ClassDesc, __context);
        }
        // Because of the emptiness guard, a quantity that loadXmlVS set to null is skipped here
        // the same way as one set to 0.
        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.Cantidad, "Cantidad", stockArtDtoPHP.ClassDesc, true)))
        {
            Operators.SetProperty(Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, this.Cantidad, "Cantidad", stockArtDtoPHP.ClassDesc, false)), ref xmlVS, "Cantidad", stockArtDtoPHP.ClassDesc, __context);
        }
        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.StockAlm, "StockAlm", stockArtDtoPHP.ClassDesc, true)))
        {
            Operators.SetProperty(Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, this.StockAlm, "StockAlm", stockArtDtoPHP.ClassDesc, false)), ref xmlVS, "StockAlm", stockArtDtoPHP.ClassDesc, __context);
        }
        if (!PhpVariable.IsEmpty(Operators.GetObjectFieldDirect(this, this.FueraStock, "FueraStock", stockArtDtoPHP.ClassDesc, true)))
        {
            Operators.SetProperty(Convert.ObjectToInteger(Operators.GetObjectFieldDirect(this, this.FueraStock, "FueraStock", stockArtDtoPHP.ClassDesc, false)), ref xmlVS, "FueraStock", stockArtDtoPHP.ClassDesc, __context);
        }
        // Returns the local xmlVS as updated by ref through each SetProperty call above.
        return xmlVS;
    }

    /*
     * Init
     */

	static stockArtDtoPHP()
	{
		// Builds the type descriptor once for the type. The instance constructor assigns it to
		// typeDesc, and the field accessors pass it as context.
		ClassDesc = PhpTypeDesc.Create(typeof(stockArtDtoPHP).TypeHandle);
	}

    /// <summary>
    /// There are no statics to set up, but every constructor still calls this method.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void __InitializeStaticFields(ScriptContext __context)
    {
    }

   	[EditorBrowsable(EditorBrowsableState.Never)]
    public stockArtDtoPHP(ScriptContext __context, bool newInstance)
		: base(__context, newInstance)
	{
		// Only an object of exactly this type takes ClassDesc, so a subclass keeps its own
		// descriptor. The fields are then created before the static hook runs.
		if(GetType() == typeof(stockArtDtoPHP)) typeDesc = ClassDesc;
        this.InitPhpFields(__context);
        stockArtDtoPHP.__InitializeStaticFields(__context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public stockArtDtoPHP(ScriptContext __context, DTypeDesc __caller)
		: this(__context, true)
	{
	    // Runs the PHP __construct through its stack wrapper once this(__context, true) has
	    // created the fields, so __construct sees initialised references.
	    __construct(this, __context.Stack);
	}

	protected stockArtDtoPHP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context)
	{
        // Passes the serialization info to the base constructor and calls neither InitPhpFields
        // nor __construct, only the static hook.
        stockArtDtoPHP.__InitializeStaticFields(ScriptContext.CurrentContext);	}

    private void InitPhpFields(ScriptContext __c)
    {
		// A separate reference for each field and each instance keeps two objects from sharing a
		// stored value.
		this.Id = new PhpSmartReference();
		this.IdProducto = new PhpSmartReference();
		this.IdCombinacion = new PhpSmartReference();
		this.IdTienda = new PhpSmartReference();
		this.IdTiendaGrupo = new PhpSmartReference();
		this.Cantidad = new PhpSmartReference();
		this.StockAlm = new PhpSmartReference();
		this.FueraStock = new PhpSmartReference();
    }
    private static void __PopulateTypeDesc(PhpTypeDesc type)
    {
		// Registers the PHP-facing names: seven method wrappers, with __construct marked as the
		// constructor, and eight public properties wired to the Read/Write accessor pairs below.
		type.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
        type.AddMethod("getId", PhpMemberAttributes.Public, new RoutineDelegate(getId));
        type.AddMethod("setId", PhpMemberAttributes.Public, new RoutineDelegate(setId));
		type.AddMethod("getNodoLista", PhpMemberAttributes.Public, new RoutineDelegate(getNodoLista));
		type.AddMethod("getNodoObjeto", PhpMemberAttributes.Public, new RoutineDelegate(getNodoObjeto));
		type.AddMethod("loadXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(loadXmlVS));
		type.AddMethod("toXmlVS", PhpMemberAttributes.Public, new RoutineDelegate(toXmlVS));
		// The property getters and setters exchange the PhpReference object itself, not the value
		// inside it.
		type.AddProperty("Id", PhpMemberAttributes.Public, new GetterDelegate(ReadId), new SetterDelegate(WriteId));
		type.AddProperty("IdProducto", PhpMemberAttributes.Public, new GetterDelegate(ReadIdProducto), new SetterDelegate(WriteIdProducto));
		type.AddProperty("IdCombinacion", PhpMemberAttributes.Public, new GetterDelegate(ReadIdCombinacion), new SetterDelegate(WriteIdCombinacion));
		type.AddProperty("IdTienda", PhpMemberAttributes.Public, new GetterDelegate(ReadIdTienda), new SetterDelegate(WriteIdTienda));
		type.AddProperty("IdTiendaGrupo", PhpMemberAttributes.Public, new GetterDelegate(ReadIdTiendaGrupo), new SetterDelegate(WriteIdTiendaGrupo));
		type.AddProperty("Cantidad", PhpMemberAttributes.Public, new GetterDelegate(ReadCantidad), new SetterDelegate(WriteCantidad));
		type.AddProperty("StockAlm", PhpMemberAttributes.Public, new GetterDelegate(ReadStockAlm), new SetterDelegate(WriteStockAlm));
		type.AddProperty("FueraStock", PhpMemberAttributes.Public, new GetterDelegate(ReadFueraStock), new SetterDelegate(WriteFueraStock));
	}

    /// <summary>
    /// Returns the field's PhpReference as it stands, which is null if InitPhpFields has not run.
    /// </summary>
    internal static object ReadId(object instance)
    {
		return ((stockArtDtoPHP)instance).Id;
    }
    /// <summary>
    /// A value that is not a PhpReference makes the cast throw InvalidCastException; a null value
    /// is accepted and clears the field.
    /// </summary>
    internal static void WriteId(object instance, object value)
    {
		((stockArtDtoPHP)instance).Id = (PhpReference)value;
    }
    /// <summary>
    /// Same contract as ReadId, applied to IdProducto.
    /// </summary>
    internal static object ReadIdProducto(object instance)
    {
		return ((stockArtDtoPHP)instance).IdProducto;
    }
    internal static void WriteIdProducto(object instance, object value)
    {
		((stockArtDtoPHP)instance).IdProducto = (PhpReference)value;
    }
    internal static object ReadIdCombinacion(object instance)
    {
		return ((stockArtDtoPHP)instance).IdCombinacion;
    }
    /// <summary>
    /// As with WriteId, the incoming object must already be a PhpReference or be null.
    /// </summary>
    internal static void WriteIdCombinacion(object instance, object value)
    {
		((stockArtDtoPHP)instance).IdCombinacion = (PhpReference)value;
    }
    internal static object ReadIdTienda(object instance)
    {
		return ((stockArtDtoPHP)instance).IdTienda;
    }
    internal static void WriteIdTienda(object instance, object value)
    {
		((stockArtDtoPHP)instance).IdTienda = (PhpReference)value;
    }
    internal static object ReadIdTiendaGrupo(object instance)
    {
		return ((stockArtDtoPHP)instance).IdTiendaGrupo;
    }
    internal static void WriteIdTiendaGrupo(object instance, object value)
    {
		((stockArtDtoPHP)instance).IdTiendaGrupo = (PhpReference)value;
    }
    /// <summary>
    /// Hands out the Cantidad reference that loadXmlVS and toXmlVS read and write through the field
    /// accessor.
    /// </summary>
    internal static object ReadCantidad(object instance)
    {
		return ((stockArtDtoPHP)instance).Cantidad;
    }
    internal static void WriteCantidad(object instance, object value)
    {
		((stockArtDtoPHP)instance).Cantidad = (PhpReference)value;
    }
    internal static object ReadStockAlm(object instance)
    {
		return ((stockArtDtoPHP)instance).StockAlm;
    }
    internal static void WriteStockAlm(object instance, object value)
    {
		((stockArtDtoPHP)instance).StockAlm = (PhpReference)value;
    }
    internal static object ReadFueraStock(object instance)
    {
		return ((stockArtDtoPHP)instance).FueraStock;
    }
    /// <summary>
    /// The last setter has the same cast rule as WriteId: a non-reference value throws before
    /// anything is assigned.
    /// </summary>
    internal static void WriteFueraStock(object instance, object value)
    {
		((stockArtDtoPHP)instance).FueraStock = (PhpReference)value;
    }
}
