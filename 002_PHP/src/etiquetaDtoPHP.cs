using System;
using PHP.Core;
using PHP.Core.Reflection;

// The label templates (etiquetaDto): uc_selec_etiq offers them by Fichero, the report file that
// etiquetasHelper.imprimirEtiquetas prints the articles' labels with; those with Envio are the
// shipping labels of uc_pedidos_online.

[Serializable]
[ImplementsType]
public class etiquetaDtoPHP : objetoDtoPHP
{
    public etiquetaDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public etiquetaDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    protected override string[] Campos { get { return new[] { "Id:ENTERO", "Fichero:CADENA", "Envio:BOOLEANO" }; } }
}

[Serializable]
[ImplementsType]
public class etiquetaDao : DaoTabla
{
    public etiquetaDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "etiquetaDto", "etiquetas", "etiquetaDtoPHP", "Id:id:ENTERO Fichero:fichero:CADENA Envio:envio:BOOLEANO") { }
    public etiquetaDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

[Serializable]
[ImplementsType]
public class EtiquetasBean : BeanTabla
{
    public EtiquetasBean(ScriptContext context, bool newInstance) : base(context, newInstance, "etiquetaDto") { }
}
