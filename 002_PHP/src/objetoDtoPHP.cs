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
    }

    //
    // type methods and properties
    //

    //
    // members every DTO declares; each DTO overrides them
    //

    public virtual object __construct(ScriptContext/*!*/ context) { return null; }
    public virtual object getId(ScriptContext/*!*/ context) { return null; }
    public virtual object setId(ScriptContext/*!*/ context, object id) { return null; }
    public virtual object getNodoLista(ScriptContext/*!*/ context) { return null; }
    public virtual object getNodoObjeto(ScriptContext/*!*/ context) { return null; }
    public virtual object loadXmlVS(ScriptContext/*!*/ context, object xml) { return null; }
    public virtual object toXmlVS(ScriptContext/*!*/ context, object xmlVS) { return xmlVS; }

    // PHP.Core.Reflection.PhpTypeDesc
    private static void __PopulateTypeDesc(PhpTypeDesc/*!*/ typeDesc) {
    }
}
