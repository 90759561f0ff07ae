using System;
using System.ComponentModel;
using PHP.Core;
using PHP.Core.Reflection;

/// <summary>
/// The DAO of the entities added after the first version: its table, the PHP class of its DTO and
/// its map "Campo:columna:TIPO ..." are given by the subclass; bd, the map and Dao's shared
/// buscar, nuevo, modificar and eliminar do the rest, as in the DAOs of the first version.
/// </summary>
[Serializable]
[ImplementsType]
public abstract class DaoTabla : Dao
{
    private readonly string entidad, nombreTabla, claseDto, mapa;

    protected DaoTabla(ScriptContext context, bool newInstance, string entidad, string tabla, string claseDto, string mapa)
        : base(context, newInstance)
    {
        this.entidad = entidad;
        this.nombreTabla = tabla;
        this.claseDto = claseDto;
        this.mapa = mapa;
    }

    /// <summary>
    /// bd first, then the map, as every DAO's __construct does.
    /// </summary>
    public override object __construct(ScriptContext context)
    {
        Operators.SetObjectFieldDirect(PhpVariable.Copy(BDFactory.getBD(context, entidad), CopyReason.ReturnedByCopy), this, bd, "bd", TypeDesc);
        obtenerMap(context);
        return null;
    }

    protected override object obtenerMap(ScriptContext context)
    {
        PhpArray map = new PhpArray(0, 0);
        foreach (string campo in mapa.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string[] partes = campo.Split(':');
            Columna columna = new Columna(context, true);
            columna.__construct(context, partes[1], partes[2]);
            map.SetArrayItem(partes[0], columna);
        }
        Operators.SetObjectFieldDirect(map, this, mapDtoPHPBd, "mapDtoPHPBd", TypeDesc);
        return base.obtenerMap(context);
    }

    protected override object tabla(ScriptContext context)
    {
        return nombreTabla;
    }

    /// <summary>
    /// A new DTO of the entity, created by its PHP class name.
    /// </summary>
    public override object getDtoPHP(ScriptContext context)
    {
        context.Stack.AddFrame();
        return Operators.New(PHP.Core.Convert.ObjectToTypeDesc(claseDto, ResolveTypeFlags.UseAutoload | ResolveTypeFlags.ThrowErrors, TypeDesc, context, null, null), TypeDesc, context, null);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    private static void __PopulateTypeDesc(PhpTypeDesc typeDesc)
    {
        typeDesc.AddMethod("__construct", PhpMemberAttributes.Constructor, (o, s) => { s.RemoveFrame(); return ((DaoTabla)o).__construct(s.Context); });
        typeDesc.AddMethod("eliminar", PhpMemberAttributes.Public, (o, s) => { object v = s.PeekValue(1); s.RemoveFrame(); return ((DaoTabla)o).eliminar(s.Context, v); });
    }
}
