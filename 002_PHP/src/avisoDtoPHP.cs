using System;
using PHP.Core;
using PHP.Core.Reflection;

// Notices: a notice (avisos: its kind, text and date) goes to users (avisoUsuarioDto: one row per
// user, Leido 0/1). The notice controls show avisoDto, a notice as one user has it (IdAvisoUsuario,
// IdUsuario, Leido), and tick it read or unread with a Modificar of that avisoUsuarioDto (Id, Leido).

[Serializable]
[ImplementsType]
public class avisoDtoPHP : objetoDtoPHP
{
    public avisoDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public avisoDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    protected override string[] Campos { get { return new[] { "Id:ENTERO", "IdAvisoUsuario:ENTERO", "IdUsuario:ENTERO", "AvisoTipo:CADENA", "Descripcion:CADENA", "Fecha:FECHA", "Leido:BOOLEANO" }; } }
}

/// <summary>
/// The notices, one row for each user they went to, with that user's row (IdAvisoUsuario, IdUsuario)
/// and whether it is read (Leido) joined from avisos_usuarios; a search with IdUsuario gives that
/// user's only.
/// </summary>
[Serializable]
[ImplementsType]
public class avisoDao : DaoTabla
{
    public avisoDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "avisoDto", "avisos", "avisoDtoPHP", "Id:id:ENTERO AvisoTipo:aviso_tipo:CADENA Descripcion:descripcion:CADENA Fecha:fecha:FECHA") { }
    public avisoDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }

    protected override object pre_select(ScriptContext context, object query)
    {
        ((Query)query).select(context, "avisos_usuarios.id id_aviso_usuario, avisos_usuarios.id_usuario id_usuario, avisos_usuarios.leido leido");
        ((Query)query).innerJoin(context, "avisos_usuarios", null, "avisos_usuarios.id_aviso=avisos.id");
        return null;
    }

    /// <summary>The notices found; when the filter names a user (IdUsuario), only the rows of that user.</summary>
    public override object buscar(ScriptContext context, object DtoPHP)
    {
        object idUsuario = Operators.GetProperty(DtoPHP, "IdUsuario", TypeDesc, false);
        PhpArray avisos = (PhpArray)base.buscar(context, DtoPHP);
        if (PhpVariable.IsEmpty(idUsuario)) return avisos;
        PhpArray suyos = new PhpArray(0, 0);
        foreach (object aviso in avisos.Values)
            if (PhpComparer.CompareEq(Operators.GetProperty(aviso, "IdUsuario", TypeDesc, false), idUsuario)) suyos.SetArrayItem(aviso);
        return suyos;
    }

    protected override object post_asigna_fila(ScriptContext context, object row, object DtoPHP)
    {
        Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetItem(row, "id_aviso_usuario", Operators.GetItemKinds.Get)), ref DtoPHP, "IdAvisoUsuario", TypeDesc, context);
        Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetItem(row, "id_usuario", Operators.GetItemKinds.Get)), ref DtoPHP, "IdUsuario", TypeDesc, context);
        Operators.SetProperty(Module.boolFromPs(context, Operators.GetItem(row, "leido", Operators.GetItemKinds.Get)), ref DtoPHP, "Leido", TypeDesc, context);
        return null;
    }
}

[Serializable]
[ImplementsType]
public class AvisosBean : BeanTabla
{
    public AvisosBean(ScriptContext context, bool newInstance) : base(context, newInstance, "avisoDto") { }
}

[Serializable]
[ImplementsType]
public class avisoUsuarioDtoPHP : objetoDtoPHP
{
    public avisoUsuarioDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public avisoUsuarioDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    protected override string[] Campos { get { return new[] { "Id:ENTERO", "IdAviso:ENTERO", "IdUsuario:ENTERO", "Leido:ENTERO" }; } }
}

[Serializable]
[ImplementsType]
public class avisoUsuarioDao : DaoTabla
{
    public avisoUsuarioDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "avisoUsuarioDto", "avisos_usuarios", "avisoUsuarioDtoPHP", "Id:id:ENTERO IdAviso:id_aviso:ENTERO IdUsuario:id_usuario:ENTERO Leido:leido:ENTERO") { }
    public avisoUsuarioDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

[Serializable]
[ImplementsType]
public class AvisosUsuarioBean : BeanTabla
{
    public AvisosUsuarioBean(ScriptContext context, bool newInstance) : base(context, newInstance, "avisoUsuarioDto") { }
}
