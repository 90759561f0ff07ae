// Own code of the client (CommonUtils.objetosDTOs), written from its callers: the data objects
// that travel to TPVWS as XmlSerializer XML (ListasDatos) and that the screens bind to.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace CommonUtils.objetosDTOs
{
    /// <summary>
    /// An article as the screens and the server exchange it. It holds plain fields, a list of
    /// category Ids, nullable foreign Ids and two prices. Each value sits in a private field behind
    /// a public read/write property, which is the shape XmlSerializer reads and writes.
    /// </summary>
    [Serializable]
    public class articuloDto : objetoDto
    {
        private string is_denominacion; public string Denominacion { get { return is_denominacion; } set { is_denominacion = value; } }
        private string is_codebar; public string Codebar { get { return is_codebar; } set { is_codebar = value; } }
        private string is_referencia; public string Referencia { get { return is_referencia; } set { is_referencia = value; } }
        private string is_ref_prov; public string RefProv { get { return is_ref_prov; } set { is_ref_prov = value; } }
        private bool ib_activo; public bool Activo { get { return ib_activo; } set { ib_activo = value; } }
        private int ii_id_categoria; public int IdCategoria { get { return ii_id_categoria; } set { ii_id_categoria = value; } }
        /// <summary>
        /// Categorias is kept apart from the single IdCategoria. iguala gives each copy its own
        /// list, so editing one copy's categories leaves the source's list as it was.
        /// </summary>
        private List<int> il_categorias; public List<int> Categorias { get { return il_categorias; } set { il_categorias = value; } }
        /// <summary>
        /// IdFabricante, IdImpuesto, IdProveedor and IdTemporada can be null. IdCategoria is a
        /// plain int and reads 0 when never set.
        /// </summary>
        private int? ii_id_fabricante; public int? IdFabricante { get { return ii_id_fabricante; } set { ii_id_fabricante = value; } }
        private int? ii_id_impuesto; public int? IdImpuesto { get { return ii_id_impuesto; } set { ii_id_impuesto = value; } }
        private int? ii_id_proveedor; public int? IdProveedor { get { return ii_id_proveedor; } set { ii_id_proveedor = value; } }
        private int? ii_id_temporada; public int? IdTemporada { get { return ii_id_temporada; } set { ii_id_temporada = value; } }
        private double idb_precio_compra; public double PrecioCompra { get { return idb_precio_compra; } set { idb_precio_compra = value; } }
        private double idb_precio_venta; public double PrecioVenta { get { return idb_precio_venta; } set { idb_precio_venta = value; } }
        /// <summary>The sale price under the name the article editor binds (PVP): PrecioVenta.</summary>
        [XmlIgnore] public double PrecioPVP { get { return PrecioVenta; } set { PrecioVenta = value; } }

        /// <summary>
        /// Runs base.iguala first, then copies every article field from o onto this object. o must
        /// be an articuloDto, or the cast below throws InvalidCastException.
        /// </summary>
        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            articuloDto p = (articuloDto)o;
            Denominacion = p.Denominacion;
            Codebar = p.Codebar;
            Referencia = p.Referencia;
            RefProv = p.RefProv;
            Activo = p.Activo;
            IdCategoria = p.IdCategoria;
            // A new List is built so the two objects never share one list. A null list stays null;
            // it does not become empty.
            Categorias = p.Categorias == null ? null : new List<int>(p.Categorias);
            IdFabricante = p.IdFabricante;
            IdImpuesto = p.IdImpuesto;
            IdProveedor = p.IdProveedor;
            IdTemporada = p.IdTemporada;
            PrecioCompra = p.PrecioCompra;
            PrecioVenta = p.PrecioVenta;
        }
    }

    /// <summary>
    /// One variant (detail) of an article. It has its own codes and prices, the option value Ids in
    /// Valores, size texts and an optional reference to the parent articuloDto in Articulo.
    /// </summary>
    [Serializable]
    public class articuloDetDto : objetoDto
    {
        private int ii_id_articulo; public int IdArticulo { get { return ii_id_articulo; } set { ii_id_articulo = value; } }
        /// <summary>
        /// Articulo is a reference to the parent object, not a copy. Both copiaArticulo and iguala
        /// pass the same instance along, so a change made through one detail's Articulo shows in
        /// the other.
        /// </summary>
        private articuloDto io_articulo; public articuloDto Articulo { get { return io_articulo; } set { io_articulo = value; } }
        private string is_denominacion; public string Denominacion { get { return is_denominacion; } set { is_denominacion = value; } }
        private string is_opciones; public string Opciones { get { return is_opciones; } set { is_opciones = value; } }
        private string is_codebar; public string Codebar { get { return is_codebar; } set { is_codebar = value; } }
        private string is_referencia; public string Referencia { get { return is_referencia; } set { is_referencia = value; } }
        private string is_ref_prov; public string RefProv { get { return is_ref_prov; } set { is_ref_prov = value; } }
        private string is_categoria; public string Categoria { get { return is_categoria; } set { is_categoria = value; } }
        private double idb_precio_compra; public double PrecioCompra { get { return idb_precio_compra; } set { idb_precio_compra = value; } }
        private double idb_precio_venta; public double PrecioVenta { get { return idb_precio_venta; } set { idb_precio_venta = value; } }
        /// <summary>The sale price under the name the article editor binds (PVP): PrecioVenta.</summary>
        [XmlIgnore] public double PrecioPVP { get { return PrecioVenta; } set { PrecioVenta = value; } }
        private double idb_incremento_pv; public double IncrementoPV { get { return idb_incremento_pv; } set { idb_incremento_pv = value; } }
        private double idb_por_des; public double PorDes { get { return idb_por_des; } set { idb_por_des = value; } }
        private bool ib_predeterminado; public bool Predeterminado { get { return ib_predeterminado; } set { ib_predeterminado = value; } }
        private bool ib_unico; public bool Unico { get { return ib_unico; } set { ib_unico = value; } }
        private string is_url; public string Url { get { return is_url; } set { is_url = value; } }
        private string is_talla; public string Talla { get { return is_talla; } set { is_talla = value; } }
        private List<string> il_tallas; public List<string> Tallas { get { return il_tallas; } set { il_tallas = value; } }
        /// <summary>
        /// Ids of valorDto objects; ListaValores turns them back into the objects themselves.
        /// </summary>
        private List<int> il_valores; public List<int> Valores { get { return il_valores; } set { il_valores = value; } }

        /// <summary>
        /// The article's data on a detail that stands for the article itself (no options).
        /// </summary>
        public void copiaArticulo(articuloDto a)
        {
            // A null article leaves the detail unchanged.
            if (a == null) return;
            Articulo = a;
            // An article that has no Id yet gives IdArticulo 0.
            IdArticulo = a.Id ?? 0;
            Denominacion = a.Denominacion;
            Codebar = a.Codebar;
            Referencia = a.Referencia;
            RefProv = a.RefProv;
            PrecioCompra = a.PrecioCompra;
            PrecioVenta = a.PrecioVenta;
            // Unico is always set to true here. Fields that articuloDto has no counterpart for
            // (Opciones, Categoria, IncrementoPV, PorDes, Predeterminado, Url, Talla, Tallas,
            // Valores) keep whatever they held before; they are not cleared.
            Unico = true;
        }

        /// <summary>
        /// The option values of this detail (Valores holds their Ids).
        /// </summary>
        public List<valorDto> ListaValores()
        {
            List<valorDto> lista = new List<valorDto>();
            // Null or empty Valores returns an empty list at once, without creating a ListasDatos.
            if (Valores == null || Valores.Count == 0) return lista;
            // Asks a new TPV.ListasDatos for the valorDto list and keeps each entry whose Id
            // appears in Valores. Entries with a null Id are skipped. The result follows that
            // list's order, not the order of Valores. An Id with no match is simply missing, and
            // an Id listed twice yields its value once. Example: Valores {7, 3, 7} against list
            // Ids 3, 5, 7 gives the values 3 and 7, in that order.
            foreach (objetoDto v in new TPV.ListasDatos().dameLista<valorDto>(true))
                if (v.Id.HasValue && Valores.Contains(v.Id.Value))
                    lista.Add((valorDto)v);
            return lista;
        }

        /// <summary>
        /// Runs base.iguala, then copies every detail field from o, which must be an articuloDetDto
        /// or a subclass. Articulo is shared by reference, while Tallas and Valores are copied into
        /// new lists.
        /// </summary>
        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            articuloDetDto p = (articuloDetDto)o;
            IdArticulo = p.IdArticulo;
            Articulo = p.Articulo;
            Denominacion = p.Denominacion;
            Opciones = p.Opciones;
            Codebar = p.Codebar;
            Referencia = p.Referencia;
            RefProv = p.RefProv;
            Categoria = p.Categoria;
            PrecioCompra = p.PrecioCompra;
            PrecioVenta = p.PrecioVenta;
            IncrementoPV = p.IncrementoPV;
            PorDes = p.PorDes;
            Predeterminado = p.Predeterminado;
            Unico = p.Unico;
            Url = p.Url;
            Talla = p.Talla;
            Tallas = p.Tallas == null ? null : new List<string>(p.Tallas);
            Valores = p.Valores == null ? null : new List<int>(p.Valores);
        }
    }

    /// <summary>
    /// A detail used as a filter. It carries all the detail fields plus Cantidad and two lists of
    /// Ids.
    /// </summary>
    [Serializable]
    public class articuloDetDtoFiltro : articuloDetDto
    {
        private double idb_cantidad; public double Cantidad { get { return idb_cantidad; } set { idb_cantidad = value; } }
        /// <summary>
        /// Both Id lists may be null. iguala keeps null as null and copies a non-null list into a
        /// new one.
        /// </summary>
        private List<int> il_id_articulo_det_in; public List<int> IdArticuloDetIn { get { return il_id_articulo_det_in; } set { il_id_articulo_det_in = value; } }
        private List<int> il_id_articulo_in; public List<int> IdArticuloIn { get { return il_id_articulo_in; } set { il_id_articulo_in = value; } }

        /// <summary>
        /// Runs articuloDetDto.iguala first, then copies the filter fields. The argument must be an
        /// articuloDetDtoFiltro. A plain articuloDetDto gets through the base copy and then throws
        /// at the cast below, with the detail fields already overwritten.
        /// </summary>
        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            articuloDetDtoFiltro p = (articuloDetDtoFiltro)o;
            Cantidad = p.Cantidad;
            IdArticuloDetIn = p.IdArticuloDetIn == null ? null : new List<int>(p.IdArticuloDetIn);
            IdArticuloIn = p.IdArticuloIn == null ? null : new List<int>(p.IdArticuloIn);
        }
    }

    /// <summary>
    /// The stock of one article detail in one almacen. It carries the almacen both as IdAlmacen and
    /// as the Almacen text, and the article both as IdArticulo and as IdArticuloDet.
    /// </summary>
    [Serializable]
    public class almArtDto : objetoDto
    {
        private int ii_id_almacen; public int IdAlmacen { get { return ii_id_almacen; } set { ii_id_almacen = value; } }
        private string is_almacen; public string Almacen { get { return is_almacen; } set { is_almacen = value; } }
        private int ii_id_articulo; public int IdArticulo { get { return ii_id_articulo; } set { ii_id_articulo = value; } }
        private int ii_id_articulo_det; public int IdArticuloDet { get { return ii_id_articulo_det; } set { ii_id_articulo_det = value; } }
        /// <summary>
        /// Stock is a double, so fractional quantities pass through unchanged.
        /// </summary>
        private double idb_stock; public double Stock { get { return idb_stock; } set { idb_stock = value; } }

        /// <summary>
        /// Runs base.iguala, then copies the five fields. o must be an almArtDto.
        /// </summary>
        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            almArtDto p = (almArtDto)o;
            IdAlmacen = p.IdAlmacen;
            Almacen = p.Almacen;
            IdArticulo = p.IdArticulo;
            IdArticuloDet = p.IdArticuloDet;
            Stock = p.Stock;
        }
    }

    /// <summary>
    /// One row of a stock listing. It is mostly display text (almacen, category, article, option,
    /// supplier) plus the article Ids, purchase price, Stock and Valoracion, all copied as
    /// received.
    /// </summary>
    [Serializable]
    public class listadoStockDto : objetoDto
    {
        private string is_almacen; public string Almacen { get { return is_almacen; } set { is_almacen = value; } }
        private string is_categoria; public string Categoria { get { return is_categoria; } set { is_categoria = value; } }
        private int ii_id_articulo; public int IdArticulo { get { return ii_id_articulo; } set { ii_id_articulo = value; } }
        /// <summary>
        /// IdArticuloDet is nullable here, unlike in almArtDto, so a row can name an article
        /// without a detail.
        /// </summary>
        private int? ii_id_articulo_det; public int? IdArticuloDet { get { return ii_id_articulo_det; } set { ii_id_articulo_det = value; } }
        private string is_articulo; public string Articulo { get { return is_articulo; } set { is_articulo = value; } }
        private string is_opcion; public string Opcion { get { return is_opcion; } set { is_opcion = value; } }
        private string is_codebar; public string Codebar { get { return is_codebar; } set { is_codebar = value; } }
        private string is_referencia; public string Referencia { get { return is_referencia; } set { is_referencia = value; } }
        private string is_ref_prov; public string RefProv { get { return is_ref_prov; } set { is_ref_prov = value; } }
        private string is_proveedor; public string Proveedor { get { return is_proveedor; } set { is_proveedor = value; } }
        private double idb_precio_compra; public double PrecioCompra { get { return idb_precio_compra; } set { idb_precio_compra = value; } }
        private double idb_stock; public double Stock { get { return idb_stock; } set { idb_stock = value; } }
        /// <summary>
        /// Valoracion is carried as received; nothing here computes it from PrecioCompra and Stock.
        /// </summary>
        private double idb_valoracion; public double Valoracion { get { return idb_valoracion; } set { idb_valoracion = value; } }

        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            listadoStockDto p = (listadoStockDto)o;
            Almacen = p.Almacen;
            Categoria = p.Categoria;
            IdArticulo = p.IdArticulo;
            IdArticuloDet = p.IdArticuloDet;
            Articulo = p.Articulo;
            Opcion = p.Opcion;
            Codebar = p.Codebar;
            Referencia = p.Referencia;
            RefProv = p.RefProv;
            Proveedor = p.Proveedor;
            PrecioCompra = p.PrecioCompra;
            Stock = p.Stock;
            Valoracion = p.Valoracion;
        }
    }

    /// <summary>
    /// Holds only the ArchivoOriginal text beyond the base fields.
    /// </summary>
    [Serializable]
    public class imagenDto : objetoDto
    {
        private string is_archivo_original; public string ArchivoOriginal { get { return is_archivo_original; } set { is_archivo_original = value; } }

        /// <summary>
        /// Runs base.iguala, then copies ArchivoOriginal. o must be an imagenDto.
        /// </summary>
        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            imagenDto p = (imagenDto)o;
            ArchivoOriginal = p.ArchivoOriginal;
        }
    }
}
