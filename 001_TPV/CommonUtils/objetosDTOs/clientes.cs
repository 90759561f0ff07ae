// Own code of the client (CommonUtils.objetosDTOs), written from its callers: the data objects
// that travel to TPVWS as XmlSerializer XML (ListasDatos) and that the screens bind to.
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommonUtils.objetosDTOs
{
    /// <summary>
    /// A customer. It holds the name parts, email, an optional IdTratamiento and birth date, and a
    /// computed full name. That full name drives both ToString and the sort order.
    /// </summary>
    [Serializable]
    public class clienteDto : objetoDto, IComparable
    {
        private string is_nombre; public string Nombre { get { return is_nombre; } set { is_nombre = value; } }
        private string is_apellido1; public string Apellido1 { get { return is_apellido1; } set { is_apellido1 = value; } }
        private string is_apellido2; public string Apellido2 { get { return is_apellido2; } set { is_apellido2 = value; } }
        private string is_email; public string Email { get { return is_email; } set { is_email = value; } }
        private int? ii_id_tratamiento; public int? IdTratamiento { get { return ii_id_tratamiento; } set { ii_id_tratamiento = value; } }
        /// <summary>
        /// FechaNac is nullable, so a customer with no birth date is serialized and copied with
        /// null.
        /// </summary>
        private DateTime? idt_fecha_nac; public DateTime? FechaNac { get { return idt_fecha_nac; } set { idt_fecha_nac = value; } }

        /// <summary>
        /// Nombre and surnames, as one text.
        /// </summary>
        public string NombreCompleto
        {
            // Joins only the non-empty parts, with single spaces, so a missing part leaves no
            // double, leading or trailing space. Example: Nombre "X", Apellido1 null and Apellido2
            // "Y" give "X Y"; three empty parts give "". It never returns null. Because the
            // property is get-only, XmlSerializer does not write it, and it is worked out from the
            // three fields on every read.
            get { return String.Join(" ", new string[] { Nombre, Apellido1, Apellido2 }.Where(s => !String.IsNullOrEmpty(s))); }
        }

        /// <summary>
        /// Runs base.iguala, then copies the six stored fields. NombreCompleto follows from them,
        /// so it needs no copy. o must be a clienteDto.
        /// </summary>
        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            clienteDto p = (clienteDto)o;
            Nombre = p.Nombre;
            Apellido1 = p.Apellido1;
            Apellido2 = p.Apellido2;
            Email = p.Email;
            IdTratamiento = p.IdTratamiento;
            FechaNac = p.FechaNac;
        }

        public override string ToString()
        {
            // Returns NombreCompleto, which is never null, so the text shown for a customer is
            // always its full name.
            return NombreCompleto;
        }

        /// <summary>
        /// Lists of these are sorted (List.Sort) by the text they show.
        /// </summary>
        public int CompareTo(object obj)
        {
            // Compares the two display texts in a culture-aware way, so the order follows the
            // current culture's rules. obj may be any object, since only its ToString is used. A
            // null obj gives a positive result, because String.Compare ranks null below every
            // string, even "". Two customers with the same full name compare as equal, and
            // List.Sort, which is not stable, may leave them in either order.
            return String.Compare(ToString(), obj == null ? null : obj.ToString(), StringComparison.CurrentCulture);
        }
    }

    /// <summary>
    /// An address, linked to a customer through IdCliente when that is set. It carries contact and
    /// company data, Nif, two address lines, CP, Ciudad and nullable country and province Ids.
    /// </summary>
    [Serializable]
    public class direccionDto : objetoDto
    {
        private int? ii_id_cliente; public int? IdCliente { get { return ii_id_cliente; } set { ii_id_cliente = value; } }
        private string is_alias; public string Alias { get { return is_alias; } set { is_alias = value; } }
        private string is_nombre; public string Nombre { get { return is_nombre; } set { is_nombre = value; } }
        private string is_apellidos; public string Apellidos { get { return is_apellidos; } set { is_apellidos = value; } }
        private string is_empresa; public string Empresa { get { return is_empresa; } set { is_empresa = value; } }
        private string is_nif; public string Nif { get { return is_nif; } set { is_nif = value; } }
        private string is_direccion; public string Direccion { get { return is_direccion; } set { is_direccion = value; } }
        private string is_direccion2; public string Direccion2 { get { return is_direccion2; } set { is_direccion2 = value; } }
        private string is_cp; public string CP { get { return is_cp; } set { is_cp = value; } }
        private string is_ciudad; public string Ciudad { get { return is_ciudad; } set { is_ciudad = value; } }
        /// <summary>
        /// IdPais and IdProvincia are nullable, so an address may carry neither.
        /// </summary>
        private int? ii_id_pais; public int? IdPais { get { return ii_id_pais; } set { ii_id_pais = value; } }
        private int? ii_id_provincia; public int? IdProvincia { get { return ii_id_provincia; } set { ii_id_provincia = value; } }
        private string is_telefono; public string Telefono { get { return is_telefono; } set { is_telefono = value; } }
        private string is_movil; public string Movil { get { return is_movil; } set { is_movil = value; } }

        /// <summary>
        /// Runs base.iguala, then copies all fourteen address fields. o must be a direccionDto.
        /// </summary>
        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            direccionDto p = (direccionDto)o;
            IdCliente = p.IdCliente;
            Alias = p.Alias;
            Nombre = p.Nombre;
            Apellidos = p.Apellidos;
            Empresa = p.Empresa;
            Nif = p.Nif;
            Direccion = p.Direccion;
            Direccion2 = p.Direccion2;
            CP = p.CP;
            Ciudad = p.Ciudad;
            IdPais = p.IdPais;
            IdProvincia = p.IdProvincia;
            Telefono = p.Telefono;
            Movil = p.Movil;
        }
    }

    /// <summary>
    /// A cartera entry. It holds an issue date and a due date, a Concepto, an Estado text, the
    /// payment form as both an Id and a text, an Importe and Observaciones.
    /// </summary>
    [Serializable]
    public class carteraDto : objetoDto
    {
        /// <summary>
        /// Fecha and FechaVto are not nullable, so when never set they hold DateTime.MinValue.
        /// </summary>
        private DateTime idt_fecha; public DateTime Fecha { get { return idt_fecha; } set { idt_fecha = value; } }
        private DateTime idt_fecha_vto; public DateTime FechaVto { get { return idt_fecha_vto; } set { idt_fecha_vto = value; } }
        private string is_concepto; public string Concepto { get { return is_concepto; } set { is_concepto = value; } }
        private string is_estado; public string Estado { get { return is_estado; } set { is_estado = value; } }
        /// <summary>
        /// The payment form travels as both IdFormaPago and the FormaPago text. iguala copies each
        /// one on its own, so the two match only if they matched in the source.
        /// </summary>
        private int? ii_id_forma_pago; public int? IdFormaPago { get { return ii_id_forma_pago; } set { ii_id_forma_pago = value; } }
        private string is_forma_pago; public string FormaPago { get { return is_forma_pago; } set { is_forma_pago = value; } }
        private double idb_importe; public double Importe { get { return idb_importe; } set { idb_importe = value; } }
        private string is_observaciones; public string Observaciones { get { return is_observaciones; } set { is_observaciones = value; } }

        /// <summary>
        /// Runs base.iguala, then copies the eight entry fields. o must be a carteraDto.
        /// </summary>
        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            carteraDto p = (carteraDto)o;
            Fecha = p.Fecha;
            FechaVto = p.FechaVto;
            Concepto = p.Concepto;
            Estado = p.Estado;
            IdFormaPago = p.IdFormaPago;
            FormaPago = p.FormaPago;
            Importe = p.Importe;
            Observaciones = p.Observaciones;
        }
    }

    /// <summary>
    /// A vale of type IdValeTipo with an Importe, an optional client and an optional date.
    /// </summary>
    [Serializable]
    public class valeDto : objetoDto
    {
        private int? ii_id_cliente; public int? IdCliente { get { return ii_id_cliente; } set { ii_id_cliente = value; } }
        private int ii_id_vale_tipo; public int IdValeTipo { get { return ii_id_vale_tipo; } set { ii_id_vale_tipo = value; } }
        private double idb_importe; public double Importe { get { return idb_importe; } set { idb_importe = value; } }
        private DateTime? idt_fecha; public DateTime? Fecha { get { return idt_fecha; } set { idt_fecha = value; } }

        /// <summary>
        /// Runs base.iguala, then copies the four vale fields. o must be a valeDto.
        /// </summary>
        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            valeDto p = (valeDto)o;
            IdCliente = p.IdCliente;
            IdValeTipo = p.IdValeTipo;
            Importe = p.Importe;
            Fecha = p.Fecha;
        }
    }
}
