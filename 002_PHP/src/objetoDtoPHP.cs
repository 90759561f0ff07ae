using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization;
using PHP.Core;
using PHP.Core.Reflection;
using op = PHP.Core.Operators;
using cv = PHP.Core.Convert;
using pc = PHP.Core;
using PHP.Library;
using PHP.Library.SPL;
using PHP.Library.Xml;
using PHP.Library.Data;

///<summary>Representa la estructura de los datos de Objeto.</summary>
///<package>tpv.negocio.clases</package>
[ImplementsType()]
[Serializable]
public class objetoDtoPHP : PhpObject {

    //
    // type methods
    //

    ///<summary>Reference to type descriptor &lt;see cref="PHP.Core.Reflection.PhpTypeDesc"&gt;&lt;see cref="objetoDtoPHP"/&gt;&lt;/see&gt;&lt;/see&gt;.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static readonly PhpTypeDesc/*!*/ ObjetoDtoTypeDesc;
    /// <summary>
    /// Base for the DTO classes; it declares no fields or methods of its own beyond type
    /// registration.
    /// </summary>
    static objetoDtoPHP() {
        ObjetoDtoTypeDesc = PhpTypeDesc.Create(typeof(objetoDtoPHP).TypeHandle);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void __InitializeStaticFields(ScriptContext/*!*/ context) {
    }

    //
    // constructors
    //

    [EditorBrowsable(EditorBrowsableState.Never)]
    public objetoDtoPHP(ScriptContext/*!*/ context, bool newInstance) : base(context, newInstance) {
        // Only the exact type sets this descriptor, so a derived DTO's constructor, which runs
        // after this one, sets its own.
        if (this.GetType() == typeof(objetoDtoPHP))
            this.typeDesc = ObjetoDtoTypeDesc;
        InitSurrogateFields(context);
        __InitializeStaticFields(context);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public objetoDtoPHP(ScriptContext/*!*/ context, PHP.Core.Reflection.DTypeDesc caller) : this(context, true) {
        // There is no PHP constructor to run, so the frame the caller pushed is removed here;
        // leaving it in place would unbalance the PHP stack.
        context.Stack.RemoveFrame(); }
    /// <summary>
    /// The serialisation constructor reinitialises statics only; there are no instance fields to
    /// restore here.
    /// </summary>
    protected objetoDtoPHP(SerializationInfo/*!*/ info, StreamingContext context) : base(info, context) {
        __InitializeStaticFields(ScriptContext.CurrentContext);
    }

    //
    // surrogate fields
    //

    private void InitSurrogateFields(ScriptContext/*!*/ context) {
        // The fields named in Campos exist from the start, unset, as declared fields do, so that a
        // DAO's nuevo_post and modificar_post find them when they copy a row into a new DTO.
        foreach (string campo in Campos)
            SetRuntimeProperty(campo.Split(':')[0], null);
    }

    //
    // type methods and properties
    //

    //
    // members every DTO declares; the DTOs of the first version override them all, the later ones
    // only name their fields and types in Campos and share these bodies
    //

    /// <summary>
    /// The DTO's fields as "Name:TIPO" (ENTERO, DECIMAL, CADENA, BOOLEANO, FECHA), for the shared
    /// loadXmlVS and toXmlVS.
    /// </summary>
    protected virtual string[] Campos { get { return new string[0]; } }

    public virtual object __construct(ScriptContext/*!*/ context) { return null; }

    public virtual object getId(ScriptContext/*!*/ context) {
        return Operators.GetProperty(this, "Id", ObjetoDtoTypeDesc, true);
    }

    public virtual object setId(ScriptContext/*!*/ context, object id) {
        object self = this;
        Operators.SetProperty(PhpVariable.Copy(id, CopyReason.Assigned), ref self, "Id", ObjetoDtoTypeDesc, context);
        return null;
    }

    /// <summary>"ArrayOf" and the node name with its first letter in capitals: ArrayOfParametroDtoPHP.</summary>
    public virtual object getNodoLista(ScriptContext/*!*/ context) {
        string nodo = cv.ObjectToString(getNodoObjeto(context));
        return "ArrayOf" + char.ToUpperInvariant(nodo[0]) + nodo.Substring(1);
    }

    /// <summary>The PHP class name, which is the element name of the DTO in the answers.</summary>
    public virtual object getNodoObjeto(ScriptContext/*!*/ context) { return GetType().Name; }

    /// <summary>
    /// ($xml->Campo == "") ? $this->Campo = null : $this->Campo = (tipo) $xml->Campo; for each field.
    /// </summary>
    public virtual object loadXmlVS(ScriptContext/*!*/ context, object xml) {
        object self = this;
        foreach (string campo in Campos) {
            string[] partes = campo.Split(':');
            object valor = Operators.GetProperty(xml, partes[0], ObjetoDtoTypeDesc, false);
            if (PhpComparer.CompareEq(cv.ObjectToString(valor), "")) valor = null;
            else if (partes[1] == "ENTERO") valor = cv.ObjectToInteger(valor);
            else if (partes[1] == "DECIMAL") valor = cv.ObjectToDouble(valor);
            else if (partes[1] == "BOOLEANO") valor = Module.boolFromVs(context, valor);
            else if (partes[1] == "FECHA") valor = Module.fechaFromVs(context, valor);
            else valor = cv.ObjectToString(valor);
            Operators.SetProperty(valor, ref self, partes[0], ObjetoDtoTypeDesc, context);
        }
        return null;
    }

    /// <summary>
    /// For a Modificar: each text or date of Campos that the request carries empty (loadXmlVS made it
    /// null) becomes "", so that it is written: a text as '', a date as NULL.
    /// </summary>
    internal void vaciados(ScriptContext/*!*/ context, System.Collections.Generic.ICollection<string> enviados) {
        object self = this;
        foreach (string campo in Campos) {
            string[] partes = campo.Split(':');
            if ((partes[1] == "CADENA" || partes[1] == "FECHA") && enviados.Contains(partes[0]) && Operators.GetProperty(this, partes[0], ObjetoDtoTypeDesc, true) == null)
                Operators.SetProperty("", ref self, partes[0], ObjetoDtoTypeDesc, context);
        }
    }

    /// <summary>
    /// Writes each field that is not empty() into $xmlVS, booleans and dates in the client's form; a
    /// text goes as stored, "0" included, and only a null or "" one is left out.
    /// </summary>
    public virtual object toXmlVS(ScriptContext/*!*/ context, object xmlVS) {
        xmlVS = PhpVariable.Copy(xmlVS, CopyReason.PassedByCopy);
        foreach (string campo in Campos) {
            string[] partes = campo.Split(':');
            object valor = Operators.GetProperty(this, partes[0], ObjetoDtoTypeDesc, true);
            if (partes[1] == "CADENA" ? valor == null || cv.ObjectToString(valor) == "" : PhpVariable.IsEmpty(valor)) continue;
            if (partes[1] == "BOOLEANO") valor = Module.boolToVs(context, valor);
            // A FECHA is a day: one the server sets (the time of the request) goes out at 00:00:00,
            // as the stored day does.
            else if (partes[1] == "FECHA") {
                valor = Module.fechaToVs(context, valor);
                string dia = cv.ObjectToString(valor);
                if (dia.Length == 19) valor = dia.Substring(0, 10) + "T00:00:00";
            }
            Operators.SetProperty(valor, ref xmlVS, partes[0], ObjetoDtoTypeDesc, context);
        }
        return xmlVS;
    }

    // PHP.Core.Reflection.PhpTypeDesc
    private static void __PopulateTypeDesc(PhpTypeDesc/*!*/ typeDesc) {
        typeDesc.AddMethod("__construct", PhpMemberAttributes.Constructor, (o, s) => { s.RemoveFrame(); return ((objetoDtoPHP)o).__construct(s.Context); });
        typeDesc.AddMethod("getId", PhpMemberAttributes.Public, (o, s) => { s.RemoveFrame(); return ((objetoDtoPHP)o).getId(s.Context); });
        typeDesc.AddMethod("setId", PhpMemberAttributes.Public, (o, s) => { object v = s.PeekValue(1); s.RemoveFrame(); return ((objetoDtoPHP)o).setId(s.Context, v); });
        typeDesc.AddMethod("getNodoLista", PhpMemberAttributes.Public, (o, s) => { s.RemoveFrame(); return ((objetoDtoPHP)o).getNodoLista(s.Context); });
        typeDesc.AddMethod("getNodoObjeto", PhpMemberAttributes.Public, (o, s) => { s.RemoveFrame(); return ((objetoDtoPHP)o).getNodoObjeto(s.Context); });
        typeDesc.AddMethod("loadXmlVS", PhpMemberAttributes.Public, (o, s) => { object v = s.PeekValue(1); s.RemoveFrame(); return ((objetoDtoPHP)o).loadXmlVS(s.Context, v); });
        typeDesc.AddMethod("toXmlVS", PhpMemberAttributes.Public, (o, s) => { object v = s.PeekValue(1); s.RemoveFrame(); return ((objetoDtoPHP)o).toXmlVS(s.Context, v); });
    }
}
