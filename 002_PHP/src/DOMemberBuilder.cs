using System.ComponentModel;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Reflection;

/// <summary>
/// Base of the classes that describe a table's columns (AlmacenesDAO, ValorDAO,
/// AlmacenesArticulosDAO, and the column lists of WarehouseProductLocationDao and
/// artDetOpcValDao): their __PopulateTypeDesc records each column through DOMemberBuilder.
/// </summary>
[ImplementsType]
public class DAO : PhpObject
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public DAO(ScriptContext context, bool newInstance) : base(context, newInstance) { }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public DAO(ScriptContext context, PhpTypeDesc caller) : this(context, true) { }

    protected DAO(SerializationInfo info, StreamingContext context) : base(info, context) { }

    /// <summary>
    /// The base declares no columns of its own.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected static void __PopulateTypeDesc(PhpTypeDesc typeDesc) { }
}

/// <summary>
/// Describes the columns of a type: mb.Property("Id").NotNull().Int().
/// </summary>
public sealed class DOMemberBuilder
{
    public DOMemberBuilder(PhpTypeDesc typeDesc)
    {
    }

    public DOMember Property(string name)
    {
        return new DOMember(name);
    }
}

/// <summary>
/// One column: its name, SQL type, length, whether it takes NULL, its default and whether it
/// anchors the primary key.
/// </summary>
public sealed class DOMember
{
    public readonly string Name;
    public string Type;
    public int Length;
    public bool Nullable = true;
    public object DefaultValue;
    public bool PrimaryKey;

    internal DOMember(string name) { Name = name; }

    public DOMember NotNull() { Nullable = false; return this; }
    public DOMember Default(object value) { DefaultValue = value; return this; }
    public DOMember PrimaryKeyAnchor() { PrimaryKey = true; return this; }
    public DOMember Int() { Type = "INT"; return this; }
    public DOMember Bool() { Type = "TINYINT(1)"; return this; }
    public DOMember Float() { Type = "FLOAT"; return this; }
    public DOMember VarChar(int length) { Type = "VARCHAR"; Length = length; return this; }
}
