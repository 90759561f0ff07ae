using System;
using PHP.Core;
using PHP.Core.Reflection;

// The states of the documents: each document type (docTipoDto, CodigoDoc = the client's DTO class,
// e.g. "ticketDto") follows a flow (IdFlujo) of states (docEstadoDto); a state may be Confirmado
// (no lines added or removed) or BloquearDoc (no edit, no delete, left out of the searches by
// default); the transitions (docEstadoTransicionDto) are the state changes uc_mov offers from a
// state, each allowed only with its PermisoRequerido when it has one. docEstadoTransicionLogDto is
// the history of a document's state changes that uc_mov shows by IdDocumento.

[Serializable]
[ImplementsType]
public class docTipoDtoPHP : objetoDtoPHP
{
    public docTipoDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public docTipoDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    protected override string[] Campos { get { return new[] { "Id:ENTERO", "CodigoDoc:CADENA", "IdFlujo:ENTERO" }; } }
}

[Serializable]
[ImplementsType]
public class docTipoDao : DaoTabla
{
    public docTipoDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "docTipoDto", "doc_tipos", "docTipoDtoPHP", "Id:id:ENTERO CodigoDoc:codigo_doc:CADENA IdFlujo:id_flujo:ENTERO") { }
    public docTipoDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

[Serializable]
[ImplementsType]
public class DocTiposBean : BeanTabla
{
    public DocTiposBean(ScriptContext context, bool newInstance) : base(context, newInstance, "docTipoDto") { }
}

[Serializable]
[ImplementsType]
public class docEstadoDtoPHP : objetoDtoPHP
{
    public docEstadoDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public docEstadoDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    protected override string[] Campos { get { return new[] { "Id:ENTERO", "IdFlujo:ENTERO", "Estado:CADENA", "Icono:CADENA", "Confirmado:BOOLEANO", "BloquearDoc:BOOLEANO" }; } }
}

[Serializable]
[ImplementsType]
public class docEstadoDao : DaoTabla
{
    public docEstadoDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "docEstadoDto", "doc_estados", "docEstadoDtoPHP", "Id:id:ENTERO IdFlujo:id_flujo:ENTERO Estado:estado:CADENA Icono:icono:CADENA Confirmado:confirmado:BOOLEANO BloquearDoc:bloquear_doc:BOOLEANO") { }
    public docEstadoDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

[Serializable]
[ImplementsType]
public class DocEstadosBean : BeanTabla
{
    public DocEstadosBean(ScriptContext context, bool newInstance) : base(context, newInstance, "docEstadoDto") { }
}

[Serializable]
[ImplementsType]
public class docEstadoTransicionDtoPHP : objetoDtoPHP
{
    public docEstadoTransicionDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public docEstadoTransicionDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    protected override string[] Campos { get { return new[] { "Id:ENTERO", "IdEstadoOrigen:ENTERO", "IdEstadoDestino:ENTERO", "PermisoRequerido:CADENA" }; } }
}

[Serializable]
[ImplementsType]
public class docEstadoTransicionDao : DaoTabla
{
    public docEstadoTransicionDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "docEstadoTransicionDto", "doc_estados_transiciones", "docEstadoTransicionDtoPHP", "Id:id:ENTERO IdEstadoOrigen:id_estado_origen:ENTERO IdEstadoDestino:id_estado_destino:ENTERO PermisoRequerido:permiso_requerido:CADENA") { }
    public docEstadoTransicionDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

[Serializable]
[ImplementsType]
public class DocEstadosTransicionBean : BeanTabla
{
    public DocEstadosTransicionBean(ScriptContext context, bool newInstance) : base(context, newInstance, "docEstadoTransicionDto") { }
}

/// <summary>
/// One state change of a document: the names of the states it went from and to, when (the client's
/// date and time text, yyyy-MM-ddTHH:mm:ss) and by whom, as uc_mov lists them.
/// </summary>
[Serializable]
[ImplementsType]
public class docEstadoTransicionLogDtoPHP : objetoDtoPHP
{
    public docEstadoTransicionLogDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public docEstadoTransicionLogDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    protected override string[] Campos { get { return new[] { "Id:ENTERO", "IdDocumento:ENTERO", "EstadoOrigen:CADENA", "EstadoDestino:CADENA", "FechaHora:CADENA", "UsuarioLogin:CADENA" }; } }
}

[Serializable]
[ImplementsType]
public class docEstadoTransicionLogDao : DaoTabla
{
    public docEstadoTransicionLogDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "docEstadoTransicionLogDto", "doc_estados_transiciones_log", "docEstadoTransicionLogDtoPHP", "Id:id:ENTERO IdDocumento:id_documento:ENTERO EstadoOrigen:estado_origen:CADENA EstadoDestino:estado_destino:CADENA FechaHora:fecha_hora:CADENA UsuarioLogin:usuario_login:CADENA") { }
    public docEstadoTransicionLogDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

[Serializable]
[ImplementsType]
public class DocEstadosTransicionLogBean : BeanTabla
{
    public DocEstadosTransicionLogBean(ScriptContext context, bool newInstance) : base(context, newInstance, "docEstadoTransicionLogDto") { }
}
