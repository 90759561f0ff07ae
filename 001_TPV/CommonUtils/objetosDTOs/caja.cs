// Own code of the client (CommonUtils.objetosDTOs), written from its callers: the data objects
// that travel to TPVWS as XmlSerializer XML (ListasDatos) and that the screens bind to.
using System;
using System.Collections.Generic;

namespace CommonUtils.objetosDTOs
{
    /// <summary>
    /// One activity record of caja IdCaja. It holds three state flags, nullable opening and closing
    /// times, the users who opened and closed it, and three balances.
    /// </summary>
    [Serializable]
    public class cajaActividadDto : objetoDto
    {
        private int ii_id_caja; public int IdCaja { get { return ii_id_caja; } set { ii_id_caja = value; } }
        /// <summary>
        /// Abierta, Abrir and Cerrar are three separate flags. iguala copies each one on its own,
        /// and nothing here keeps them consistent with one another.
        /// </summary>
        private bool ib_abierta; public bool Abierta { get { return ib_abierta; } set { ib_abierta = value; } }
        private bool ib_abrir; public bool Abrir { get { return ib_abrir; } set { ib_abrir = value; } }
        private bool ib_cerrar; public bool Cerrar { get { return ib_cerrar; } set { ib_cerrar = value; } }
        /// <summary>
        /// The two dates are nullable, so a record can carry no opening or closing time. The user
        /// Ids and the balances are plain int and double, so they read 0 when never set.
        /// </summary>
        private DateTime? idt_fecha_apertura; public DateTime? FechaApertura { get { return idt_fecha_apertura; } set { idt_fecha_apertura = value; } }
        private DateTime? idt_fecha_cierre; public DateTime? FechaCierre { get { return idt_fecha_cierre; } set { idt_fecha_cierre = value; } }
        private int ii_id_usuario_apertura; public int IdUsuarioApertura { get { return ii_id_usuario_apertura; } set { ii_id_usuario_apertura = value; } }
        private int ii_id_usuario_cierre; public int IdUsuarioCierre { get { return ii_id_usuario_cierre; } set { ii_id_usuario_cierre = value; } }
        private double idb_saldo_apertura; public double SaldoApertura { get { return idb_saldo_apertura; } set { idb_saldo_apertura = value; } }
        private double idb_saldo_cierre; public double SaldoCierre { get { return idb_saldo_cierre; } set { idb_saldo_cierre = value; } }
        /// <summary>
        /// SaldoDiaSiguiente is stored next to SaldoCierre; nothing here derives one from the
        /// other.
        /// </summary>
        private double idb_saldo_dia_siguiente; public double SaldoDiaSiguiente { get { return idb_saldo_dia_siguiente; } set { idb_saldo_dia_siguiente = value; } }

        /// <summary>
        /// Runs base.iguala, then copies all eleven fields. o must be a cajaActividadDto.
        /// </summary>
        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            cajaActividadDto p = (cajaActividadDto)o;
            IdCaja = p.IdCaja;
            Abierta = p.Abierta;
            Abrir = p.Abrir;
            Cerrar = p.Cerrar;
            FechaApertura = p.FechaApertura;
            FechaCierre = p.FechaCierre;
            IdUsuarioApertura = p.IdUsuarioApertura;
            IdUsuarioCierre = p.IdUsuarioCierre;
            SaldoApertura = p.SaldoApertura;
            SaldoCierre = p.SaldoCierre;
            SaldoDiaSiguiente = p.SaldoDiaSiguiente;
        }
    }

    /// <summary>
    /// One movement within the caja activity IdCajaActividad. It has an optional type, date, client
    /// and vale, a Concepto text and an Importe.
    /// </summary>
    [Serializable]
    public class cajaMovDto : objetoDto
    {
        private int ii_id_caja_actividad; public int IdCajaActividad { get { return ii_id_caja_actividad; } set { ii_id_caja_actividad = value; } }
        /// <summary>
        /// IdCajaMovTipo, IdCliente and IdVale are nullable, so a movement need not name a type, a
        /// client or a vale.
        /// </summary>
        private int? ii_id_caja_mov_tipo; public int? IdCajaMovTipo { get { return ii_id_caja_mov_tipo; } set { ii_id_caja_mov_tipo = value; } }
        private DateTime? idt_fecha; public DateTime? Fecha { get { return idt_fecha; } set { idt_fecha = value; } }
        private string is_concepto; public string Concepto { get { return is_concepto; } set { is_concepto = value; } }
        private int? ii_id_cliente; public int? IdCliente { get { return ii_id_cliente; } set { ii_id_cliente = value; } }
        private int? ii_id_vale; public int? IdVale { get { return ii_id_vale; } set { ii_id_vale = value; } }
        /// <summary>
        /// Importe is a double, and nothing here limits its sign or range.
        /// </summary>
        private double idb_importe; public double Importe { get { return idb_importe; } set { idb_importe = value; } }

        /// <summary>
        /// Runs base.iguala, then copies the movement fields. o must be a cajaMovDto.
        /// </summary>
        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            cajaMovDto p = (cajaMovDto)o;
            IdCajaActividad = p.IdCajaActividad;
            IdCajaMovTipo = p.IdCajaMovTipo;
            Fecha = p.Fecha;
            Concepto = p.Concepto;
            IdCliente = p.IdCliente;
            IdVale = p.IdVale;
            Importe = p.Importe;
        }
    }
}
