// Own code of the client (CommonUtils.objetosDTOs), written from its callers: the data objects
// that travel to TPVWS as XmlSerializer XML (ListasDatos) and that the screens bind to.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace CommonUtils.objetosDTOs
{
    /// <summary>
    /// The header that every document class here shares. Each concrete class holds its typed Lineas
    /// and LineasBorrar and bridges them to this class through getArticulos, setArticulos and
    /// setArticulosBorrar. That way the totals and the merge after a save in this class work for
    /// any of them.
    /// </summary>
    [Serializable]
    public class movimientoDto : objetoDto
    {
        /// <summary>
        /// IdAlmacen is a plain int and holds 0 when unset, while the other Ids of the header are
        /// nullable.
        /// </summary>
        private int ii_id_almacen; public int IdAlmacen { get { return ii_id_almacen; } set { ii_id_almacen = value; } }
        private DateTime? idt_fecha; public DateTime? Fecha { get { return idt_fecha; } set { idt_fecha = value; } }
        private int? ii_id_documento; public int? IdDocumento { get { return ii_id_documento; } set { ii_id_documento = value; } }
        private int? ii_id_estado; public int? IdEstado { get { return ii_id_estado; } set { ii_id_estado = value; } }
        private int? ii_id_estado_nuevo; public int? IdEstadoNuevo { get { return ii_id_estado_nuevo; } set { ii_id_estado_nuevo = value; } }
        private docEstadoDto io_estado; public docEstadoDto Estado { get { return io_estado; } set { io_estado = value; } }
        private string is_observaciones; public string Observaciones { get { return is_observaciones; } set { is_observaciones = value; } }
        /// <summary>
        /// In this code the four totals are written by calculaTotales (through setArticulos), by
        /// objetoInsertadoLD and by iguala. Assigning a subclass's Lineas directly does not
        /// recompute them.
        /// </summary>
        private double idb_total_unidades; public double TotalUnidades { get { return idb_total_unidades; } set { idb_total_unidades = value; } }
        private double idb_total_articulos; public double TotalArticulos { get { return idb_total_articulos; } set { idb_total_articulos = value; } }
        private double idb_total_neto; public double TotalNeto { get { return idb_total_neto; } set { idb_total_neto = value; } }
        private double idb_total; public double Total { get { return idb_total; } set { idb_total = value; } }

        /// <summary>
        /// Kept apart from Estado so that a name the server sends wins, and a null name falls back
        /// to Estado in the getter.
        /// </summary>
        private string is_estado_descripcion;
        /// <summary>
        /// The state's name, as the server sends it or else from Estado.
        /// </summary>
        public string EstadoDescripcion
        {
            // Example: with the field null and an Estado whose Estado text is "A", this returns
            // "A". Once a name is set, that name is returned even if Estado is later replaced.
            get { return is_estado_descripcion ?? (Estado == null ? null : Estado.Estado); }
            set { is_estado_descripcion = value; }
        }

        /// <summary>
        /// The document's lines (Lineas of the concrete document), null when it has none.
        /// </summary>
        public virtual List<movLineaDto> getArticulos()
        {
            // Overrides return a new list holding the same line objects. Edits to a line reach
            // Lineas, but adding to or removing from the returned list does not.
            return null;
        }

        /// <summary>
        /// Puts these lines into the document and works out its totals from them.
        /// </summary>
        public virtual void setArticulos(List<movLineaDto> lineas)
        {
            // Overrides store their typed lines before calling this, so the totals are worked out
            // from the list that was passed in. A null list leaves every total at 0.
            calculaTotales(lineas);
        }

        /// <summary>
        /// The saved lines removed while editing, for the server to delete with the save.
        /// </summary>
        public virtual void setArticulosBorrar(List<movLineaDto> lineas)
        {
        }

        /// <summary>
        /// After a save (ListasDatos), the new lines take the Ids the server gave them, in order, and
        /// the removed ones are gone: the next save updates them and adds nothing twice. The lines'
        /// tax, the totals (which the server works out with the tax), the state and its name, and the
        /// document's number (IdDocumento, its state history and files) are the server's.
        /// </summary>
        public override void objetoInsertadoLD(objetoDto o)
        {
            // guardado is the document as the server sent it back after the save. o must be a
            // movimientoDto, or the cast throws InvalidCastException.
            movimientoDto guardado = (movimientoDto)o;
            // Both lists hold the line objects themselves, so setting m.Id and m.PorIva below
            // changes this document's own lines in place.
            List<movLineaDto> mias = getArticulos(), suyas = guardado.getArticulos();
            // If either side has no lines, no Ids are handed out and LineasBorrar is kept. Only
            // the header values below are taken.
            if (mias != null && suyas != null)
            {
                // The queue holds the server lines whose Id no local line carries yet, in the
                // server's order. Example: local Ids [5, null, null] and server Ids [5, 8, 9] give
                // the queue 8, 9.
                Queue<movLineaDto> nuevas = new Queue<movLineaDto>(suyas.Where(s => !mias.Any(m => m.Id == s.Id)));
                foreach (movLineaDto m in mias)
                {
                    // Lines without an Id take the queued Ids one by one in list order, so in the
                    // example the second and third lines become 8 and 9. If the server sent back
                    // fewer new lines, the remaining local lines keep a null Id.
                    if (m.Id == null && nuevas.Count > 0) m.Id = nuevas.Dequeue().Id;
                    // Looks up the server line with the same Id. For a line numbered just above,
                    // that is the line whose Id it was given.
                    movLineaDto suya = suyas.Find(s => s.Id == m.Id);
                    // Only the tax rate is taken from the server line. Quantity, price and
                    // discount stay as they were edited here.
                    if (suya != null) m.PorIva = suya.PorIva;
                }
                // Empties the removed-lines list, so the next save does not ask again to delete
                // lines that are already gone.
                setArticulosBorrar(null);
            }
            // The server's totals replace the ones calculaTotales worked out locally.
            TotalUnidades = guardado.TotalUnidades;
            TotalArticulos = guardado.TotalArticulos;
            TotalNeto = guardado.TotalNeto;
            Total = guardado.Total;
            // Fecha, Observaciones, IdAlmacen and IdEstadoNuevo are not taken from guardado and
            // keep their local values.
            IdEstado = guardado.IdEstado;
            IdDocumento = guardado.IdDocumento;
            // A null state from the server keeps the local Estado object, which then still feeds
            // the fallback of the name.
            if (guardado.Estado != null) Estado = guardado.Estado;
            // Reads the field, not the property. A null name from the server stays null here, and
            // EstadoDescripcion keeps falling back to this object's Estado instead of storing a
            // text derived from the server's Estado.
            EstadoDescripcion = guardado.is_estado_descripcion;
        }

        /// <summary>
        /// Units, articles (the distinct article details), net and total (with tax) of the lines with
        /// an article, as the server sums them: the lines' unrounded amounts; the sums rounded to
        /// cents, half a cent up, as they are shown.
        /// </summary>
        protected void calculaTotales(List<movLineaDto> lineas)
        {
            // Zeroed first, so a null list returns with every total at 0.
            TotalUnidades = 0;
            TotalArticulos = 0;
            TotalNeto = 0;
            Total = 0;
            if (lineas == null) return;
            HashSet<int> articulos = new HashSet<int>();
            foreach (movLineaDto l in lineas)
            {
                // A line with neither IdArticulo nor IdArticuloDet above 0 counts for nothing: no
                // units, no article, no amount.
                if (l.IdArticulo <= 0 && l.IdArticuloDet <= 0) continue;
                TotalUnidades += l.Cantidad;
                // Counted by article detail, not by line. Two lines of the same IdArticuloDet add
                // one article, and lines that carry only IdArticulo all add the single detail 0.
                articulos.Add(l.IdArticuloDet);
                // Amounts are summed unrounded and rounded once at the end. Three lines of net
                // 0.333 sum to 0.999 and give 1.00. Adding the rounded line amounts, 0.33 each,
                // would give 0.99.
                TotalNeto += l.getNetoLinea(false);
                Total += l.getTotalLinea(false);
            }
            // TotalUnidades is the plain sum of Cantidad and is not rounded.
            TotalArticulos = articulos.Count;
            TotalNeto = redondea(TotalNeto);
            Total = redondea(Total);
        }

        /// <summary>
        /// An amount rounded to cents as N2 shows it: half a cent up, on the digits its text
        /// carries (6.655 summed as 6.6549999999999994 gives 6.66, as the server's "6.655" shows).
        /// </summary>
        public static double redondea(double importe)
        {
            // Converting the double to decimal keeps at most 15 significant digits, which drops
            // the binary tail. AwayFromZero then rounds a half cent up in size: 0.125 gives 0.13
            // and -2.345 gives -2.35. NaN, the infinities and values beyond decimal's range throw
            // OverflowException in the cast.
            return (double)Math.Round((decimal)importe, 2, MidpointRounding.AwayFromZero);
        }

        public override void iguala(objetoDto o)
        {
            // Copies the header only. Each subclass copies its own fields and its lines after
            // calling this.
            base.iguala(o);
            movimientoDto p = (movimientoDto)o;
            IdAlmacen = p.IdAlmacen;
            Fecha = p.Fecha;
            IdDocumento = p.IdDocumento;
            IdEstado = p.IdEstado;
            IdEstadoNuevo = p.IdEstadoNuevo;
            // Estado is shared with o by reference, not copied.
            Estado = p.Estado;
            // The field is copied rather than the property, so the copy falls back to its own
            // Estado just as the source does.
            EstadoDescripcion = p.is_estado_descripcion;
            Observaciones = p.Observaciones;
            TotalUnidades = p.TotalUnidades;
            TotalArticulos = p.TotalArticulos;
            TotalNeto = p.TotalNeto;
            Total = p.Total;
        }
    }

    /// <summary>
    /// A document line and the base of every line class here. A subclass supplies the unit price
    /// through setPrecioUnit and getPrecioUnit, and the net and the total follow from that price.
    /// </summary>
    [Serializable]
    public class movLineaDto : objetoDto, INotifyPropertyChanged
    {
        private int ii_id_articulo; public int IdArticulo { get { return ii_id_articulo; } set { ii_id_articulo = value; } }
        /// <summary>
        /// IdArticulo and IdArticuloDet are plain ints. calculaTotales counts a line only when one
        /// of them is above 0.
        /// </summary>
        private int ii_id_articulo_det; public int IdArticuloDet { get { return ii_id_articulo_det; } set { ii_id_articulo_det = value; } }
        private string is_articulo; public string Articulo { get { return is_articulo; } set { is_articulo = value; } }
        private string is_denominacion; public string Denominacion { get { return is_denominacion; } set { is_denominacion = value; } }
        private string is_opciones; public string Opciones { get { return is_opciones; } set { is_opciones = value; } }
        private string is_codebar; public string Codebar { get { return is_codebar; } set { is_codebar = value; } }
        private string is_referencia; public string Referencia { get { return is_referencia; } set { is_referencia = value; } }
        /// <summary>
        /// The setter raises PropertyChanged on every set, including one with the same value.
        /// </summary>
        private double idb_cantidad; public double Cantidad { get { return idb_cantidad; } set { idb_cantidad = value; cambia("Cantidad"); } }
        private double idb_por_des; public double PorDes { get { return idb_por_des; } set { idb_por_des = value; cambia("PorDes"); } }
        /// <summary>
        /// Nullable. It raises the event like the amounts do, but it does not change PorIva by
        /// itself.
        /// </summary>
        private int? ii_id_impuesto; public int? IdImpuesto { get { return ii_id_impuesto; } set { ii_id_impuesto = value; cambia("IdImpuesto"); } }
        private double idb_por_iva; public double PorIva { get { return idb_por_iva; } set { idb_por_iva = value; } }

        /// <summary>
        /// Raised when an amount of the line is set (Cantidad, PorDes, IdImpuesto, the price): the
        /// line's list (a BindingList) tells of the change, and the line's totals and the document's
        /// header follow it (mono's BindingSource does not tell of an edit of its current line).
        /// PorIva, which the screen sets from IdImpuesto, raises nothing.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Tells the line's list that the amount propiedad was set.
        /// </summary>
        protected void cambia(string propiedad)
        {
            // Raised only while something is subscribed. A line built by iguala or by
            // XmlSerializer starts with no handlers, and because the handler field is
            // NonSerialized, a binary copy also arrives without them.
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propiedad));
        }

        /// <summary>
        /// The article detail this line is of.
        /// </summary>
        public virtual void asignaArticuloDet(articuloDetDto a)
        {
            // A null detail leaves the line unchanged.
            if (a == null) return;
            IdArticulo = a.IdArticulo;
            // A detail without an Id gives 0 here. If IdArticulo is also 0 or less, calculaTotales
            // then skips the line.
            IdArticuloDet = a.Id ?? 0;
            // Takes the detail's own Denominacion, else its article's, else null. The line's
            // Denominacion, Codebar, Referencia, quantity and price are left as they were.
            Articulo = a.Denominacion ?? (a.Articulo == null ? null : a.Articulo.Denominacion);
        }

        /// <summary>
        /// The unit price of the line (sale or cost price, as the line is).
        /// </summary>
        public virtual void setPrecioUnit(double precio)
        {
        }

        protected virtual double getPrecioUnit()
        {
            // Line classes without a price of their own (inventory, store movement and transfer
            // lines) stay at 0 here. Their net and total are therefore 0, while their units still
            // count in TotalUnidades.
            return 0;
        }

        /// <summary>
        /// Quantity by unit price less the discount (PorDes, %), rounded to cents unless redondear is
        /// false.
        /// </summary>
        public double getNetoLinea(bool redondear = true)
        {
            // Example: price 20, PorDes 25 and Cantidad 3 give 20 × 0.75 × 3 = 45. PorDes 100
            // gives 0, and a negative Cantidad gives a negative net.
            double neto = getPrecioUnit() * (1 - PorDes / 100) * Cantidad;
            // Math.Round with two digits rounds a half to even on the double, unlike redondea.
            // 0.125 gives 0.12 here and 0.13 there, so the rounded line amounts and the header's
            // total can differ by a cent.
            return redondear ? Math.Round(neto, 2) : neto;
        }

        /// <summary>
        /// The net with the tax (PorIva, %), rounded to cents unless redondear is false.
        /// </summary>
        public double getTotalLinea(bool redondear = true)
        {
            // When rounding, the net is rounded before the tax is applied and the result is
            // rounded again; unrounded, neither step rounds. Example: net 45 with PorIva 21 gives
            // 45 × 1.21, about 54.45, which rounds to 54.45.
            double total = getNetoLinea(redondear) * (1 + PorIva / 100);
            return redondear ? Math.Round(total, 2) : total;
        }

        public override void iguala(objetoDto o)
        {
            // On a line that a list is bound to, iguala raises PropertyChanged for Cantidad,
            // PorDes and IdImpuesto, and for the price in the subclasses, as it copies them.
            base.iguala(o);
            movLineaDto p = (movLineaDto)o;
            IdArticulo = p.IdArticulo;
            IdArticuloDet = p.IdArticuloDet;
            Articulo = p.Articulo;
            Denominacion = p.Denominacion;
            Opciones = p.Opciones;
            Codebar = p.Codebar;
            Referencia = p.Referencia;
            Cantidad = p.Cantidad;
            PorDes = p.PorDes;
            IdImpuesto = p.IdImpuesto;
            // Copied after IdImpuesto, so the copy keeps the source's rate rather than one derived
            // from its tax Id.
            PorIva = p.PorIva;
        }
    }

    /// <summary>
    /// One payment in a ticket's FormasPago: a payment method given by IdFormaPago and its text,
    /// with an amount and a date.
    /// </summary>
    [Serializable]
    public class ticketPagoDto : objetoDto
    {
        private int? ii_id_ticket; public int? IdTicket { get { return ii_id_ticket; } set { ii_id_ticket = value; } }
        private int? ii_id_forma_pago; public int? IdFormaPago { get { return ii_id_forma_pago; } set { ii_id_forma_pago = value; } }
        private string is_forma_pago; public string FormaPago { get { return is_forma_pago; } set { is_forma_pago = value; } }
        private DateTime? idt_fecha; public DateTime? Fecha { get { return idt_fecha; } set { idt_fecha = value; } }
        /// <summary>
        /// A double that is copied as is. Nothing here rounds it or checks it against the ticket's
        /// Total.
        /// </summary>
        private double idb_importe; public double Importe { get { return idb_importe; } set { idb_importe = value; } }

        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            ticketPagoDto p = (ticketPagoDto)o;
            IdTicket = p.IdTicket;
            IdFormaPago = p.IdFormaPago;
            FormaPago = p.FormaPago;
            Fecha = p.Fecha;
            Importe = p.Importe;
        }
    }

    [Serializable]
    public class ticketDto : movimientoDto
    {
        /// <summary>
        /// IdCaja and IdCliente are nullable, while IdUsuario is a plain int that holds 0 when
        /// unset.
        /// </summary>
        private int? ii_id_caja; public int? IdCaja { get { return ii_id_caja; } set { ii_id_caja = value; } }
        private int? ii_id_cliente; public int? IdCliente { get { return ii_id_cliente; } set { ii_id_cliente = value; } }
        private int ii_id_usuario; public int IdUsuario { get { return ii_id_usuario; } set { ii_id_usuario = value; } }
        private string is_ref_ticket; public string RefTicket { get { return is_ref_ticket; } set { is_ref_ticket = value; } }
        private string is_forma_pago; public string FormaPago { get { return is_forma_pago; } set { is_forma_pago = value; } }
        /// <summary>
        /// The only list that this class creates with the object. A new ticket has an empty
        /// FormasPago, while the other lists start null.
        /// </summary>
        private List<ticketPagoDto> il_formas_pago = new List<ticketPagoDto>(); public List<ticketPagoDto> FormasPago { get { return il_formas_pago; } set { il_formas_pago = value; } }
        private List<valeDto> il_vales_destino; public List<valeDto> ValesDestino { get { return il_vales_destino; } set { il_vales_destino = value; } }
        private List<valeDto> il_vales_origen; public List<valeDto> ValesOrigen { get { return il_vales_origen; } set { il_vales_origen = value; } }
        private List<ticketLineaDto> il_lineas; public List<ticketLineaDto> Lineas { get { return il_lineas; } set { il_lineas = value; } }
        private List<ticketLineaDto> il_lineas_borrar; public List<ticketLineaDto> LineasBorrar { get { return il_lineas_borrar; } set { il_lineas_borrar = value; } }

        public override List<movLineaDto> getArticulos()
        {
            // A new list on each call, holding the same ticketLineaDto objects typed as
            // movLineaDto.
            return Lineas == null ? null : Lineas.ConvertAll(l => (movLineaDto)l);
        }

        public override void setArticulos(List<movLineaDto> lineas)
        {
            // OfType keeps only the ticketLineaDto items and stores a new list. Later adds to the
            // caller's list do not reach Lineas, and lines of other classes are left out.
            Lineas = lineas == null ? null : lineas.OfType<ticketLineaDto>().ToList();
            base.setArticulos(lineas);
        }

        public override void setArticulosBorrar(List<movLineaDto> lineas)
        {
            // A null list clears LineasBorrar, which objetoInsertadoLD relies on after a save.
            LineasBorrar = lineas == null ? null : lineas.OfType<ticketLineaDto>().ToList();
        }

        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            ticketDto p = (ticketDto)o;
            IdCaja = p.IdCaja;
            IdCliente = p.IdCliente;
            IdUsuario = p.IdUsuario;
            RefTicket = p.RefTicket;
            FormaPago = p.FormaPago;
            // Each list is rebuilt from new objects filled by iguala, so the payments, vales and
            // lines of the copy can be edited without touching o's. A null list in o leaves null
            // here, even in FormasPago.
            FormasPago = p.FormasPago == null ? null : p.FormasPago.ConvertAll(x => { ticketPagoDto c = new ticketPagoDto(); c.iguala(x); return c; });
            ValesDestino = p.ValesDestino == null ? null : p.ValesDestino.ConvertAll(x => { valeDto c = new valeDto(); c.iguala(x); return c; });
            ValesOrigen = p.ValesOrigen == null ? null : p.ValesOrigen.ConvertAll(x => { valeDto c = new valeDto(); c.iguala(x); return c; });
            Lineas = p.Lineas == null ? null : p.Lineas.ConvertAll(x => { ticketLineaDto c = new ticketLineaDto(); c.iguala(x); return c; });
            LineasBorrar = p.LineasBorrar == null ? null : p.LineasBorrar.ConvertAll(x => { ticketLineaDto c = new ticketLineaDto(); c.iguala(x); return c; });
        }
    }

    [Serializable]
    public class ticketDtoFiltro : ticketDto, IFiltroMov
    {
        /// <summary>
        /// A plain DateTime, so an unset bound holds DateTime.MinValue, not null.
        /// </summary>
        private DateTime idt_fecha_desde; public DateTime FechaDesde { get { return idt_fecha_desde; } set { idt_fecha_desde = value; } }
        private DateTime idt_fecha_hasta; public DateTime FechaHasta { get { return idt_fecha_hasta; } set { idt_fecha_hasta = value; } }
        private List<int> il_id_estado_in; public List<int> IdEstadoIn { get { return il_id_estado_in; } set { il_id_estado_in = value; } }

        public void setFechaDesde(DateTime fecha)
        {
            FechaDesde = fecha;
        }

        public void setFechaHasta(DateTime fecha)
        {
            FechaHasta = fecha;
        }

        public void setEntradaIn(List<int> estados)
        {
            // Keeps the caller's list itself, so changing that list afterwards changes the filter.
            // iguala, by contrast, makes a copy.
            IdEstadoIn = estados;
        }

        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            ticketDtoFiltro p = (ticketDtoFiltro)o;
            FechaDesde = p.FechaDesde;
            FechaHasta = p.FechaHasta;
            // A new list of the same Ids, so the copy and o do not share it.
            IdEstadoIn = p.IdEstadoIn == null ? null : new List<int>(p.IdEstadoIn);
        }
    }

    /// <summary>
    /// A goods-in; a supplier invoice (fraProDto) is one too, its lines fraProLineaDto, each line
    /// under the element of its own class.
    /// </summary>
    [Serializable]
    public class entradaDto : movimientoDto
    {
        /// <summary>
        /// A plain int that holds 0 when unset. RefProv is a plain string.
        /// </summary>
        private int ii_id_proveedor; public int IdProveedor { get { return ii_id_proveedor; } set { ii_id_proveedor = value; } }
        private string is_ref_prov; public string RefProv { get { return is_ref_prov; } set { is_ref_prov = value; } }
        private List<entradaLineaDto> il_lineas;
        /// <summary>
        /// Both XmlArrayItem entries are needed. Without the fraProLineaDto entry, XmlSerializer
        /// meets a derived line it does not expect and throws InvalidOperationException.
        /// </summary>
        [XmlArrayItem(typeof(entradaLineaDto)), XmlArrayItem(typeof(fraProLineaDto))]
        public List<entradaLineaDto> Lineas { get { return il_lineas; } set { il_lineas = value; } }
        private List<entradaLineaDto> il_lineas_borrar;
        /// <summary>
        /// The same two item types as Lineas, for the lines that are to be deleted.
        /// </summary>
        [XmlArrayItem(typeof(entradaLineaDto)), XmlArrayItem(typeof(fraProLineaDto))]
        public List<entradaLineaDto> LineasBorrar { get { return il_lineas_borrar; } set { il_lineas_borrar = value; } }

        public override List<movLineaDto> getArticulos()
        {
            return Lineas == null ? null : Lineas.ConvertAll(l => (movLineaDto)l);
        }

        public override void setArticulos(List<movLineaDto> lineas)
        {
            // OfType<entradaLineaDto> also keeps fraProLineaDto lines, since that class derives
            // from entradaLineaDto.
            Lineas = lineas == null ? null : lineas.OfType<entradaLineaDto>().ToList();
            base.setArticulos(lineas);
        }

        public override void setArticulosBorrar(List<movLineaDto> lineas)
        {
            // Keeps both line classes as well, and a null list clears LineasBorrar.
            LineasBorrar = lineas == null ? null : lineas.OfType<entradaLineaDto>().ToList();
        }

        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            entradaDto p = (entradaDto)o;
            IdProveedor = p.IdProveedor;
            RefProv = p.RefProv;
            // Activator.CreateInstance on each item's own type keeps a fraProLineaDto a
            // fraProLineaDto in the copy, and its virtual iguala copies IdFraPro too. Each line
            // class therefore needs a public parameterless constructor.
            Lineas = p.Lineas == null ? null : p.Lineas.ConvertAll(x => { entradaLineaDto c = (entradaLineaDto)Activator.CreateInstance(x.GetType()); c.iguala(x); return c; });
            LineasBorrar = p.LineasBorrar == null ? null : p.LineasBorrar.ConvertAll(x => { entradaLineaDto c = (entradaLineaDto)Activator.CreateInstance(x.GetType()); c.iguala(x); return c; });
        }
    }

    [Serializable]
    public class entradaDtoFiltro : entradaDto, IFiltroMov
    {
        /// <summary>
        /// Plain DateTimes, so an unset bound holds DateTime.MinValue.
        /// </summary>
        private DateTime idt_fecha_desde; public DateTime FechaDesde { get { return idt_fecha_desde; } set { idt_fecha_desde = value; } }
        private DateTime idt_fecha_hasta; public DateTime FechaHasta { get { return idt_fecha_hasta; } set { idt_fecha_hasta = value; } }
        private List<int> il_id_estado_in; public List<int> IdEstadoIn { get { return il_id_estado_in; } set { il_id_estado_in = value; } }

        public void setFechaDesde(DateTime fecha)
        {
            FechaDesde = fecha;
        }

        public void setFechaHasta(DateTime fecha)
        {
            FechaHasta = fecha;
        }

        public void setEntradaIn(List<int> estados)
        {
            // Stores the caller's list without copying it.
            IdEstadoIn = estados;
        }

        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            entradaDtoFiltro p = (entradaDtoFiltro)o;
            FechaDesde = p.FechaDesde;
            FechaHasta = p.FechaHasta;
            // A new list, so the copy does not share the state Ids with o.
            IdEstadoIn = p.IdEstadoIn == null ? null : new List<int>(p.IdEstadoIn);
        }
    }

    [Serializable]
    public class fraCliDto : movimientoDto
    {
        private int? ii_id_cliente; public int? IdCliente { get { return ii_id_cliente; } set { ii_id_cliente = value; } }
        /// <summary>
        /// FechaContable is a plain DateTime holding DateTime.MinValue when unset, unlike the
        /// nullable Fecha of the header.
        /// </summary>
        private DateTime idt_fecha_contable; public DateTime FechaContable { get { return idt_fecha_contable; } set { idt_fecha_contable = value; } }
        private string is_ref_ticket; public string RefTicket { get { return is_ref_ticket; } set { is_ref_ticket = value; } }
        private string is_forma_pago; public string FormaPago { get { return is_forma_pago; } set { is_forma_pago = value; } }
        private List<fraCliLineaDto> il_lineas; public List<fraCliLineaDto> Lineas { get { return il_lineas; } set { il_lineas = value; } }
        private List<fraCliLineaDto> il_lineas_borrar; public List<fraCliLineaDto> LineasBorrar { get { return il_lineas_borrar; } set { il_lineas_borrar = value; } }

        public override List<movLineaDto> getArticulos()
        {
            return Lineas == null ? null : Lineas.ConvertAll(l => (movLineaDto)l);
        }

        public override void setArticulos(List<movLineaDto> lineas)
        {
            // Keeps only the fraCliLineaDto items in a new list, then works out the totals from
            // the list as it was passed.
            Lineas = lineas == null ? null : lineas.OfType<fraCliLineaDto>().ToList();
            base.setArticulos(lineas);
        }

        public override void setArticulosBorrar(List<movLineaDto> lineas)
        {
            LineasBorrar = lineas == null ? null : lineas.OfType<fraCliLineaDto>().ToList();
        }

        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            fraCliDto p = (fraCliDto)o;
            IdCliente = p.IdCliente;
            FechaContable = p.FechaContable;
            RefTicket = p.RefTicket;
            FormaPago = p.FormaPago;
            // Deep copies of both line lists, made from new fraCliLineaDto objects. A null list
            // stays null.
            Lineas = p.Lineas == null ? null : p.Lineas.ConvertAll(x => { fraCliLineaDto c = new fraCliLineaDto(); c.iguala(x); return c; });
            LineasBorrar = p.LineasBorrar == null ? null : p.LineasBorrar.ConvertAll(x => { fraCliLineaDto c = new fraCliLineaDto(); c.iguala(x); return c; });
        }
    }

    [Serializable]
    public class fraCliDtoFiltro : fraCliDto, IFiltroMov
    {
        private DateTime idt_fecha_desde; public DateTime FechaDesde { get { return idt_fecha_desde; } set { idt_fecha_desde = value; } }
        private DateTime idt_fecha_hasta; public DateTime FechaHasta { get { return idt_fecha_hasta; } set { idt_fecha_hasta = value; } }
        private List<int> il_id_estado_in; public List<int> IdEstadoIn { get { return il_id_estado_in; } set { il_id_estado_in = value; } }

        public void setFechaDesde(DateTime fecha)
        {
            FechaDesde = fecha;
        }

        public void setFechaHasta(DateTime fecha)
        {
            FechaHasta = fecha;
        }

        public void setEntradaIn(List<int> estados)
        {
            // The caller's list itself, not a copy.
            IdEstadoIn = estados;
        }

        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            fraCliDtoFiltro p = (fraCliDtoFiltro)o;
            FechaDesde = p.FechaDesde;
            FechaHasta = p.FechaHasta;
            // A fresh copy of the Ids, null kept as null.
            IdEstadoIn = p.IdEstadoIn == null ? null : new List<int>(p.IdEstadoIn);
        }
    }

    /// <summary>
    /// A supplier invoice: a goods-in (its supplier, reference and lines, fraProLineaDto) with an
    /// accounting date and an internal reference.
    /// </summary>
    [Serializable]
    public class fraProDto : entradaDto
    {
        /// <summary>
        /// Like fraCliDto's FechaContable, it is not nullable and defaults to DateTime.MinValue.
        /// </summary>
        private DateTime idt_fecha_contable; public DateTime FechaContable { get { return idt_fecha_contable; } set { idt_fecha_contable = value; } }
        private string is_ref_interna; public string RefInterna { get { return is_ref_interna; } set { is_ref_interna = value; } }

        public override void iguala(objetoDto o)
        {
            // entradaDto.iguala copies the supplier and the lines, keeping each line's own class.
            base.iguala(o);
            fraProDto p = (fraProDto)o;
            FechaContable = p.FechaContable;
            RefInterna = p.RefInterna;
        }
    }

    [Serializable]
    public class fraProDtoFiltro : fraProDto, IFiltroMov
    {
        private DateTime idt_fecha_desde; public DateTime FechaDesde { get { return idt_fecha_desde; } set { idt_fecha_desde = value; } }
        private DateTime idt_fecha_hasta; public DateTime FechaHasta { get { return idt_fecha_hasta; } set { idt_fecha_hasta = value; } }
        private List<int> il_id_estado_in; public List<int> IdEstadoIn { get { return il_id_estado_in; } set { il_id_estado_in = value; } }

        public void setFechaDesde(DateTime fecha)
        {
            FechaDesde = fecha;
        }

        public void setFechaHasta(DateTime fecha)
        {
            FechaHasta = fecha;
        }

        public void setEntradaIn(List<int> estados)
        {
            // The caller's list itself, not a copy.
            IdEstadoIn = estados;
        }

        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            fraProDtoFiltro p = (fraProDtoFiltro)o;
            FechaDesde = p.FechaDesde;
            FechaHasta = p.FechaHasta;
            // A fresh copy of the Ids.
            IdEstadoIn = p.IdEstadoIn == null ? null : new List<int>(p.IdEstadoIn);
        }
    }

    [Serializable]
    public class inventarioDto : movimientoDto
    {
        /// <summary>
        /// A plain text carried and copied as it is.
        /// </summary>
        private string is_log_error_captura; public string LogErrorCaptura { get { return is_log_error_captura; } set { is_log_error_captura = value; } }
        /// <summary>
        /// Written by setArticulos, objetoInsertadoLD and iguala, not by calculaTotales, and never
        /// rounded.
        /// </summary>
        private double idb_total_contadas; public double TotalContadas { get { return idb_total_contadas; } set { idb_total_contadas = value; } }
        private List<inventarioLineaDto> il_lineas; public List<inventarioLineaDto> Lineas { get { return il_lineas; } set { il_lineas = value; } }
        private List<inventarioLineaDto> il_lineas_borrar; public List<inventarioLineaDto> LineasBorrar { get { return il_lineas_borrar; } set { il_lineas_borrar = value; } }

        public override List<movLineaDto> getArticulos()
        {
            return Lineas == null ? null : Lineas.ConvertAll(l => (movLineaDto)l);
        }

        public override void setArticulos(List<movLineaDto> lineas)
        {
            Lineas = lineas == null ? null : lineas.OfType<inventarioLineaDto>().ToList();
            // Runs before TotalContadas is summed, so Lineas already holds the new lines and the
            // other totals are set. Inventory lines have no price, so TotalNeto and Total come out
            // 0.
            base.setArticulos(lineas);
            // The units counted, of the lines with an article, as the server sums them.
            TotalContadas = Lineas == null ? 0 : Lineas.Where(l => l.IdArticulo > 0 || l.IdArticuloDet > 0).Sum(l => l.Contadas);
        }

        public override void objetoInsertadoLD(objetoDto o)
        {
            // The base takes the line Ids, the rates and the totals. The counted total then comes
            // from the server.
            base.objetoInsertadoLD(o);
            TotalContadas = ((inventarioDto)o).TotalContadas;
        }

        public override void setArticulosBorrar(List<movLineaDto> lineas)
        {
            LineasBorrar = lineas == null ? null : lineas.OfType<inventarioLineaDto>().ToList();
        }

        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            inventarioDto p = (inventarioDto)o;
            LogErrorCaptura = p.LogErrorCaptura;
            TotalContadas = p.TotalContadas;
            // Deep copies of both line lists, with Contadas and EnStock included.
            Lineas = p.Lineas == null ? null : p.Lineas.ConvertAll(x => { inventarioLineaDto c = new inventarioLineaDto(); c.iguala(x); return c; });
            LineasBorrar = p.LineasBorrar == null ? null : p.LineasBorrar.ConvertAll(x => { inventarioLineaDto c = new inventarioLineaDto(); c.iguala(x); return c; });
        }
    }

    [Serializable]
    public class inventarioDtoFiltro : inventarioDto, IFiltroMov
    {
        private DateTime idt_fecha_desde; public DateTime FechaDesde { get { return idt_fecha_desde; } set { idt_fecha_desde = value; } }
        private DateTime idt_fecha_hasta; public DateTime FechaHasta { get { return idt_fecha_hasta; } set { idt_fecha_hasta = value; } }
        private List<int> il_id_estado_in; public List<int> IdEstadoIn { get { return il_id_estado_in; } set { il_id_estado_in = value; } }

        public void setFechaDesde(DateTime fecha)
        {
            FechaDesde = fecha;
        }

        public void setFechaHasta(DateTime fecha)
        {
            FechaHasta = fecha;
        }

        public void setEntradaIn(List<int> estados)
        {
            IdEstadoIn = estados;
        }

        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            inventarioDtoFiltro p = (inventarioDtoFiltro)o;
            FechaDesde = p.FechaDesde;
            FechaHasta = p.FechaHasta;
            // A fresh copy of the Ids.
            IdEstadoIn = p.IdEstadoIn == null ? null : new List<int>(p.IdEstadoIn);
        }
    }

    [Serializable]
    public class movAlmacenDto : movimientoDto
    {
        /// <summary>
        /// A plain int that holds 0 when unset.
        /// </summary>
        private int ii_id_mov_almacen_tipo; public int IdMovAlmacenTipo { get { return ii_id_mov_almacen_tipo; } set { ii_id_mov_almacen_tipo = value; } }
        private List<movAlmacenLineaDto> il_lineas; public List<movAlmacenLineaDto> Lineas { get { return il_lineas; } set { il_lineas = value; } }
        private List<movAlmacenLineaDto> il_lineas_borrar; public List<movAlmacenLineaDto> LineasBorrar { get { return il_lineas_borrar; } set { il_lineas_borrar = value; } }

        public override List<movLineaDto> getArticulos()
        {
            return Lineas == null ? null : Lineas.ConvertAll(l => (movLineaDto)l);
        }

        public override void setArticulos(List<movLineaDto> lineas)
        {
            // Keeps only the movAlmacenLineaDto items. Those lines have no price, so only units
            // and articles come out non-zero.
            Lineas = lineas == null ? null : lineas.OfType<movAlmacenLineaDto>().ToList();
            base.setArticulos(lineas);
        }

        public override void setArticulosBorrar(List<movLineaDto> lineas)
        {
            LineasBorrar = lineas == null ? null : lineas.OfType<movAlmacenLineaDto>().ToList();
        }

        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            movAlmacenDto p = (movAlmacenDto)o;
            IdMovAlmacenTipo = p.IdMovAlmacenTipo;
            // Deep copies of both line lists, null kept as null.
            Lineas = p.Lineas == null ? null : p.Lineas.ConvertAll(x => { movAlmacenLineaDto c = new movAlmacenLineaDto(); c.iguala(x); return c; });
            LineasBorrar = p.LineasBorrar == null ? null : p.LineasBorrar.ConvertAll(x => { movAlmacenLineaDto c = new movAlmacenLineaDto(); c.iguala(x); return c; });
        }
    }

    [Serializable]
    public class movAlmacenDtoFiltro : movAlmacenDto, IFiltroMov
    {
        private DateTime idt_fecha_desde; public DateTime FechaDesde { get { return idt_fecha_desde; } set { idt_fecha_desde = value; } }
        private DateTime idt_fecha_hasta; public DateTime FechaHasta { get { return idt_fecha_hasta; } set { idt_fecha_hasta = value; } }
        private List<int> il_id_estado_in; public List<int> IdEstadoIn { get { return il_id_estado_in; } set { il_id_estado_in = value; } }

        public void setFechaDesde(DateTime fecha)
        {
            FechaDesde = fecha;
        }

        public void setFechaHasta(DateTime fecha)
        {
            FechaHasta = fecha;
        }

        public void setEntradaIn(List<int> estados)
        {
            IdEstadoIn = estados;
        }

        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            movAlmacenDtoFiltro p = (movAlmacenDtoFiltro)o;
            FechaDesde = p.FechaDesde;
            FechaHasta = p.FechaHasta;
            // A fresh copy of the Ids.
            IdEstadoIn = p.IdEstadoIn == null ? null : new List<int>(p.IdEstadoIn);
        }
    }

    [Serializable]
    public class traspasoDto : movimientoDto
    {
        /// <summary>
        /// Nullable, unlike the IdAlmacen inherited from movimientoDto.
        /// </summary>
        private int? ii_id_almacen_destino; public int? IdAlmacenDestino { get { return ii_id_almacen_destino; } set { ii_id_almacen_destino = value; } }
        private List<traspasoLineaDto> il_lineas; public List<traspasoLineaDto> Lineas { get { return il_lineas; } set { il_lineas = value; } }
        private List<traspasoLineaDto> il_lineas_borrar; public List<traspasoLineaDto> LineasBorrar { get { return il_lineas_borrar; } set { il_lineas_borrar = value; } }

        public override List<movLineaDto> getArticulos()
        {
            return Lineas == null ? null : Lineas.ConvertAll(l => (movLineaDto)l);
        }

        public override void setArticulos(List<movLineaDto> lineas)
        {
            // Keeps only the traspasoLineaDto items. Those lines have no price either, so the net
            // and the total are 0.
            Lineas = lineas == null ? null : lineas.OfType<traspasoLineaDto>().ToList();
            base.setArticulos(lineas);
        }

        public override void setArticulosBorrar(List<movLineaDto> lineas)
        {
            LineasBorrar = lineas == null ? null : lineas.OfType<traspasoLineaDto>().ToList();
        }

        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            traspasoDto p = (traspasoDto)o;
            IdAlmacenDestino = p.IdAlmacenDestino;
            // Deep copies of both line lists.
            Lineas = p.Lineas == null ? null : p.Lineas.ConvertAll(x => { traspasoLineaDto c = new traspasoLineaDto(); c.iguala(x); return c; });
            LineasBorrar = p.LineasBorrar == null ? null : p.LineasBorrar.ConvertAll(x => { traspasoLineaDto c = new traspasoLineaDto(); c.iguala(x); return c; });
        }
    }

    [Serializable]
    public class traspasoDtoFiltro : traspasoDto, IFiltroMov
    {
        private DateTime idt_fecha_desde; public DateTime FechaDesde { get { return idt_fecha_desde; } set { idt_fecha_desde = value; } }
        private DateTime idt_fecha_hasta; public DateTime FechaHasta { get { return idt_fecha_hasta; } set { idt_fecha_hasta = value; } }
        private List<int> il_id_estado_in; public List<int> IdEstadoIn { get { return il_id_estado_in; } set { il_id_estado_in = value; } }

        public void setFechaDesde(DateTime fecha)
        {
            FechaDesde = fecha;
        }

        public void setFechaHasta(DateTime fecha)
        {
            FechaHasta = fecha;
        }

        public void setEntradaIn(List<int> estados)
        {
            IdEstadoIn = estados;
        }

        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            traspasoDtoFiltro p = (traspasoDtoFiltro)o;
            FechaDesde = p.FechaDesde;
            FechaHasta = p.FechaHasta;
            // A fresh copy of the Ids.
            IdEstadoIn = p.IdEstadoIn == null ? null : new List<int>(p.IdEstadoIn);
        }
    }

    [Serializable]
    public class presupuestoDto : movimientoDto
    {
        /// <summary>
        /// IdCaja, IdCliente and IdTicket are nullable, while IdUsuario is a plain int.
        /// </summary>
        private int? ii_id_caja; public int? IdCaja { get { return ii_id_caja; } set { ii_id_caja = value; } }
        private int? ii_id_cliente; public int? IdCliente { get { return ii_id_cliente; } set { ii_id_cliente = value; } }
        private int? ii_id_ticket; public int? IdTicket { get { return ii_id_ticket; } set { ii_id_ticket = value; } }
        private int ii_id_usuario; public int IdUsuario { get { return ii_id_usuario; } set { ii_id_usuario = value; } }
        private List<presupuestoLineaDto> il_lineas; public List<presupuestoLineaDto> Lineas { get { return il_lineas; } set { il_lineas = value; } }
        private List<presupuestoLineaDto> il_lineas_borrar; public List<presupuestoLineaDto> LineasBorrar { get { return il_lineas_borrar; } set { il_lineas_borrar = value; } }

        public override List<movLineaDto> getArticulos()
        {
            return Lineas == null ? null : Lineas.ConvertAll(l => (movLineaDto)l);
        }

        public override void setArticulos(List<movLineaDto> lineas)
        {
            // Keeps only the presupuestoLineaDto items, then works out the totals from their sale
            // prices.
            Lineas = lineas == null ? null : lineas.OfType<presupuestoLineaDto>().ToList();
            base.setArticulos(lineas);
        }

        public override void setArticulosBorrar(List<movLineaDto> lineas)
        {
            LineasBorrar = lineas == null ? null : lineas.OfType<presupuestoLineaDto>().ToList();
        }

        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            presupuestoDto p = (presupuestoDto)o;
            IdCaja = p.IdCaja;
            IdCliente = p.IdCliente;
            IdTicket = p.IdTicket;
            IdUsuario = p.IdUsuario;
            // Deep copies of both line lists, null kept as null.
            Lineas = p.Lineas == null ? null : p.Lineas.ConvertAll(x => { presupuestoLineaDto c = new presupuestoLineaDto(); c.iguala(x); return c; });
            LineasBorrar = p.LineasBorrar == null ? null : p.LineasBorrar.ConvertAll(x => { presupuestoLineaDto c = new presupuestoLineaDto(); c.iguala(x); return c; });
        }
    }

    [Serializable]
    public class pedidoDto : movimientoDto
    {
        private int? ii_id_cliente; public int? IdCliente { get { return ii_id_cliente; } set { ii_id_cliente = value; } }
        /// <summary>
        /// Nullable, like IdCliente.
        /// </summary>
        private int? ii_id_direccion_envio; public int? IdDireccionEnvio { get { return ii_id_direccion_envio; } set { ii_id_direccion_envio = value; } }
        private List<pedidoLineaDto> il_lineas; public List<pedidoLineaDto> Lineas { get { return il_lineas; } set { il_lineas = value; } }
        private List<pedidoLineaDto> il_lineas_borrar; public List<pedidoLineaDto> LineasBorrar { get { return il_lineas_borrar; } set { il_lineas_borrar = value; } }

        public override List<movLineaDto> getArticulos()
        {
            return Lineas == null ? null : Lineas.ConvertAll(l => (movLineaDto)l);
        }

        public override void setArticulos(List<movLineaDto> lineas)
        {
            // Keeps only the pedidoLineaDto items, then works out the totals.
            Lineas = lineas == null ? null : lineas.OfType<pedidoLineaDto>().ToList();
            base.setArticulos(lineas);
        }

        public override void setArticulosBorrar(List<movLineaDto> lineas)
        {
            LineasBorrar = lineas == null ? null : lineas.OfType<pedidoLineaDto>().ToList();
        }

        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            pedidoDto p = (pedidoDto)o;
            IdCliente = p.IdCliente;
            IdDireccionEnvio = p.IdDireccionEnvio;
            // Deep copies of both line lists.
            Lineas = p.Lineas == null ? null : p.Lineas.ConvertAll(x => { pedidoLineaDto c = new pedidoLineaDto(); c.iguala(x); return c; });
            LineasBorrar = p.LineasBorrar == null ? null : p.LineasBorrar.ConvertAll(x => { pedidoLineaDto c = new pedidoLineaDto(); c.iguala(x); return c; });
        }
    }

    // The filters of the search dialogs uc_buscar_presupuestos and uc_buscar_pedido_online.
    [Serializable]
    public class presupuestoDtoFiltro : presupuestoDto, IFiltroMov
    {
        private DateTime idt_fecha_desde; public DateTime FechaDesde { get { return idt_fecha_desde; } set { idt_fecha_desde = value; } }
        private DateTime idt_fecha_hasta; public DateTime FechaHasta { get { return idt_fecha_hasta; } set { idt_fecha_hasta = value; } }
        private List<int> il_id_estado_in; public List<int> IdEstadoIn { get { return il_id_estado_in; } set { il_id_estado_in = value; } }

        public void setFechaDesde(DateTime fecha)
        {
            FechaDesde = fecha;
        }

        public void setFechaHasta(DateTime fecha)
        {
            FechaHasta = fecha;
        }

        public void setEntradaIn(List<int> estados)
        {
            // The caller's list itself, not a copy.
            IdEstadoIn = estados;
        }

        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            presupuestoDtoFiltro p = (presupuestoDtoFiltro)o;
            FechaDesde = p.FechaDesde;
            FechaHasta = p.FechaHasta;
            // A fresh copy of the Ids.
            IdEstadoIn = p.IdEstadoIn == null ? null : new List<int>(p.IdEstadoIn);
        }
    }

    [Serializable]
    public class pedidoDtoFiltro : pedidoDto, IFiltroMov
    {
        private DateTime idt_fecha_desde; public DateTime FechaDesde { get { return idt_fecha_desde; } set { idt_fecha_desde = value; } }
        private DateTime idt_fecha_hasta; public DateTime FechaHasta { get { return idt_fecha_hasta; } set { idt_fecha_hasta = value; } }
        private List<int> il_id_estado_in; public List<int> IdEstadoIn { get { return il_id_estado_in; } set { il_id_estado_in = value; } }

        public void setFechaDesde(DateTime fecha)
        {
            FechaDesde = fecha;
        }

        public void setFechaHasta(DateTime fecha)
        {
            FechaHasta = fecha;
        }

        public void setEntradaIn(List<int> estados)
        {
            IdEstadoIn = estados;
        }

        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            pedidoDtoFiltro p = (pedidoDtoFiltro)o;
            FechaDesde = p.FechaDesde;
            FechaHasta = p.FechaHasta;
            // A fresh copy of the Ids.
            IdEstadoIn = p.IdEstadoIn == null ? null : new List<int>(p.IdEstadoIn);
        }
    }

    [Serializable]
    public class ticketLineaDto : movLineaDto
    {
        private int? ii_id_ticket; public int? IdTicket { get { return ii_id_ticket; } set { ii_id_ticket = value; } }
        /// <summary>
        /// IdLineaDevolucion and IdMotivoDevolucion are nullable and copied as they are. Nothing
        /// here checks them against Cantidad.
        /// </summary>
        private int? ii_id_linea_devolucion; public int? IdLineaDevolucion { get { return ii_id_linea_devolucion; } set { ii_id_linea_devolucion = value; } }
        private int? ii_id_motivo_devolucion; public int? IdMotivoDevolucion { get { return ii_id_motivo_devolucion; } set { ii_id_motivo_devolucion = value; } }
        /// <summary>
        /// Raises PropertyChanged as "PrecioVenta", so a bound list hears of a price change just as
        /// it does of a quantity change.
        /// </summary>
        private double idb_precio_venta; public double PrecioVenta { get { return idb_precio_venta; } set { idb_precio_venta = value; cambia("PrecioVenta"); } }

        public double PrecioVentaTotal
        {
            // Worked out on every read: the net of getNetoLinea rounded to cents. It has no event
            // of its own and follows PrecioVenta, Cantidad and PorDes.
            get { return getNetoLinea(); }
        }

        public double PrecioVentaTotalIVA
        {
            // The rounded net taken with PorIva and rounded again. It can differ by a cent from
            // the share of the header's Total, which sums unrounded amounts.
            get { return getTotalLinea(); }
        }

        public override void setPrecioUnit(double precio)
        {
            // Sends the common unit price to PrecioVenta, whose setter raises the event.
            PrecioVenta = precio;
        }

        protected override double getPrecioUnit()
        {
            // The price that getNetoLinea multiplies by the discount and the quantity.
            return PrecioVenta;
        }

        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            ticketLineaDto p = (ticketLineaDto)o;
            IdTicket = p.IdTicket;
            IdLineaDevolucion = p.IdLineaDevolucion;
            IdMotivoDevolucion = p.IdMotivoDevolucion;
            // Copied last, after the base has copied the quantity, the discount and the tax.
            PrecioVenta = p.PrecioVenta;
        }
    }

    [Serializable]
    public class entradaLineaDto : movLineaDto
    {
        private int? ii_id_entrada; public int? IdEntrada { get { return ii_id_entrada; } set { ii_id_entrada = value; } }
        /// <summary>
        /// Raises PropertyChanged as "PrecioCoste". This is the price that the goods-in and
        /// supplier-invoice totals are worked from.
        /// </summary>
        private double idb_precio_coste; public double PrecioCoste { get { return idb_precio_coste; } set { idb_precio_coste = value; cambia("PrecioCoste"); } }

        public double PrecioCosteTotal
        {
            // The rounded net at cost price, worked out on every read.
            get { return getNetoLinea(); }
        }

        public double PrecioCosteTotalIVA
        {
            // The rounded net at cost with PorIva, rounded again.
            get { return getTotalLinea(); }
        }

        public override void setPrecioUnit(double precio)
        {
            // Sends the common unit price to PrecioCoste.
            PrecioCoste = precio;
        }

        protected override double getPrecioUnit()
        {
            return PrecioCoste;
        }

        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            entradaLineaDto p = (entradaLineaDto)o;
            IdEntrada = p.IdEntrada;
            // Copied after the base fields and IdEntrada.
            PrecioCoste = p.PrecioCoste;
        }
    }

    [Serializable]
    public class fraCliLineaDto : movLineaDto
    {
        /// <summary>
        /// A sale price like the ticket line's. This class has no Id of its invoice.
        /// </summary>
        private double idb_precio_venta; public double PrecioVenta { get { return idb_precio_venta; } set { idb_precio_venta = value; cambia("PrecioVenta"); } }

        public double PrecioVentaTotal
        {
            // The rounded net at sale price, worked out on every read.
            get { return getNetoLinea(); }
        }

        public double PrecioVentaTotalIVA
        {
            get { return getTotalLinea(); }
        }

        public override void setPrecioUnit(double precio)
        {
            // Sends the common unit price to PrecioVenta.
            PrecioVenta = precio;
        }

        protected override double getPrecioUnit()
        {
            return PrecioVenta;
        }

        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            fraCliLineaDto p = (fraCliLineaDto)o;
            // Copies PrecioVenta after the base fields.
            PrecioVenta = p.PrecioVenta;
        }
    }

    /// <summary>
    /// A supplier invoice's line: a goods-in line (its purchase price) of the invoice IdFraPro.
    /// </summary>
    [Serializable]
    public class fraProLineaDto : entradaLineaDto
    {
        /// <summary>
        /// Copied by iguala, which entradaDto reaches through the line's own type, so the copy
        /// keeps it.
        /// </summary>
        private int? ii_id_fra_pro; public int? IdFraPro { get { return ii_id_fra_pro; } set { ii_id_fra_pro = value; } }

        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            fraProLineaDto p = (fraProLineaDto)o;
            // Runs after entradaLineaDto.iguala has copied IdEntrada and PrecioCoste.
            IdFraPro = p.IdFraPro;
        }
    }

    [Serializable]
    public class inventarioLineaDto : movLineaDto
    {
        private int? ii_id_inventario; public int? IdInventario { get { return ii_id_inventario; } set { ii_id_inventario = value; } }
        /// <summary>
        /// Contadas and EnStock raise no PropertyChanged, and the class has no price of its own, so
        /// its net and total are 0.
        /// </summary>
        private double idb_contadas; public double Contadas { get { return idb_contadas; } set { idb_contadas = value; } }
        private double idb_en_stock; public double EnStock { get { return idb_en_stock; } set { idb_en_stock = value; } }
        /// <summary>
        /// Nullable and copied as is.
        /// </summary>
        private DateTime? idt_fecha_hora_conteo; public DateTime? FechaHoraConteo { get { return idt_fecha_hora_conteo; } set { idt_fecha_hora_conteo = value; } }

        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            inventarioLineaDto p = (inventarioLineaDto)o;
            IdInventario = p.IdInventario;
            Contadas = p.Contadas;
            EnStock = p.EnStock;
            // Copies the count, the stock and the time of the count after the base fields.
            FechaHoraConteo = p.FechaHoraConteo;
        }
    }

    [Serializable]
    public class movAlmacenLineaDto : movLineaDto
    {
        /// <summary>
        /// The line's own Id of its movement. The class has no price, so its amounts are 0.
        /// </summary>
        private int? ii_id_mov_almacen; public int? IdMovAlmacen { get { return ii_id_mov_almacen; } set { ii_id_mov_almacen = value; } }

        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            movAlmacenLineaDto p = (movAlmacenLineaDto)o;
            IdMovAlmacen = p.IdMovAlmacen;
        }
    }

    [Serializable]
    public class traspasoLineaDto : movLineaDto
    {
        /// <summary>
        /// The line's own Id of its transfer. There is no price, so its amounts are 0.
        /// </summary>
        private int? ii_id_traspaso; public int? IdTraspaso { get { return ii_id_traspaso; } set { ii_id_traspaso = value; } }

        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            traspasoLineaDto p = (traspasoLineaDto)o;
            IdTraspaso = p.IdTraspaso;
        }
    }

    [Serializable]
    public class presupuestoLineaDto : movLineaDto
    {
        private int? ii_id_presupuesto; public int? IdPresupuesto { get { return ii_id_presupuesto; } set { ii_id_presupuesto = value; } }
        /// <summary>
        /// Raises PropertyChanged as "PrecioVenta".
        /// </summary>
        private double idb_precio_venta; public double PrecioVenta { get { return idb_precio_venta; } set { idb_precio_venta = value; cambia("PrecioVenta"); } }

        public double PrecioVentaTotal
        {
            // The rounded net at sale price, worked out on every read.
            get { return getNetoLinea(); }
        }

        public double PrecioVentaTotalIVA
        {
            get { return getTotalLinea(); }
        }

        public override void setPrecioUnit(double precio)
        {
            // Sends the common unit price to PrecioVenta.
            PrecioVenta = precio;
        }

        protected override double getPrecioUnit()
        {
            return PrecioVenta;
        }

        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            presupuestoLineaDto p = (presupuestoLineaDto)o;
            IdPresupuesto = p.IdPresupuesto;
            // Copies IdPresupuesto and PrecioVenta after the base fields.
            PrecioVenta = p.PrecioVenta;
        }
    }

    [Serializable]
    public class pedidoLineaDto : movLineaDto
    {
        /// <summary>
        /// Raises PropertyChanged as "PrecioVenta". This class has no Id of its order.
        /// </summary>
        private double idb_precio_venta; public double PrecioVenta { get { return idb_precio_venta; } set { idb_precio_venta = value; cambia("PrecioVenta"); } }

        public double PrecioVentaTotal
        {
            // The rounded net at sale price, worked out on every read.
            get { return getNetoLinea(); }
        }

        public double PrecioVentaTotalIVA
        {
            get { return getTotalLinea(); }
        }

        public override void setPrecioUnit(double precio)
        {
            // Sends the common unit price to PrecioVenta.
            PrecioVenta = precio;
        }

        protected override double getPrecioUnit()
        {
            return PrecioVenta;
        }

        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            pedidoLineaDto p = (pedidoLineaDto)o;
            // Copies PrecioVenta after the base fields.
            PrecioVenta = p.PrecioVenta;
        }
    }
}
