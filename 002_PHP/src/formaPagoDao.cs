/*
 * Ties formaPagoDtoPHP objects to the "formas_pago" table name by extending Dao and supplying the
 * table name, a DTO factory and a map from DTO property names to Columna objects. The constructor
 * stores the object BDFactory.getBD returns for "formaPagoDto" in bd and then builds the map, so
 * both are in place once __construct has run. buscar narrows the incoming DTO to a new
 * formaPagoDtoPHP carrying only Id and FormaPago before handing it to Dao. nuevo, modificar and
 * eliminar only check the argument type and delegate. Each PHP-visible method is a static PhpStack
 * stub paired with an instance override.
 */
using System;
using System.Collections.Generic;

[System.Serializable]
[PHP.Core.ImplementsType]
public class formaPagoDao : Dao, IDataAccess {
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly PHP.Core.Reflection.PhpTypeDesc FormaPagoDaoTypeDesc;

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void __InitializeStaticFields(PHP.Core.ScriptContext context) {
    }

    #region Methods

    [System.Runtime.CompilerServices.SpecialName]
    public static new object __construct(object instance, PHP.Core.PhpStack stack) {
        stack.CalleeName = "__construct";
        formaPagoDao self = (formaPagoDao)instance;
        PHP.Core.ScriptContext i = stack.Context;
        stack.RemoveFrame();
        return self.__construct(i);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override object __construct(PHP.Core.ScriptContext i) {
        // bd is set first and the column map second, and both happen only inside __construct. An
        // instance made with the (context, newInstance) constructor alone has neither.
        PHP.Core.Operators.SetObjectFieldDirect((object)
            PHP.Core.PhpVariable.Copy(BDFactory.getBD(i, "formaPagoDto")
            , PHP.Core.CopyReason.ReturnedByCopy)
        , this, bd, "bd", FormaPagoDaoTypeDesc);

        this.obtenerMap(i);
        return null;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static object buscar(object instance, PHP.Core.PhpStack stack) {
        stack.CalleeName = "buscar";
        formaPagoDao self = (formaPagoDao)instance;
        PHP.Core.ScriptContext i = stack.Context;
        object argument = stack.PeekValue(1);
        stack.RemoveFrame();
        return self.buscar(i, argument);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override object buscar(PHP.Core.ScriptContext i, [PHP.Core.DTypeSpec(3, 33554439)] object DtoPHP) {
        DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);
        if (!(DtoPHP is objetoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");

        // A fresh DTO is built for the search, so only the fields copied below reach base.buscar.
        // The caller's EsEfectivo and AccesoRapido are never copied.
        formaPagoDtoPHP newDto = new formaPagoDtoPHP(i, true);
        newDto.__construct(i);

        object dto = newDto;
        // Each field is read once through its checked site for the emptiness test and again
        // through its plain site for the value. It is copied only when PHP empty() would be false.
        // Example: Id 5 with FormaPago "" gives a DTO with Id 5 and FormaPago left as the DTO
        // constructor set it. An Id of 0 or "0" counts as empty and is skipped.
        if (!PHP.Core.PhpVariable.IsEmpty(
                FormaPagoDaoBinders.IdCheckedSite.Target(FormaPagoDaoBinders.IdCheckedSite, DtoPHP)
            )) PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(
                FormaPagoDaoBinders.IdPlainSite.Target(FormaPagoDaoBinders.IdPlainSite, DtoPHP)
                , PHP.Core.CopyReason.Unknown), ref dto, "Id", FormaPagoDaoTypeDesc, i);

        if (!PHP.Core.PhpVariable.IsEmpty(
                FormaPagoDaoBinders.FormaPagoCheckedSite.Target(FormaPagoDaoBinders.FormaPagoCheckedSite, DtoPHP)
            )) PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(
                FormaPagoDaoBinders.FormaPagoPlainSite.Target(FormaPagoDaoBinders.FormaPagoPlainSite, DtoPHP)
                , PHP.Core.CopyReason.Unknown), ref dto, "FormaPago", FormaPagoDaoTypeDesc, i);

        // Returns a copy of whatever the base search gives for the narrowed DTO.
        return PHP.Core.PhpVariable.Copy(
            base.buscar(i, dto)
            , PHP.Core.CopyReason.ReturnedByCopy);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static object nuevo(object instance, PHP.Core.PhpStack stack) {
        stack.CalleeName = "nuevo";
        formaPagoDao self = (formaPagoDao)instance;
        PHP.Core.ScriptContext i = stack.Context;
        object argument = stack.PeekValue(1);
        stack.RemoveFrame();
        return self.nuevo(i, argument);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override object nuevo(PHP.Core.ScriptContext i, [PHP.Core.DTypeSpec(3, 33554439)] object DtoPHP) {
        // Unlike buscar, this passes the caller's DTO on unchanged after the type check, so all of
        // its properties reach Dao. modificar and eliminar do the same.
        DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);
        if (!(DtoPHP is objetoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");

        return PHP.Core.PhpVariable.Copy(
            base.nuevo(i, DtoPHP)
            , PHP.Core.CopyReason.ReturnedByCopy);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static object modificar(object instance, PHP.Core.PhpStack stack) {
        stack.CalleeName = "modificar";
        formaPagoDao self = (formaPagoDao)instance;
        PHP.Core.ScriptContext i = stack.Context;
        object argument = stack.PeekValue(1);
        stack.RemoveFrame();
        return self.modificar(i, argument);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override object modificar(PHP.Core.ScriptContext i, [PHP.Core.DTypeSpec(3, 33554439)] object DtoPHP) {
        DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);
        if (!(DtoPHP is objetoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");

        return PHP.Core.PhpVariable.Copy(
            base.modificar(i, DtoPHP)
            , PHP.Core.CopyReason.ReturnedByCopy);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static object eliminar(object instance, PHP.Core.PhpStack stack) {
        stack.CalleeName = "eliminar";
        formaPagoDao self = (formaPagoDao)instance;
        PHP.Core.ScriptContext i = stack.Context;
        object argument = stack.PeekValue(1);
        stack.RemoveFrame();
        return self.eliminar(i, argument);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override object eliminar(PHP.Core.ScriptContext i, [PHP.Core.DTypeSpec(3, 33554439)] object DtoPHP) {
        DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP, PHP.Core.CopyReason.PassedByCopy);
        if (!(DtoPHP is objetoDtoPHP)) PHP.Core.PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");

        return PHP.Core.PhpVariable.Copy(
            base.eliminar(i, DtoPHP)
            , PHP.Core.CopyReason.ReturnedByCopy);
    }

    [System.Runtime.CompilerServices.SpecialName]
    protected static object tabla(object instance, PHP.Core.PhpStack stack) {
        stack.CalleeName = "tabla";
        formaPagoDao self = (formaPagoDao)instance;
        PHP.Core.ScriptContext i = stack.Context;
        stack.RemoveFrame();
        return self.tabla(i);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override object tabla(PHP.Core.ScriptContext i) {
        // Overrides Dao's tabla with a fixed string that depends neither on the context nor on any
        // DTO.
        return "formas_pago";
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static object getDtoPHP(object instance, PHP.Core.PhpStack stack) {
        stack.CalleeName = "getDtoPHP";
        formaPagoDao self = (formaPagoDao)instance;
        PHP.Core.ScriptContext i = stack.Context;
        stack.RemoveFrame();
        return self.getDtoPHP(i);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override object getDtoPHP(PHP.Core.ScriptContext i) {
        // Each call builds and constructs a new DTO, so two callers never receive the same
        // instance.
        formaPagoDtoPHP dto = new formaPagoDtoPHP(i, true); dto.__construct(i);
        return dto;
    }

    [System.Runtime.CompilerServices.SpecialName]
    protected static object obtenerMap(object instance, PHP.Core.PhpStack stack) {
        stack.CalleeName = "obtenerMap";
        formaPagoDao self = (formaPagoDao)instance;
        PHP.Core.ScriptContext i = stack.Context;
        stack.RemoveFrame();
        return self.obtenerMap(i);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override object obtenerMap(PHP.Core.ScriptContext i) {
        // Keys are DTO property names and values are Columna objects, each built from two strings.
        // PHP arrays keep insertion order, so the map lists Id, FormaPago, EsEfectivo and
        // AccesoRapido in that order.
        object map = new PHP.Core.PhpArray(0, 0);

        Columna idColumn = new Columna(i, true);
        idColumn.__construct(i, "id", "ENTERO");
        // The first two entries go in through SetItemExact with an extra integer argument, the
        // last two through plain SetItem. Both forms add an entry under the given key.
        PHP.Core.Operators.SetItemExact(
            (object)idColumn, "Id", ref map, -840517657);

        Columna formaPagoColumn = new Columna(i, true);
        formaPagoColumn.__construct(i, "forma_pago", "CADENA");
        PHP.Core.Operators.SetItemExact(
            (object)formaPagoColumn, "FormaPago", ref map, -1953675778);

        // The client's fields that the first version lacks (a cash method, its hot key).
        Columna es_efectivo = new Columna(i, true);
        es_efectivo.__construct(i, "es_efectivo", "BOOLEANO");
        PHP.Core.Operators.SetItem(es_efectivo, "EsEfectivo", ref map);
        Columna acceso_rapido = new Columna(i, true);
        acceso_rapido.__construct(i, "acceso_rapido", "CADENA");
        PHP.Core.Operators.SetItem(acceso_rapido, "AccesoRapido", ref map);

        // The finished map replaces the whole mapDtoPHPBd field, so anything set there before is
        // dropped. A new DTO property needs its entry added above this line.
        PHP.Core.Operators.SetObjectFieldDirect((object)
            PHP.Core.PhpVariable.Copy(map
            , PHP.Core.CopyReason.Unknown)
        , this, mapDtoPHPBd, "mapDtoPHPBd", FormaPagoDaoTypeDesc);

        // The base step runs only after the field is set, so whatever it reads from mapDtoPHPBd
        // already holds all four entries.
        base.obtenerMap(i);
        return null;
    }

    #endregion

    #region PHP Constructors and helpers

    /// <summary>
    /// Runs once before first use of the class, so FormaPagoDaoTypeDesc is ready for the
    /// constructors and for every field write that passes it.
    /// </summary>
    static formaPagoDao() {
        FormaPagoDaoTypeDesc = PHP.Core.Reflection.PhpTypeDesc.Create(typeof(formaPagoDao).TypeHandle);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public formaPagoDao(PHP.Core.ScriptContext context, bool newInstance)
        : base(context, newInstance) {
        // Only an exact formaPagoDao takes this descriptor. A subclass instance keeps whatever its
        // own constructor sets.
        if (this.GetType() == typeof(formaPagoDao)) typeDesc = FormaPagoDaoTypeDesc;
        InitFields(context); __InitializeStaticFields(context);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public formaPagoDao(PHP.Core.ScriptContext context, PHP.Core.Reflection.DTypeDesc caller)
      : this(context, true) { __construct(this, context.Stack); }

    /// <summary>
    /// Deserialization runs only the base constructor and the static-field hook, so neither
    /// __construct nor obtenerMap is called on this path.
    /// </summary>
    protected formaPagoDao(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        : base(info, context) { PHP.Core.ScriptContext currentContext = PHP.Core.ScriptContext.CurrentContext; __InitializeStaticFields(currentContext); }

    /// <summary>
    /// Empty because this class declares no instance fields of its own. bd and mapDtoPHPBd are set
    /// in __construct and obtenerMap.
    /// </summary>
    private void InitFields(PHP.Core.ScriptContext context) {
    }

    /// <summary>
    /// Publishes eight methods. tabla and obtenerMap are marked protected and the rest public, with
    /// __construct as the constructor.
    /// </summary>
    private static void __PopulateTypeDesc(PHP.Core.Reflection.PhpTypeDesc type) {
        type.AddMethod(@"__construct", PHP.Core.Reflection.PhpMemberAttributes.Constructor, new PHP.Core.RoutineDelegate(__construct));
        type.AddMethod(@"buscar", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(buscar));
        type.AddMethod(@"nuevo", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(nuevo));
        type.AddMethod(@"modificar", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(modificar));
        type.AddMethod(@"eliminar", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(eliminar));
        type.AddMethod(@"tabla", PHP.Core.Reflection.PhpMemberAttributes.Protected, new PHP.Core.RoutineDelegate(tabla));
        type.AddMethod(@"getDtoPHP", PHP.Core.Reflection.PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(getDtoPHP));
        type.AddMethod(@"obtenerMap", PHP.Core.Reflection.PhpMemberAttributes.Protected, new PHP.Core.RoutineDelegate(obtenerMap));
    }

    #endregion
}
