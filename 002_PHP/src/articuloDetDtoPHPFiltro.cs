using System;
using System.Collections;
using System.Collections.Generic;
using PHP.Core;
using PHP.Core.Reflection;

// The article details of a list of ids (articuloDetDtoFiltro): etiquetasHelper asks for the details
// whose Id is in IdArticuloDetIn, or those of the articles in IdArticuloIn, to print their labels.

/// <summary>
/// An articuloDetDto filter with the lists IdArticuloDetIn and IdArticuloIn (the client's
/// List&lt;int&gt;, &lt;IdArticuloDetIn&gt;&lt;int&gt;1&lt;/int&gt;...), as arrays of ids.
/// </summary>
[Serializable]
[ImplementsType]
public class articuloDetDtoPHPFiltro : articuloDetDtoPHP
{
    public articuloDetDtoPHPFiltro(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public articuloDetDtoPHPFiltro(ScriptContext context, DTypeDesc caller) : base(context, caller) { }

    public override object loadXmlVS(ScriptContext context, object xml)
    {
        base.loadXmlVS(context, xml);
        object self = this;
        foreach (string lista in new[] { "IdArticuloDetIn", "IdArticuloIn" })
            Operators.SetProperty(Ids(context, xml, lista), ref self, lista, TypeDesc, context);
        return null;
    }

    /// <summary>The integers under the element nombre; null when it is missing or empty.</summary>
    private static PhpArray Ids(ScriptContext context, object xml, string nombre)
    {
        DObject nodo = Operators.GetProperty(xml, nombre, TypeDesc, false) as DObject;
        if (nodo == null) return null;
        PhpArray ids = new PhpArray(0, 0);
        IDictionaryEnumerator hijos = ((DObject)nodo.InvokeMethod("children", context, new object[0])).GetForeachEnumerator(false, false, TypeDesc);
        while (hijos.MoveNext()) ids.SetArrayItem(PHP.Core.Convert.ObjectToInteger(hijos.Value));
        return ids.Count == 0 ? null : ids;
    }
}

/// <summary>
/// articuloDetDao's search (the article's Denominacion, the option values) of the details whose Id
/// is in IdArticuloDetIn and whose IdArticulo is in IdArticuloIn, each list applying when given, with
/// the filter's other fields: one search for each id of the first list given, its rows kept when
/// they are in the other.
/// </summary>
[Serializable]
[ImplementsType]
public class articuloDetFiltroDao : articuloDetDao
{
    public articuloDetFiltroDao(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public articuloDetFiltroDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }

    public override object buscar(ScriptContext context, object DtoPHP)
    {
        PhpArray detalles = Operators.GetProperty(DtoPHP, "IdArticuloDetIn", TypeDesc, true) as PhpArray;
        PhpArray articulos = Operators.GetProperty(DtoPHP, "IdArticuloIn", TypeDesc, true) as PhpArray;
        if (detalles == null && articulos == null) return base.buscar(context, DtoPHP);

        string campo = detalles != null ? "Id" : "IdArticulo";
        object propio = Operators.GetProperty(DtoPHP, campo, TypeDesc, true);
        PhpArray filas = new PhpArray(0, 0);
        HashSet<int> vistos = new HashSet<int>();
        foreach (object id in (detalles ?? articulos).Values)
        {
            int n = PHP.Core.Convert.ObjectToInteger(id);
            if (!vistos.Add(n) || (!PhpVariable.IsEmpty(propio) && PHP.Core.Convert.ObjectToInteger(propio) != n)) continue;
            Operators.SetProperty(n, ref DtoPHP, campo, TypeDesc, context);
            foreach (object fila in ((PhpArray)base.buscar(context, DtoPHP)).Values)
                if (detalles == null || articulos == null || Contiene(articulos, Operators.GetProperty(fila, "IdArticulo", TypeDesc, true)))
                    filas.SetArrayItem(fila);
        }
        Operators.SetProperty(propio, ref DtoPHP, campo, TypeDesc, context);
        return filas;
    }

    private static bool Contiene(PhpArray ids, object id)
    {
        foreach (object x in ids.Values)
            if (PHP.Core.Convert.ObjectToInteger(x) == PHP.Core.Convert.ObjectToInteger(id)) return true;
        return false;
    }
}

/// <summary>
/// The bean of articuloDetDtoFiltro: ArticulosDetBean's forwarding, on articuloDetFiltroDao.
/// </summary>
[Serializable]
[ImplementsType]
public class ArticulosDetFiltroBean : BeanTabla
{
    public ArticulosDetFiltroBean(ScriptContext context, bool newInstance) : base(context, newInstance, "articuloDetDtoFiltro") { }
}
