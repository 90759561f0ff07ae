// Own code of the client (CommonUtils.objetosDTOs), written from its callers: the data objects
// that travel to TPVWS as XmlSerializer XML (ListasDatos) and that the screens bind to.
using System;
using System.Collections.Generic;

namespace CommonUtils.objetosDTOs
{
    [Serializable]
    public class almacenDto : objetoDto, IComparable
    {
        /// <summary>
        /// Nombre is also what ToString returns, so it is the text that CompareTo orders by. A
        /// store with no Nombre gives null there and sorts ahead of every named store.
        /// </summary>
        private string is_nombre; public string Nombre { get { return is_nombre; } set { is_nombre = value; } }
        private string is_referencia; public string Referencia { get { return is_referencia; } set { is_referencia = value; } }
        private string is_cabecera_ticket; public string CabeceraTicket { get { return is_cabecera_ticket; } set { is_cabecera_ticket = value; } }
        private string is_pie_ticket; public string PieTicket { get { return is_pie_ticket; } set { is_pie_ticket = value; } }

        /// <summary>
        /// Copies o into this object. base.iguala runs first for the fields the base class holds,
        /// then this class's own fields follow. o must be an almacenDto or derive from it, or the
        /// cast throws InvalidCastException. The strings are immutable, so sharing their references
        /// leaves the two objects independent afterwards.
        /// </summary>
        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            almacenDto p = (almacenDto)o;
            Nombre = p.Nombre;
            Referencia = p.Referencia;
            CabeceraTicket = p.CabeceraTicket;
            PieTicket = p.PieTicket;
        }

        /// <summary>
        /// Returns null when Nombre is unset; nothing here swaps in a placeholder text.
        /// </summary>
        public override string ToString()
        {
            return Nombre;
        }

        /// <summary>
        /// Lists of these are sorted (List.Sort) by the text they show.
        /// </summary>
        public int CompareTo(object obj)
        {
            // String.Compare orders null before any string and treats two nulls as equal. With
            // Nombre "B" and obj null the result is positive, so the null goes first. obj is
            // compared through its own ToString, so an object of any class can be passed. The
            // order follows the culture of the current thread, so the same list can sort
            // differently on machines set to other cultures.
            return String.Compare(ToString(), obj == null ? null : obj.ToString(), StringComparison.CurrentCulture);
        }
    }

    /// <summary>
    /// A till. It declares neither ToString nor CompareTo of its own, so it is not ordered by its
    /// Caja text the way the IComparable classes here are by theirs.
    /// </summary>
    [Serializable]
    public class cajaDto : objetoDto
    {
        private string is_caja; public string Caja { get { return is_caja; } set { is_caja = value; } }
        /// <summary>
        /// IdAlmacen is a plain int, so an unset till holds 0 rather than null.
        /// </summary>
        private int ii_id_almacen; public int IdAlmacen { get { return ii_id_almacen; } set { ii_id_almacen = value; } }
        /// <summary>
        /// A double that is carried and copied as it is; nothing here rounds it to cents.
        /// </summary>
        private double idb_saldo_apertura_defecto; public double SaldoAperturaDefecto { get { return idb_saldo_apertura_defecto; } set { idb_saldo_apertura_defecto = value; } }

        /// <summary>
        /// Same copy contract as almacenDto.iguala: the base fields first, then Caja, IdAlmacen and
        /// SaldoAperturaDefecto. o must be a cajaDto.
        /// </summary>
        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            cajaDto p = (cajaDto)o;
            Caja = p.Caja;
            IdAlmacen = p.IdAlmacen;
            SaldoAperturaDefecto = p.SaldoAperturaDefecto;
        }
    }

    /// <summary>
    /// Shown and sorted by its Descripcion alone.
    /// </summary>
    [Serializable]
    public class cajaMovTipoDto : objetoDto, IComparable
    {
        private string is_descripcion; public string Descripcion { get { return is_descripcion; } set { is_descripcion = value; } }

        /// <summary>
        /// Copies the base fields and Descripcion. A different class in o fails the cast.
        /// </summary>
        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            cajaMovTipoDto p = (cajaMovTipoDto)o;
            Descripcion = p.Descripcion;
        }

        public override string ToString()
        {
            return Descripcion;
        }

        /// <summary>
        /// Lists of these are sorted (List.Sort) by the text they show.
        /// </summary>
        public int CompareTo(object obj)
        {
            // Same ordering as almacenDto.CompareTo, applied to Descripcion: nulls first, then the
            // current culture's order.
            return String.Compare(ToString(), obj == null ? null : obj.ToString(), StringComparison.CurrentCulture);
        }
    }

    [Serializable]
    public class categoriaDto : objetoDto, IComparable
    {
        /// <summary>
        /// Descripcion is both the shown text and the sort key. Two categories with the same
        /// Descripcion compare as equal whatever their Id.
        /// </summary>
        private string is_descripcion; public string Descripcion { get { return is_descripcion; } set { is_descripcion = value; } }
        /// <summary>
        /// A plain bool, so a new category starts with false until it is set.
        /// </summary>
        private bool ib_activo; public bool Activo { get { return ib_activo; } set { ib_activo = value; } }
        /// <summary>
        /// Nullable, so it can hold no value at all. Depende is its text and travels alongside it;
        /// nothing here keeps the two in step.
        /// </summary>
        private int? ii_id_depende; public int? IdDepende { get { return ii_id_depende; } set { ii_id_depende = value; } }
        private string is_depende; public string Depende { get { return is_depende; } set { is_depende = value; } }

        /// <summary>
        /// Copies all four fields. The nullable IdDepende is copied as a value, so the copy keeps
        /// null wherever the source has it.
        /// </summary>
        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            categoriaDto p = (categoriaDto)o;
            Descripcion = p.Descripcion;
            Activo = p.Activo;
            IdDepende = p.IdDepende;
            Depende = p.Depende;
        }

        public override string ToString()
        {
            // The text of the category, without the Depende text.
            return Descripcion;
        }

        /// <summary>
        /// Lists of these are sorted (List.Sort) by the text they show.
        /// </summary>
        public int CompareTo(object obj)
        {
            // Orders by Descripcion only. Active and inactive categories are mixed together in a
            // sorted list.
            return String.Compare(ToString(), obj == null ? null : obj.ToString(), StringComparison.CurrentCulture);
        }
    }

    [Serializable]
    public class fabricanteDto : objetoDto, IComparable
    {
        /// <summary>
        /// Nombre is the only own field, and ToString and CompareTo are built on it.
        /// </summary>
        private string is_nombre; public string Nombre { get { return is_nombre; } set { is_nombre = value; } }

        public override void iguala(objetoDto o)
        {
            // The base fields first, then Nombre. o must be a fabricanteDto.
            base.iguala(o);
            fabricanteDto p = (fabricanteDto)o;
            Nombre = p.Nombre;
        }

        public override string ToString()
        {
            return Nombre;
        }

        /// <summary>
        /// Lists of these are sorted (List.Sort) by the text they show.
        /// </summary>
        public int CompareTo(object obj)
        {
            // Same rule as the other CompareTo methods: null Nombre first, then the current
            // culture's order.
            return String.Compare(ToString(), obj == null ? null : obj.ToString(), StringComparison.CurrentCulture);
        }
    }

    [Serializable]
    public class impuestoDto : objetoDto, IComparable
    {
        private string is_descripcion; public string Descripcion { get { return is_descripcion; } set { is_descripcion = value; } }
        /// <summary>
        /// A double copied without rounding. ToString and CompareTo ignore it, so two taxes with
        /// the same Descripcion and different rates compare equal.
        /// </summary>
        private double idb_porcentaje; public double Porcentaje { get { return idb_porcentaje; } set { idb_porcentaje = value; } }

        public override void iguala(objetoDto o)
        {
            // Copies Descripcion and Porcentaje after the base fields.
            base.iguala(o);
            impuestoDto p = (impuestoDto)o;
            Descripcion = p.Descripcion;
            Porcentaje = p.Porcentaje;
        }

        public override string ToString()
        {
            // The list shows the description, not the rate.
            return Descripcion;
        }

        /// <summary>
        /// Lists of these are sorted (List.Sort) by the text they show.
        /// </summary>
        public int CompareTo(object obj)
        {
            return String.Compare(ToString(), obj == null ? null : obj.ToString(), StringComparison.CurrentCulture);
        }
    }

    [Serializable]
    public class opcionDto : objetoDto
    {
        private string is_descripcion; public string Descripcion { get { return is_descripcion; } set { is_descripcion = value; } }

        public override void iguala(objetoDto o)
        {
            // The base fields, then Descripcion.
            base.iguala(o);
            opcionDto p = (opcionDto)o;
            Descripcion = p.Descripcion;
        }

        public override string ToString()
        {
            return Descripcion;
        }
    }

    [Serializable]
    public class valorDto : objetoDto, IComparable
    {
        /// <summary>
        /// Copied with the value but used by neither ToString nor CompareTo. Values of different
        /// IdOpcion with the same Descripcion therefore sort as equal.
        /// </summary>
        private int? ii_id_opcion; public int? IdOpcion { get { return ii_id_opcion; } set { ii_id_opcion = value; } }
        private string is_descripcion; public string Descripcion { get { return is_descripcion; } set { is_descripcion = value; } }

        public override void iguala(objetoDto o)
        {
            // Copies IdOpcion, nullable and kept as null where the source has null, and then
            // Descripcion.
            base.iguala(o);
            valorDto p = (valorDto)o;
            IdOpcion = p.IdOpcion;
            Descripcion = p.Descripcion;
        }

        public override string ToString()
        {
            return Descripcion;
        }

        /// <summary>
        /// Lists of these are sorted (List.Sort) by the text they show.
        /// </summary>
        public int CompareTo(object obj)
        {
            return String.Compare(ToString(), obj == null ? null : obj.ToString(), StringComparison.CurrentCulture);
        }
    }

    [Serializable]
    public class temporadaDto : objetoDto, IComparable
    {
        /// <summary>
        /// The code is the shown text and the sort key. No separate description is carried.
        /// </summary>
        private string is_cod_temporada; public string CodTemporada { get { return is_cod_temporada; } set { is_cod_temporada = value; } }

        public override void iguala(objetoDto o)
        {
            // The base fields, then CodTemporada.
            base.iguala(o);
            temporadaDto p = (temporadaDto)o;
            CodTemporada = p.CodTemporada;
        }

        public override string ToString()
        {
            return CodTemporada;
        }

        /// <summary>
        /// Lists of these are sorted (List.Sort) by the text they show.
        /// </summary>
        public int CompareTo(object obj)
        {
            // Orders by CodTemporada in the current culture, so codes made of digits sort as text,
            // not as numbers: "10" comes before "9".
            return String.Compare(ToString(), obj == null ? null : obj.ToString(), StringComparison.CurrentCulture);
        }
    }

    [Serializable]
    public class proveedorDto : objetoDto, IComparable
    {
        private string is_nombre; public string Nombre { get { return is_nombre; } set { is_nombre = value; } }
        /// <summary>
        /// Carried and copied, but never used by ToString or CompareTo.
        /// </summary>
        private string is_descripcion; public string Descripcion { get { return is_descripcion; } set { is_descripcion = value; } }

        public override void iguala(objetoDto o)
        {
            // Copies Nombre and Descripcion after the base fields.
            base.iguala(o);
            proveedorDto p = (proveedorDto)o;
            Nombre = p.Nombre;
            Descripcion = p.Descripcion;
        }

        public override string ToString()
        {
            // A supplier shows and sorts by Nombre only.
            return Nombre;
        }

        /// <summary>
        /// Lists of these are sorted (List.Sort) by the text they show.
        /// </summary>
        public int CompareTo(object obj)
        {
            return String.Compare(ToString(), obj == null ? null : obj.ToString(), StringComparison.CurrentCulture);
        }
    }

    [Serializable]
    public class formaPagoDto : objetoDto
    {
        private string is_forma_pago; public string FormaPago { get { return is_forma_pago; } set { is_forma_pago = value; } }
        /// <summary>
        /// A plain bool, so a new method is not cash until it is set.
        /// </summary>
        private bool ib_es_efectivo; public bool EsEfectivo { get { return ib_es_efectivo; } set { ib_es_efectivo = value; } }
        private string is_acceso_rapido; public string AccesoRapido { get { return is_acceso_rapido; } set { is_acceso_rapido = value; } }

        public override void iguala(objetoDto o)
        {
            // The base fields, then FormaPago, EsEfectivo and AccesoRapido.
            base.iguala(o);
            formaPagoDto p = (formaPagoDto)o;
            FormaPago = p.FormaPago;
            EsEfectivo = p.EsEfectivo;
            AccesoRapido = p.AccesoRapido;
        }
    }

    [Serializable]
    public class paisDto : objetoDto, IComparable
    {
        /// <summary>
        /// The country name is the only own field and the sort key.
        /// </summary>
        private string is_pais; public string Pais { get { return is_pais; } set { is_pais = value; } }

        public override void iguala(objetoDto o)
        {
            // The base fields, then Pais.
            base.iguala(o);
            paisDto p = (paisDto)o;
            Pais = p.Pais;
        }

        public override string ToString()
        {
            return Pais;
        }

        /// <summary>
        /// Lists of these are sorted (List.Sort) by the text they show.
        /// </summary>
        public int CompareTo(object obj)
        {
            return String.Compare(ToString(), obj == null ? null : obj.ToString(), StringComparison.CurrentCulture);
        }
    }

    [Serializable]
    public class provinciaDto : objetoDto, IComparable
    {
        /// <summary>
        /// Nullable, so a province can carry no country Id.
        /// </summary>
        private int? ii_id_pais; public int? IdPais { get { return ii_id_pais; } set { ii_id_pais = value; } }
        private string is_provincia; public string Provincia { get { return is_provincia; } set { is_provincia = value; } }

        public override void iguala(objetoDto o)
        {
            // Copies IdPais as a value, null included, and then Provincia.
            base.iguala(o);
            provinciaDto p = (provinciaDto)o;
            IdPais = p.IdPais;
            Provincia = p.Provincia;
        }

        public override string ToString()
        {
            return Provincia;
        }

        /// <summary>
        /// Lists of these are sorted (List.Sort) by the text they show.
        /// </summary>
        public int CompareTo(object obj)
        {
            // Orders by Provincia alone. Provinces of different countries with the same name
            // compare equal, and their order after List.Sort is not fixed.
            return String.Compare(ToString(), obj == null ? null : obj.ToString(), StringComparison.CurrentCulture);
        }
    }

    [Serializable]
    public class parametroDto : objetoDto
    {
        /// <summary>
        /// CodParametro and Descripcion are plain strings; this class does not implement
        /// IComparable.
        /// </summary>
        private string is_cod_parametro; public string CodParametro { get { return is_cod_parametro; } set { is_cod_parametro = value; } }
        private string is_descripcion; public string Descripcion { get { return is_descripcion; } set { is_descripcion = value; } }

        public override void iguala(objetoDto o)
        {
            // The base fields, then the code and the description.
            base.iguala(o);
            parametroDto p = (parametroDto)o;
            CodParametro = p.CodParametro;
            Descripcion = p.Descripcion;
        }
    }

    [Serializable]
    public class parametroValorDto : objetoDto
    {
        private int? ii_id_parametro; public int? IdParametro { get { return ii_id_parametro; } set { ii_id_parametro = value; } }
        private string is_cod_parametro; public string CodParametro { get { return is_cod_parametro; } set { is_cod_parametro = value; } }
        /// <summary>
        /// Both bounds are nullable and are copied as they are. Nothing in this class checks that
        /// FechaDesde is before FechaHasta.
        /// </summary>
        private DateTime? idt_fecha_desde; public DateTime? FechaDesde { get { return idt_fecha_desde; } set { idt_fecha_desde = value; } }
        private DateTime? idt_fecha_hasta; public DateTime? FechaHasta { get { return idt_fecha_hasta; } set { idt_fecha_hasta = value; } }
        /// <summary>
        /// The value travels as text, whatever kind of value it stands for.
        /// </summary>
        private string is_valor; public string Valor { get { return is_valor; } set { is_valor = value; } }

        public override void iguala(objetoDto o)
        {
            // Copies IdParametro, CodParametro, both dates and Valor after the base fields.
            base.iguala(o);
            parametroValorDto p = (parametroValorDto)o;
            IdParametro = p.IdParametro;
            CodParametro = p.CodParametro;
            FechaDesde = p.FechaDesde;
            FechaHasta = p.FechaHasta;
            Valor = p.Valor;
        }
    }

    [Serializable]
    public class terminalDto : objetoDto
    {
        private string is_terminal; public string Terminal { get { return is_terminal; } set { is_terminal = value; } }
        /// <summary>
        /// IdAlmacen and IdCaja are plain ints, so an unset terminal holds 0 in both.
        /// </summary>
        private int ii_id_almacen; public int IdAlmacen { get { return ii_id_almacen; } set { ii_id_almacen = value; } }
        private int ii_id_caja; public int IdCaja { get { return ii_id_caja; } set { ii_id_caja = value; } }
        private string is_apertura_cajon; public string AperturaCajon { get { return is_apertura_cajon; } set { is_apertura_cajon = value; } }

        public override void iguala(objetoDto o)
        {
            // The base fields, then Terminal, the two Ids and AperturaCajon.
            base.iguala(o);
            terminalDto p = (terminalDto)o;
            Terminal = p.Terminal;
            IdAlmacen = p.IdAlmacen;
            IdCaja = p.IdCaja;
            AperturaCajon = p.AperturaCajon;
        }
    }

    [Serializable]
    public class usuarioDto : objetoDto
    {
        private string is_usuario; public string Usuario { get { return is_usuario; } set { is_usuario = value; } }
        /// <summary>
        /// A plain bool, false for a new user until it is set.
        /// </summary>
        private bool ib_es_admin; public bool EsAdmin { get { return ib_es_admin; } set { ib_es_admin = value; } }
        // The server's usuarioDto carries the password hash too (Encriptacion.md5encrypt); the login compares it.
        private string is_clave; public string Clave { get { return is_clave; } set { is_clave = value; } }

        /// <summary>
        /// Copies Clave with the rest, so every copy made by iguala carries the same stored value.
        /// </summary>
        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            usuarioDto p = (usuarioDto)o;
            Usuario = p.Usuario;
            EsAdmin = p.EsAdmin;
            Clave = p.Clave;
        }
    }

    [Serializable]
    public class rolDto : objetoDto, IComparable
    {
        /// <summary>
        /// The role's text, used by ToString and CompareTo.
        /// </summary>
        private string is_descripcion; public string Descripcion { get { return is_descripcion; } set { is_descripcion = value; } }

        public override void iguala(objetoDto o)
        {
            // The base fields, then Descripcion.
            base.iguala(o);
            rolDto p = (rolDto)o;
            Descripcion = p.Descripcion;
        }

        public override string ToString()
        {
            return Descripcion;
        }

        /// <summary>
        /// Lists of these are sorted (List.Sort) by the text they show.
        /// </summary>
        public int CompareTo(object obj)
        {
            // Nulls first, then the current culture's order of Descripcion.
            return String.Compare(ToString(), obj == null ? null : obj.ToString(), StringComparison.CurrentCulture);
        }
    }

    [Serializable]
    public class menuDto : objetoDto
    {
        /// <summary>
        /// A menu entry with only a Descripcion. It has no ToString or CompareTo of its own.
        /// </summary>
        private string is_descripcion; public string Descripcion { get { return is_descripcion; } set { is_descripcion = value; } }

        public override void iguala(objetoDto o)
        {
            // The base fields, then Descripcion.
            base.iguala(o);
            menuDto p = (menuDto)o;
            Descripcion = p.Descripcion;
        }
    }

    [Serializable]
    public class submenuDto : objetoDto
    {
        /// <summary>
        /// A plain int, 0 when unset. It is copied with the entry but not checked here.
        /// </summary>
        private int ii_id_menu; public int IdMenu { get { return ii_id_menu; } set { ii_id_menu = value; } }
        private string is_descripcion; public string Descripcion { get { return is_descripcion; } set { is_descripcion = value; } }

        public override void iguala(objetoDto o)
        {
            // Copies IdMenu and Descripcion after the base fields.
            base.iguala(o);
            submenuDto p = (submenuDto)o;
            IdMenu = p.IdMenu;
            Descripcion = p.Descripcion;
        }
    }

    [Serializable]
    public class botonDto : objetoDto, IComparable
    {
        /// <summary>
        /// IdSubmenu is a plain int. The string fields below are carried unchanged, and none of
        /// them is checked or parsed here.
        /// </summary>
        private int ii_id_submenu; public int IdSubmenu { get { return ii_id_submenu; } set { ii_id_submenu = value; } }
        private string is_desc_corta; public string DescCorta { get { return is_desc_corta; } set { is_desc_corta = value; } }
        private string is_desc_larga; public string DescLarga { get { return is_desc_larga; } set { is_desc_larga = value; } }
        private string is_icono; public string Icono { get { return is_icono; } set { is_icono = value; } }
        private string is_paquete; public string Paquete { get { return is_paquete; } set { is_paquete = value; } }
        private string is_control; public string Control { get { return is_control; } set { is_control = value; } }
        private string is_acceso_rapido; public string AccesoRapido { get { return is_acceso_rapido; } set { is_acceso_rapido = value; } }

        public override void iguala(objetoDto o)
        {
            // Copies all seven own fields after the base fields. o must be a botonDto.
            base.iguala(o);
            botonDto p = (botonDto)o;
            IdSubmenu = p.IdSubmenu;
            DescCorta = p.DescCorta;
            DescLarga = p.DescLarga;
            Icono = p.Icono;
            Paquete = p.Paquete;
            Control = p.Control;
            AccesoRapido = p.AccesoRapido;
        }

        public override string ToString()
        {
            // A button shows and sorts by DescCorta, not DescLarga.
            return DescCorta;
        }

        /// <summary>
        /// Lists of these are sorted (List.Sort) by the text they show.
        /// </summary>
        public int CompareTo(object obj)
        {
            // Nulls first, then the current culture's order of DescCorta.
            return String.Compare(ToString(), obj == null ? null : obj.ToString(), StringComparison.CurrentCulture);
        }
    }

    [Serializable]
    public class botonRolDto : objetoDto
    {
        /// <summary>
        /// IdBoton and IdRol are nullable. Boton and Rol are their texts, copied alongside and not
        /// kept in step by this class.
        /// </summary>
        private int? ii_id_boton; public int? IdBoton { get { return ii_id_boton; } set { ii_id_boton = value; } }
        private int? ii_id_rol; public int? IdRol { get { return ii_id_rol; } set { ii_id_rol = value; } }
        private string is_boton; public string Boton { get { return is_boton; } set { is_boton = value; } }
        private string is_rol; public string Rol { get { return is_rol; } set { is_rol = value; } }
        /// <summary>
        /// A plain bool, false until it is set.
        /// </summary>
        private bool ib_visible; public bool Visible { get { return ib_visible; } set { ib_visible = value; } }

        public override void iguala(objetoDto o)
        {
            // The base fields, then both Ids, both texts and Visible.
            base.iguala(o);
            botonRolDto p = (botonRolDto)o;
            IdBoton = p.IdBoton;
            IdRol = p.IdRol;
            Boton = p.Boton;
            Rol = p.Rol;
            Visible = p.Visible;
        }
    }

    [Serializable]
    public class movAlmacenTipoDto : objetoDto
    {
        private string is_descripcion; public string Descripcion { get { return is_descripcion; } set { is_descripcion = value; } }
        /// <summary>
        /// A plain int, 0 when unset. It is copied as is, and nothing here limits it to particular
        /// values.
        /// </summary>
        private int ii_signo; public int Signo { get { return ii_signo; } set { ii_signo = value; } }

        public override void iguala(objetoDto o)
        {
            // Copies Descripcion and Signo after the base fields.
            base.iguala(o);
            movAlmacenTipoDto p = (movAlmacenTipoDto)o;
            Descripcion = p.Descripcion;
            Signo = p.Signo;
        }
    }

    [Serializable]
    public class valeTipoDto : objetoDto
    {
        /// <summary>
        /// Only a Descripcion of its own. There is no ToString or CompareTo.
        /// </summary>
        private string is_descripcion; public string Descripcion { get { return is_descripcion; } set { is_descripcion = value; } }

        public override void iguala(objetoDto o)
        {
            // The base fields, then Descripcion.
            base.iguala(o);
            valeTipoDto p = (valeTipoDto)o;
            Descripcion = p.Descripcion;
        }
    }

    [Serializable]
    public class etiquetaDto : objetoDto
    {
        /// <summary>
        /// Fichero is a plain string that is copied and not checked.
        /// </summary>
        private string is_fichero; public string Fichero { get { return is_fichero; } set { is_fichero = value; } }
        // Shipping labels (uc_selec_etiq.setEtiquetasEnvios) rather than article labels.
        private bool ib_envio; public bool Envio { get { return ib_envio; } set { ib_envio = value; } }

        /// <summary>
        /// Copies Fichero and the Envio flag after the base fields.
        /// </summary>
        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            etiquetaDto p = (etiquetaDto)o;
            Fichero = p.Fichero;
            Envio = p.Envio;
        }
    }
}
