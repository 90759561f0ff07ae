using System;
using PHP.Core;
using PHP.Core.Reflection;

// Files: the attachments of a document (archivoDto, uc_mov: uploaded whole as Base64, listed by
// IdDocumento, fetched again by Id to be opened) and the images (imagenDto, ArchivoOriginal: the
// path or address of the picture). The content is kept in the table.

[Serializable]
[ImplementsType]
public class archivoDtoPHP : objetoDtoPHP
{
    public archivoDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public archivoDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    protected override string[] Campos { get { return new[] { "Id:ENTERO", "IdDocumento:ENTERO", "IdUsuario:ENTERO", "Nombre:CADENA", "NombreInterno:CADENA", "Descripcion:CADENA", "Extension:CADENA", "Base64:CADENA", "SizeMb:DECIMAL" }; } }
}

[Serializable]
[ImplementsType]
public class archivoDao : DaoTabla
{
    public archivoDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "archivoDto", "archivos", "archivoDtoPHP", "Id:id:ENTERO IdDocumento:id_documento:ENTERO IdUsuario:id_usuario:ENTERO Nombre:nombre:CADENA NombreInterno:nombre_interno:CADENA Descripcion:descripcion:CADENA Extension:extension:CADENA Base64:base64:CADENA SizeMb:size_mb:DECIMAL") { }
    public archivoDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

/// <summary>
/// A new attachment gets its size in MB from its content and, when it comes without one, the file
/// name as its NombreInterno (the name uc_mov writes it under to open it). Only a search by Id
/// (dameObjetoPorIdSinLocal, when the file is opened) answers the content: the lists of a search
/// and the answer to Nuevo, which uc_mov only adds to its grid, leave it out.
/// </summary>
[Serializable]
[ImplementsType]
public class ArchivosBean : BeanTabla
{
    public ArchivosBean(ScriptContext context, bool newInstance) : base(context, newInstance, "archivoDto") { }

    public override object nuevo(ScriptContext context, object DtoPHP)
    {
        if (PhpVariable.IsEmpty(Operators.GetProperty(DtoPHP, "NombreInterno", TypeDesc, true)))
            Operators.SetProperty(Operators.GetProperty(DtoPHP, "Nombre", TypeDesc, true), ref DtoPHP, "NombreInterno", TypeDesc, context);
        string base64 = PHP.Core.Convert.ObjectToString(Operators.GetProperty(DtoPHP, "Base64", TypeDesc, true));
        long bytes = base64.Length / 4 * 3 - (base64.EndsWith("==") ? 2 : base64.EndsWith("=") ? 1 : 0);
        Operators.SetProperty(bytes / 1048576.0, ref DtoPHP, "SizeMb", TypeDesc, context);
        return SinContenido(context, base.nuevo(context, DtoPHP));
    }

    public override object listar(ScriptContext context, object DtoPHP) { return buscar(context, DtoPHP); }

    public override object buscar(ScriptContext context, object DtoPHP)
    {
        PhpArray archivos = (PhpArray)base.buscar(context, DtoPHP);
        if (PhpVariable.IsEmpty(Operators.GetProperty(DtoPHP, "Id", TypeDesc, true)))
            foreach (object archivo in archivos.Values) SinContenido(context, archivo);
        return archivos;
    }

    private object SinContenido(ScriptContext context, object archivo)
    {
        if (archivo != null) Operators.SetProperty(null, ref archivo, "Base64", TypeDesc, context);
        return archivo;
    }
}

[Serializable]
[ImplementsType]
public class imagenDtoPHP : objetoDtoPHP
{
    public imagenDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    public imagenDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }
    protected override string[] Campos { get { return new[] { "Id:ENTERO", "ArchivoOriginal:CADENA" }; } }
}

[Serializable]
[ImplementsType]
public class imagenDao : DaoTabla
{
    public imagenDao(ScriptContext context, bool newInstance)
        : base(context, newInstance, "imagenDto", "imagenes", "imagenDtoPHP", "Id:id:ENTERO ArchivoOriginal:archivo_original:CADENA") { }
    public imagenDao(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); __construct(context); }
}

[Serializable]
[ImplementsType]
public class ImagenesBean : BeanTabla
{
    public ImagenesBean(ScriptContext context, bool newInstance) : base(context, newInstance, "imagenDto") { }
}
