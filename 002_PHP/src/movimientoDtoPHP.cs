using System;
using System.Collections;
using System.Linq;
using PHP.Core;
using PHP.Core.Reflection;

// The documents added after the first version (invoices, quotes, online orders, stock movements,
// stock counts) share the client's bases: movimientoDto (warehouse, date, state, notes, totals and
// its Lineas) and movLineaDto. The client saves a document whole, its lines inside it (Lineas, and
// LineasBorrar for the saved lines removed while editing), changes its state with a Modificar
// that carries IdEstadoNuevo, and searches it with a ...DtoFiltro (FechaDesde, FechaHasta,
// IdAlmacen, IdEstadoIn). The bases here do that once for every document:
// movimientoDtoPHP/movLineaDtoPHP (the XML), movimientoDao/movLineaDao (the tables and the search
// filter) and DocumentosBean (lines, totals and state, as TicketsBean and TraspasosBean work).

/// <summary>
/// A document: the client's movimientoDto fields, those of the concrete document (CamposDoc), its
/// lines in Lineas (line DTOs of ClaseLinea) and the lines to delete in LineasBorrar.
/// </summary>
[Serializable]
[ImplementsType]
public abstract class movimientoDtoPHP : objetoDtoPHP
{
    protected movimientoDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    protected movimientoDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }

    /// <summary>
    /// The Campos of the first-version documents (ticket, entrada, traspaso): the document base
    /// fields their tables lack, the state change and the state's name, and the session that sends
    /// the document (IdContexto, the client's audit row).
    /// </summary>
    public static readonly string[] CamposBase = { "IdDocumento:ENTERO", "IdEstado:ENTERO", "IdEstadoNuevo:ENTERO", "EstadoDescripcion:CADENA", "Observaciones:CADENA", "IdContexto:ENTERO" };

    /// <summary>The Campos of their ...DtoPHPFiltro: CamposBase and the date range.</summary>
    public static readonly string[] CamposBaseFiltro = ConFiltro(CamposBase);

    /// <summary>
    /// The Campos of the first-version documents' lines: the line base fields their tables lack,
    /// the article (movLineaDao.asignaArticulo) and the tax percentage (PorIva).
    /// </summary>
    public static readonly string[] CamposLineaBase = { "IdArticulo:ENTERO", "Articulo:CADENA", "Denominacion:CADENA", "Opciones:CADENA", "Codebar:CADENA", "Referencia:CADENA", "PorIva:DECIMAL" };

    /// <summary>The fields of the concrete document, as "Name:TIPO".</summary>
    protected abstract string[] CamposDoc { get; }

    /// <summary>The PHP class of the document's lines.</summary>
    public abstract string ClaseLinea { get; }

    protected override string[] Campos
    {
        get
        {
            string[] b = { "Id:ENTERO", "IdAlmacen:ENTERO", "Fecha:FECHA", "IdDocumento:ENTERO", "IdEstado:ENTERO", "IdEstadoNuevo:ENTERO", "EstadoDescripcion:CADENA",
                           "Observaciones:CADENA", "TotalUnidades:DECIMAL", "TotalArticulos:DECIMAL", "TotalNeto:DECIMAL", "Total:DECIMAL", "IdContexto:ENTERO" };
            string[] c = new string[b.Length + CamposDoc.Length];
            b.CopyTo(c, 0);
            CamposDoc.CopyTo(c, b.Length);
            return c;
        }
    }

    /// <summary>The class name, that of the document for its ...DtoPHPFiltro, whose answers are lists of documents.</summary>
    public override object getNodoObjeto(ScriptContext context) { return GetType().Name.Replace("Filtro", ""); }

    /// <summary>The fields and the date range of a ...DtoFiltro.</summary>
    protected static string[] ConFiltro(string[] campos)
    {
        string[] c = new string[campos.Length + 2];
        campos.CopyTo(c, 0);
        c[campos.Length] = "FechaDesde:FECHA";
        c[campos.Length + 1] = "FechaHasta:FECHA";
        return c;
    }

    /// <summary>
    /// The fields, then Lineas and LineasBorrar as arrays of line DTOs and IdEstadoIn (a filter's
    /// states) as an array of ids; a state change (IdEstadoNuevo) becomes the document's IdEstado.
    /// </summary>
    public override object loadXmlVS(ScriptContext context, object xml)
    {
        base.loadXmlVS(context, xml);
        cargaLineas(context, this, xml, ClaseLinea);
        cargaEstados(context, this, xml);
        aplicaEstadoNuevo(context, this);
        return null;
    }

    /// <summary>
    /// The fields, the state as the client's docEstadoDto (Estado, when the bean found it) and the
    /// lines under Lineas, each under its getNodoObjeto().
    /// </summary>
    public override object toXmlVS(ScriptContext context, object xmlVS)
    {
        base.toXmlVS(context, xmlVS);
        escribeEstado(context, this, xmlVS);
        escribeListas(context, this, xmlVS, "Lineas");
        return xmlVS;
    }

    /// <summary>
    /// Lineas and LineasBorrar as arrays of line DTOs of claseLinea, and each other list of DTOs
    /// given as "Nombre:clase" (a ticket's FormasPago); every document's loadXmlVS.
    /// </summary>
    public static void cargaLineas(ScriptContext context, object dto, object xml, string claseLinea, params string[] listas)
    {
        foreach (string lista in new[] { "Lineas:" + claseLinea, "LineasBorrar:" + claseLinea }.Concat(listas))
        {
            string[] partes = lista.Split(':');
            Operators.SetProperty(Lista(context, xml, partes[0], partes[1]), ref dto, partes[0], ObjetoDtoTypeDesc, context);
        }
    }

    /// <summary>
    /// Each of the lists named (Lineas; a ticket's FormasPago), when not empty, under its name, its
    /// DTOs each under its getNodoObjeto(); every document's toXmlVS.
    /// </summary>
    public static void escribeListas(ScriptContext context, object dto, object xmlVS, params string[] nombres)
    {
        foreach (string nombre in nombres)
        {
            PhpArray lista = Operators.GetProperty(dto, nombre, ObjetoDtoTypeDesc, true) as PhpArray;
            if (lista == null || lista.Count == 0) continue;
            DObject nodo = (DObject)((DObject)xmlVS).InvokeMethod("addChild", context, new object[] { nombre });
            foreach (object hijo in lista.Values)
                ((DObject)hijo).InvokeMethod("toXmlVS", context, new object[] { nodo.InvokeMethod("addChild", context, new object[] { ((DObject)hijo).InvokeMethod("getNodoObjeto", context, new object[0]) }) });
        }
    }

    /// <summary>
    /// The children of the element nombre: line DTOs of clase loaded from each, or (clase null) the
    /// integers of a List&lt;int&gt;. Null when the element is missing or empty.
    /// </summary>
    private static PhpArray Lista(ScriptContext context, object xml, string nombre, string clase)
    {
        DObject nodo = Operators.GetProperty(xml, nombre, ObjetoDtoTypeDesc, false) as DObject;
        if (nodo == null || PhpComparer.CompareEq(nodo.InvokeMethod("count", context, new object[0]), 0)) return null;
        PhpArray lista = new PhpArray(0, 0);
        IDictionaryEnumerator hijos = ((DObject)nodo.InvokeMethod("children", context, new object[0])).GetForeachEnumerator(false, false, ObjetoDtoTypeDesc);
        while (hijos.MoveNext())
        {
            if (clase == null)
            {
                lista.SetArrayItem(PHP.Core.Convert.ObjectToInteger(hijos.Value));
                continue;
            }
            context.Stack.AddFrame();
            DObject linea = Operators.New(PHP.Core.Convert.ObjectToTypeDesc(clase, ResolveTypeFlags.UseAutoload | ResolveTypeFlags.ThrowErrors, ObjetoDtoTypeDesc, context, null, null), ObjetoDtoTypeDesc, context, null);
            linea.InvokeMethod("loadXmlVS", context, new object[] { hijos.Value });
            lista.SetArrayItem(linea);
        }
        return lista.Count == 0 ? null : lista;
    }

    /// <summary>
    /// The document's state (Estado, the docEstadoDto the bean found for it) under Estado, as the
    /// client's movimientoDto.Estado; every document's toXmlVS.
    /// </summary>
    public static void escribeEstado(ScriptContext context, object dto, object xmlVS)
    {
        DObject estado = Operators.GetProperty(dto, "Estado", ObjetoDtoTypeDesc, true) as DObject;
        if (estado != null) estado.InvokeMethod("toXmlVS", context, new object[] { ((DObject)xmlVS).InvokeMethod("addChild", context, new object[] { "Estado" }) });
    }

    /// <summary>A filter's states (IdEstadoIn) as an array of ids; every document's loadXmlVS.</summary>
    public static void cargaEstados(ScriptContext context, object dto, object xml)
    {
        Operators.SetProperty(Lista(context, xml, "IdEstadoIn", null), ref dto, "IdEstadoIn", ObjetoDtoTypeDesc, context);
    }

    /// <summary>IdEstadoNuevo, when given, is the state the document is saved with (every document's loadXmlVS).</summary>
    public static void aplicaEstadoNuevo(ScriptContext context, object dto)
    {
        object nuevo = Operators.GetProperty(dto, "IdEstadoNuevo", ObjetoDtoTypeDesc, true);
        if (!PhpVariable.IsEmpty(nuevo)) Operators.SetProperty(nuevo, ref dto, "IdEstado", ObjetoDtoTypeDesc, context);
    }
}

/// <summary>
/// A document line: the client's movLineaDto fields and those of the concrete line (CamposLinea),
/// among them its document's Id and, for lines with a price, the unit price (CampoPrecio).
/// </summary>
[Serializable]
[ImplementsType]
public abstract class movLineaDtoPHP : objetoDtoPHP
{
    protected movLineaDtoPHP(ScriptContext context, bool newInstance) : base(context, newInstance) { }
    protected movLineaDtoPHP(ScriptContext context, DTypeDesc caller) : base(context, caller) { }

    protected abstract string[] CamposLinea { get; }

    /// <summary>The unit price field (PrecioVenta, PrecioCoste), null for lines without a price.</summary>
    public virtual string CampoPrecio { get { return null; } }

    protected override string[] Campos
    {
        get
        {
            string[] b = { "Id:ENTERO", "IdArticulo:ENTERO", "IdArticuloDet:ENTERO", "Articulo:CADENA", "Denominacion:CADENA", "Opciones:CADENA",
                           "Codebar:CADENA", "Referencia:CADENA", "Cantidad:DECIMAL", "PorDes:DECIMAL", "IdImpuesto:ENTERO", "PorIva:DECIMAL" };
            string[] c = new string[b.Length + CamposLinea.Length];
            b.CopyTo(c, 0);
            CamposLinea.CopyTo(c, b.Length);
            return c;
        }
    }
}

/// <summary>
/// The DAO of a document's header: buscar applies a filter's date range (FechaDesde,
/// FechaHasta) and states (IdEstadoIn) to the rows Dao.buscar finds by the mapped fields (IdAlmacen
/// and any other field given), as filtra does for the first-version documents.
/// </summary>
[Serializable]
[ImplementsType]
public abstract class movimientoDao : DaoTabla
{
    /// <summary>The columns of the document base, before those of the concrete document.</summary>
    private const string MapaDoc = "Id:id:ENTERO Fecha:fecha:FECHA IdAlmacen:id_almacen:ENTERO IdDocumento:id_documento:ENTERO IdEstado:id_estado:ENTERO Observaciones:observaciones:CADENA ";

    protected movimientoDao(ScriptContext context, bool newInstance, string entidad, string tabla, string claseDto, string mapa)
        : base(context, newInstance, entidad, tabla, claseDto, MapaDoc + mapa) { }

    public override object buscar(ScriptContext context, object DtoPHP)
    {
        return filtra(context, DtoPHP, base.buscar(context, DtoPHP));
    }

    /// <summary>
    /// The documents found (filas) within the filter's date range, states and warehouse (IdAlmacen,
    /// which a ticket takes from its till); the buscar of every document's DAO.
    /// </summary>
    public static PhpArray filtra(ScriptContext context, object DtoPHP, object filas)
    {
        object desde = Module.fechaToPs(context, Operators.GetProperty(DtoPHP, "FechaDesde", TypeDesc, true));
        object hasta = Module.fechaToPs(context, Operators.GetProperty(DtoPHP, "FechaHasta", TypeDesc, true));
        PhpArray estados = Operators.GetProperty(DtoPHP, "IdEstadoIn", TypeDesc, true) as PhpArray;
        object almacen = Operators.GetProperty(DtoPHP, "IdAlmacen", TypeDesc, true);
        PhpArray lista = new PhpArray(0, 0);
        foreach (object dto in ((PhpArray)filas).Values)
        {
            object fecha = Module.fechaToPs(context, Operators.GetProperty(dto, "Fecha", TypeDesc, true));
            if (!PhpVariable.IsEmpty(desde) && PhpComparer.CompareOp(fecha, desde, false) < 0) continue;
            if (!PhpVariable.IsEmpty(hasta) && PhpComparer.CompareOp(fecha, hasta, false) > 0) continue;
            if (estados != null && !Contiene(estados, Operators.GetProperty(dto, "IdEstado", TypeDesc, true))) continue;
            if (!PhpVariable.IsEmpty(almacen) && !PhpComparer.CompareEq(Operators.GetProperty(dto, "IdAlmacen", TypeDesc, true), almacen)) continue;
            lista.SetArrayItem(dto);
        }
        return lista;
    }

    /// <summary>in_array(valor, lista): loose comparison, a null never in it.</summary>
    private static bool Contiene(PhpArray lista, object valor)
    {
        if (valor == null) return false;
        foreach (object v in lista.Values)
            if (PhpComparer.CompareEq(v, valor)) return true;
        return false;
    }
}

/// <summary>
/// The DAO of a document's lines, one table per document with the same columns for the line base:
/// the article and the texts shown (as they were when the line was saved), quantity, discount and
/// tax, the document's Id and the line's own fields.
/// </summary>
[Serializable]
[ImplementsType]
public abstract class movLineaDao : DaoTabla
{
    private const string MapaLinea = "Id:id:ENTERO IdArticulo:id_articulo:ENTERO IdArticuloDet:id_articulo_det:ENTERO Articulo:articulo:CADENA " +
        "Denominacion:denominacion:CADENA Opciones:opciones:CADENA Codebar:codebar:CADENA Referencia:referencia:CADENA " +
        "Cantidad:cantidad:DECIMAL PorDes:por_des:DECIMAL IdImpuesto:id_impuesto:ENTERO ";

    protected movLineaDao(ScriptContext context, bool newInstance, string entidad, string tabla, string claseDto, string mapa)
        : base(context, newInstance, entidad, tabla, claseDto, MapaLinea + mapa) { }

    /// <summary>
    /// The pre_select of a first-version document's lines (tickets_lineas, entradas_lineas,
    /// traspasos_lineas), whose tables keep only the article detail: its article's Id, the
    /// article's name, the detail's options (its values' names, as stock_listado gives them),
    /// barcode and reference, joined as articuloDetDao joins them.
    /// </summary>
    public static void seleccionaArticulo(ScriptContext context, object query, string tabla)
    {
        ((Query)query).select(context, "articulos_det.id_articulo id_articulo, articulos.denominacion denominacion, articulos_det.codebar codebar, articulos_det.referencia referencia");
        ((Query)query).select(context, articuloDetDao.Opciones);
        ((Query)query).innerJoin(context, "articulos_det", null, "articulos_det.id=" + tabla + ".id_articulo_det");
        ((Query)query).innerJoin(context, "articulos", null, "articulos.id=articulos_det.id_articulo");
    }

    /// <summary>
    /// The post_asigna_fila of those lines: what seleccionaArticulo joined, under the client's
    /// names (the article's name is the line's Articulo and Denominacion, as uc_mov gives it).
    /// </summary>
    public static void asignaArticulo(ScriptContext context, object row, object DtoPHP)
    {
        Operators.SetProperty(PHP.Core.Convert.ObjectToInteger(Operators.GetItem(row, "id_articulo", Operators.GetItemKinds.Get)), ref DtoPHP, "IdArticulo", objetoDtoPHP.ObjetoDtoTypeDesc, context);
        Operators.SetProperty(Operators.GetItem(row, "denominacion", Operators.GetItemKinds.Get), ref DtoPHP, "Articulo", objetoDtoPHP.ObjetoDtoTypeDesc, context);
        Operators.SetProperty(Operators.GetItem(row, "denominacion", Operators.GetItemKinds.Get), ref DtoPHP, "Denominacion", objetoDtoPHP.ObjetoDtoTypeDesc, context);
        Operators.SetProperty(Operators.GetItem(row, "opciones", Operators.GetItemKinds.Get), ref DtoPHP, "Opciones", objetoDtoPHP.ObjetoDtoTypeDesc, context);
        Operators.SetProperty(Operators.GetItem(row, "codebar", Operators.GetItemKinds.Get), ref DtoPHP, "Codebar", objetoDtoPHP.ObjetoDtoTypeDesc, context);
        Operators.SetProperty(Operators.GetItem(row, "referencia", Operators.GetItemKinds.Get), ref DtoPHP, "Referencia", objetoDtoPHP.ObjetoDtoTypeDesc, context);
    }
}

/// <summary>
/// The bean of a document. buscar gives each document with its lines (PorIva from their tax), its
/// totals worked out from them as TicketsBean does, and its state (Estado, EstadoDescripcion);
/// nuevo and modificar save the header and then its lines (new ones inserted with the document's
/// Id, saved ones updated, LineasBorrar deleted), a new document taking the first state of its
/// type's flow when it comes without one and its IdDocumento, a state change written to the
/// document's state history, and answer the document as buscar gives it; eliminar deletes the
/// lines with the document.
/// </summary>
[Serializable]
[ImplementsType]
public abstract class DocumentosBean : BeanTabla
{
    private readonly string entidad, entidadLinea, campoPadre;
    protected PhpReference daoLineas = new PhpSmartReference();

    protected DocumentosBean(ScriptContext context, bool newInstance, string entidad, string entidadLinea, string campoPadre)
        : base(context, newInstance, entidad)
    {
        this.entidad = entidad;
        this.entidadLinea = entidadLinea;
        this.campoPadre = campoPadre;
    }

    public override object __construct(ScriptContext context)
    {
        base.__construct(context);
        daoLineas.value = PhpVariable.Copy(DaoFactory.getDao(context, entidadLinea), CopyReason.ReturnedByCopy);
        return null;
    }

    protected object Lineas(ScriptContext context, string metodo, params object[] args)
    {
        return ((DObject)daoLineas.value).InvokeMethod(metodo, context, args);
    }

    protected static object Campo(object dto, string campo)
    {
        return Operators.GetProperty(dto, campo, objetoDtoPHP.ObjetoDtoTypeDesc, true);
    }

    protected static void Asigna(ScriptContext context, object dto, string campo, object valor)
    {
        Operators.SetProperty(valor, ref dto, campo, objetoDtoPHP.ObjetoDtoTypeDesc, context);
    }

    public override object listar(ScriptContext context, object DtoPHP) { return buscar(context, DtoPHP); }

    public override object buscar(ScriptContext context, object DtoPHP)
    {
        PhpArray documentos = (PhpArray)Dao(context, "buscar", DtoPHP);
        PhpArray impuestos = null;
        foreach (object documento in documentos.Values)
        {
            if (impuestos == null) impuestos = Porcentajes(context);
            PhpArray lineas = Hijos(context, daoLineas.value, campoPadre, Campo(documento, "Id"));
            foreach (object linea in lineas.Values)
                Asigna(context, linea, "PorIva", impuestos[Campo(linea, "IdImpuesto") ?? 0]);
            totales(context, documento, lineas);
            Asigna(context, documento, "Lineas", lineas);
        }
        return conEstado(context, documentos);
    }

    /// <summary>
    /// The documents, each with its state (Estado, the docEstadoDto of its IdEstado) and the state's
    /// name (EstadoDescripcion); every document bean's buscar.
    /// </summary>
    public static object conEstado(ScriptContext context, object documentos)
    {
        PhpArray estados = null;
        foreach (object documento in ((PhpArray)documentos).Values)
        {
            if (estados == null) estados = Estados(context, null);
            object estado = estados[Campo(documento, "IdEstado") ?? 0];
            Asigna(context, documento, "Estado", estado);
            Asigna(context, documento, "EstadoDescripcion", estado == null ? null : Campo(estado, "Estado"));
        }
        return documentos;
    }

    /// <summary>
    /// TotalUnidades (the quantities), TotalArticulos (the distinct article details), TotalNeto
    /// (price less the discount, by quantity) and Total (the net with the line's tax), as TicketsBean
    /// sums a ticket's lines; lines without a price count units and articles only.
    /// </summary>
    protected virtual void totales(ScriptContext context, object documento, PhpArray lineas)
    {
        double unidades = 0, neto = 0, total = 0;
        PhpArray articulos = new PhpArray(0, 0);
        foreach (object linea in lineas.Values)
        {
            double cantidad = PHP.Core.Convert.ObjectToDouble(Campo(linea, "Cantidad"));
            string precio = ((movLineaDtoPHP)linea).CampoPrecio;
            if (precio != null)
            {
                double netoLinea = PHP.Core.Convert.ObjectToDouble(Campo(linea, precio)) * (1 - PHP.Core.Convert.ObjectToDouble(Campo(linea, "PorDes")) / 100) * cantidad;
                neto += netoLinea;
                total += netoLinea * (1 + PHP.Core.Convert.ObjectToDouble(Campo(linea, "PorIva")) / 100);
            }
            unidades += cantidad;
            articulos[Campo(linea, "IdArticuloDet") ?? 0] = 0;
        }
        Asigna(context, documento, "TotalUnidades", unidades);
        Asigna(context, documento, "TotalArticulos", articulos.Count);
        Asigna(context, documento, "TotalNeto", neto);
        Asigna(context, documento, "Total", total);
    }

    public override object nuevo(ScriptContext context, object DtoPHP)
    {
        estadoInicial(context, DtoPHP, entidad);
        return guardaDocumento(context, this, DtoPHP, Dao(context, "nuevo", DtoPHP), campoPadre, "Lineas:" + entidadLinea);
    }

    public override object modificar(ScriptContext context, object DtoPHP)
    {
        registraCambioEstado(context, DtoPHP, entidad);
        return guardaDocumento(context, this, DtoPHP, Dao(context, "modificar", DtoPHP), campoPadre, "Lineas:" + entidadLinea);
    }

    public override object eliminar(ScriptContext context, object DtoPHP)
    {
        eliminaHijos(context, DtoPHP, campoPadre, entidadLinea);
        return Dao(context, "eliminar", DtoPHP);
    }

    /// <summary>
    /// Deletes, through the DAO of each entity given (a document's lines; a ticket's payments), the
    /// DTOs whose campoPadre is the document's Id, after giving back the stock it moved; every
    /// document bean's eliminar, before the document. Nothing without the document's Id.
    /// </summary>
    public static void eliminaHijos(ScriptContext context, object documento, string campoPadre, params string[] entidades)
    {
        if (PhpVariable.IsEmpty(Campo(documento, "Id"))) return;
        Stock.deshace(context, documento);
        foreach (string entidad in entidades)
        {
            DObject dao = (DObject)DaoFactory.getDao(context, entidad);
            foreach (object hijo in Hijos(context, dao, campoPadre, Campo(documento, "Id")).Values)
                dao.InvokeMethod("eliminar", context, new object[] { hijo });
        }
    }

    /// <summary>
    /// A state change (IdEstadoNuevo other than the stored state) of a saved document goes into its
    /// state history (docEstadoTransicionLogDto, under its IdDocumento): the names of the state left
    /// and of the state reached, the date and time, and the login of the user of the session that
    /// asks for it (IdContexto, the client's audit row, whose IdUsuario is the user's Id). Every
    /// document bean's modificar, before the document is saved.
    /// </summary>
    public static void registraCambioEstado(ScriptContext context, object DtoPHP, string entidad)
    {
        object nuevo = Campo(DtoPHP, "IdEstadoNuevo"), guardado = Primero(context, entidad, "Id", Campo(DtoPHP, "Id"));
        if (PhpVariable.IsEmpty(nuevo) || guardado == null || PhpComparer.CompareEq(Campo(guardado, "IdEstado"), nuevo)) return;
        PhpArray estados = Estados(context, null);
        object origen = estados[Campo(guardado, "IdEstado") ?? 0], destino = estados[nuevo];
        object sesion = Primero(context, "auditoriaDto", "Id", Campo(DtoPHP, "IdContexto"));
        object usuario = sesion == null ? null : Primero(context, "usuarioDto", "Id", Campo(sesion, "IdUsuario"));
        DObject dao = (DObject)DaoFactory.getDao(context, "docEstadoTransicionLogDto");
        object log = dao.InvokeMethod("getDtoPHP", context, new object[0]);
        Asigna(context, log, "IdDocumento", Campo(guardado, "IdDocumento"));
        Asigna(context, log, "EstadoOrigen", origen == null ? null : Campo(origen, "Estado"));
        Asigna(context, log, "EstadoDestino", destino == null ? null : Campo(destino, "Estado"));
        Asigna(context, log, "FechaHora", DateTime.Now.ToString("yyyy-MM-dd'T'HH:mm:ss"));
        Asigna(context, log, "UsuarioLogin", usuario == null ? null : Campo(usuario, "Usuario"));
        dao.InvokeMethod("nuevo", context, new object[] { log });
    }

    /// <summary>The first DTO the entity's DAO finds whose campo is valor; null when valor is empty or there is none.</summary>
    private static object Primero(ScriptContext context, string entidad, string campo, object valor)
    {
        if (PhpVariable.IsEmpty(valor)) return null;
        foreach (object dto in Hijos(context, DaoFactory.getDao(context, entidad), campo, valor).Values) return dto;
        return null;
    }

    /// <summary>
    /// After the bean's DAO saved the document's header (guardado, its answer; the Id of a new
    /// document), each of its lists given as "Nombre:entidad" (Lineas; a ticket's FormasPago) saved
    /// through the DAO of the entity with the document's Id in campoPadre: those with an Id
    /// updated, the others inserted, and those of the list's "Borrar" (LineasBorrar) that have an
    /// Id deleted. The answer is the document as the bean's buscar gives it. Every document bean's
    /// nuevo and modificar.
    /// </summary>
    public static object guardaDocumento(ScriptContext context, object bean, object documento, object guardado, string campoPadre, params string[] listas)
    {
        object id = PhpVariable.IsEmpty(Campo(documento, "Id")) ? Campo(guardado, "Id") : Campo(documento, "Id");
        foreach (string lista in listas)
        {
            string[] partes = lista.Split(':');
            DObject dao = (DObject)DaoFactory.getDao(context, partes[1]);
            PhpArray hijos = Campo(documento, partes[0]) as PhpArray;
            if (hijos != null)
                foreach (object hijo in hijos.Values)
                {
                    Asigna(context, hijo, campoPadre, id);
                    dao.InvokeMethod(PhpComparer.CompareOp(Campo(hijo, "Id"), 0, false) > 0 ? "modificar" : "nuevo", context, new object[] { hijo });
                }
            PhpArray borrar = Campo(documento, partes[0] + "Borrar") as PhpArray;
            if (borrar != null)
                foreach (object hijo in borrar.Values)
                    if (PhpComparer.CompareOp(Campo(hijo, "Id"), 0, false) > 0) dao.InvokeMethod("eliminar", context, new object[] { hijo });
        }
        object filtro = ((DObject)bean).InvokeMethod("getDtoPHP", context, new object[0]);
        Asigna(context, filtro, "Id", id);
        foreach (object encontrado in ((PhpArray)((DObject)bean).InvokeMethod("buscar", context, new object[] { filtro })).Values)
        {
            Stock.cambioEstado(context, encontrado);
            return encontrado;
        }
        return null;
    }

    /// <summary>
    /// A first-version document bean's buscar (TicketsBean, EntradasBean, TraspasosBean), for each
    /// document: the lines it found, in Lineas, each with its tax percentage (PorImp, which their
    /// DAOs join from impuestos) in PorIva, as the client's movLineaDto reads it; and each other
    /// list given as "Nombre:entidad" (a ticket's FormasPago) found with the document's Id in
    /// campoPadre.
    /// </summary>
    public static void conLineas(ScriptContext context, object documento, object lineas, string campoPadre, params string[] listas)
    {
        foreach (object linea in ((PhpArray)lineas).Values)
            Asigna(context, linea, "PorIva", Campo(linea, "PorImp"));
        Asigna(context, documento, "Lineas", lineas);
        foreach (string lista in listas)
        {
            string[] partes = lista.Split(':');
            Asigna(context, documento, partes[0], Hijos(context, DaoFactory.getDao(context, partes[1]), campoPadre, Campo(documento, "Id")));
        }
    }

    /// <summary>The DTOs the DAO finds whose campoPadre is the document's Id: its lines, a ticket's payments.</summary>
    private static PhpArray Hijos(ScriptContext context, object dao, string campoPadre, object id)
    {
        object filtro = ((DObject)dao).InvokeMethod("getDtoPHP", context, new object[0]);
        Asigna(context, filtro, campoPadre, id);
        return (PhpArray)((DObject)dao).InvokeMethod("buscar", context, new object[] { filtro });
    }

    /// <summary>The tax percentage (impuestos) by tax Id.</summary>
    private static PhpArray Porcentajes(ScriptContext context)
    {
        DObject dao = (DObject)DaoFactory.getDao(context, "impuestoDto");
        PhpArray porcentajes = new PhpArray(0, 0);
        foreach (object impuesto in ((PhpArray)dao.InvokeMethod("buscar", context, new object[] { dao.InvokeMethod("getDtoPHP", context, new object[0]) })).Values)
            porcentajes[Campo(impuesto, "Id")] = Campo(impuesto, "Porcentaje");
        return porcentajes;
    }

    /// <summary>The document states (docEstadoDto) by Id, those of one flow when idFlujo is given.</summary>
    protected static PhpArray Estados(ScriptContext context, object idFlujo)
    {
        DObject dao = (DObject)DaoFactory.getDao(context, "docEstadoDto");
        object filtro = dao.InvokeMethod("getDtoPHP", context, new object[0]);
        if (idFlujo != null) Asigna(context, filtro, "IdFlujo", idFlujo);
        PhpArray estados = new PhpArray(0, 0);
        foreach (object estado in ((PhpArray)dao.InvokeMethod("buscar", context, new object[] { filtro })).Values)
            estados[Campo(estado, "Id")] = estado;
        return estados;
    }

    /// <summary>
    /// A new document without a state takes the first of its type's flow, and its number among all
    /// the documents (IdDocumento: the Id of a new row of documentos), under which its state
    /// history and its files are kept; every document bean's nuevo.
    /// </summary>
    public static void estadoInicial(ScriptContext context, object DtoPHP, string entidad)
    {
        if (PhpVariable.IsEmpty(Campo(DtoPHP, "IdEstado"))) Asigna(context, DtoPHP, "IdEstado", EstadoInicial(context, entidad));
        Insert documento = new Insert(context, true);
        documento.from1(context, "documentos");
        object fila = ((IDataBean)BDFactory.getBD(context, entidad)).nuevo(context, documento);
        Asigna(context, DtoPHP, "IdDocumento", PHP.Core.Convert.ObjectToInteger(((PhpArray)fila)["id"]));
    }

    /// <summary>
    /// The state a new document of this entity starts in: the first state (lowest Id) of the flow of
    /// its document type (docTipoDto whose CodigoDoc is the entity); null when it has none.
    /// </summary>
    protected static object EstadoInicial(ScriptContext context, string entidad)
    {
        DObject dao = (DObject)DaoFactory.getDao(context, "docTipoDto");
        object filtro = dao.InvokeMethod("getDtoPHP", context, new object[0]);
        Asigna(context, filtro, "CodigoDoc", entidad);
        foreach (object tipo in ((PhpArray)dao.InvokeMethod("buscar", context, new object[] { filtro })).Values)
        {
            object inicial = null;
            foreach (object estado in Estados(context, Campo(tipo, "IdFlujo")).Values)
                if (inicial == null || PhpComparer.CompareOp(Campo(estado, "Id"), inicial, false) < 0) inicial = Campo(estado, "Id");
            return inicial;
        }
        return null;
    }
}
