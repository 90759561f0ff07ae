// Own code of the client (CommonUtils.objetosDTOs), written from its callers: the data objects
// that travel to TPVWS as XmlSerializer XML (ListasDatos) and that the screens bind to.
using System;
using System.Collections.Generic;

namespace CommonUtils.objetosDTOs
{
    /// <summary>
    /// A document type. It holds its CodigoDoc text and an IdFlujo, the same field that
    /// docEstadoDto carries for its states.
    /// </summary>
    [Serializable]
    public class docTipoDto : objetoDto
    {
        private string is_codigo_doc; public string CodigoDoc { get { return is_codigo_doc; } set { is_codigo_doc = value; } }
        private int ii_id_flujo; public int IdFlujo { get { return ii_id_flujo; } set { ii_id_flujo = value; } }

        /// <summary>
        /// Runs base.iguala, then copies CodigoDoc and IdFlujo. o must be a docTipoDto.
        /// </summary>
        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            docTipoDto p = (docTipoDto)o;
            CodigoDoc = p.CodigoDoc;
            IdFlujo = p.IdFlujo;
        }
    }

    /// <summary>
    /// One state within flujo IdFlujo. It has its Estado name, an Icono text and two flags,
    /// Confirmado and BloquearDoc.
    /// </summary>
    [Serializable]
    public class docEstadoDto : objetoDto
    {
        private int ii_id_flujo; public int IdFlujo { get { return ii_id_flujo; } set { ii_id_flujo = value; } }
        private string is_estado; public string Estado { get { return is_estado; } set { is_estado = value; } }
        private string is_icono; public string Icono { get { return is_icono; } set { is_icono = value; } }
        private bool ib_confirmado; public bool Confirmado { get { return ib_confirmado; } set { ib_confirmado = value; } }
        /// <summary>
        /// Both flags are plain bools and default to false. iguala copies them along with the rest.
        /// </summary>
        private bool ib_bloquear_doc; public bool BloquearDoc { get { return ib_bloquear_doc; } set { ib_bloquear_doc = value; } }

        /// <summary>
        /// Runs base.iguala, then copies the five state fields. o must be a docEstadoDto.
        /// </summary>
        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            docEstadoDto p = (docEstadoDto)o;
            IdFlujo = p.IdFlujo;
            Estado = p.Estado;
            Icono = p.Icono;
            Confirmado = p.Confirmado;
            BloquearDoc = p.BloquearDoc;
        }

        /// <summary>
        /// Anything that shows the object through ToString shows its Estado name. The result is
        /// null if Estado was never set.
        /// </summary>
        public override string ToString()
        {
            return Estado;
        }
    }

    /// <summary>
    /// A transition between two states, named by their Ids, with the PermisoRequerido text attached
    /// to it.
    /// </summary>
    [Serializable]
    public class docEstadoTransicionDto : objetoDto
    {
        private int ii_id_estado_origen; public int IdEstadoOrigen { get { return ii_id_estado_origen; } set { ii_id_estado_origen = value; } }
        private int ii_id_estado_destino; public int IdEstadoDestino { get { return ii_id_estado_destino; } set { ii_id_estado_destino = value; } }
        /// <summary>
        /// PermisoRequerido is plain text, and nothing here checks it against anything.
        /// </summary>
        private string is_permiso_requerido; public string PermisoRequerido { get { return is_permiso_requerido; } set { is_permiso_requerido = value; } }

        /// <summary>
        /// Runs base.iguala, then copies both state Ids and the permission text. o must be a
        /// docEstadoTransicionDto.
        /// </summary>
        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            docEstadoTransicionDto p = (docEstadoTransicionDto)o;
            IdEstadoOrigen = p.IdEstadoOrigen;
            IdEstadoDestino = p.IdEstadoDestino;
            PermisoRequerido = p.PermisoRequerido;
        }
    }

    /// <summary>
    /// A log row for a state change. It names the origin and destination states as text rather than
    /// Ids, along with the time and the user's login.
    /// </summary>
    [Serializable]
    public class docEstadoTransicionLogDto : objetoDto
    {
        /// <summary>
        /// IdDocumento and FechaHora are nullable, so a row may carry neither.
        /// </summary>
        private int? ii_id_documento; public int? IdDocumento { get { return ii_id_documento; } set { ii_id_documento = value; } }
        private string is_estado_origen; public string EstadoOrigen { get { return is_estado_origen; } set { is_estado_origen = value; } }
        private string is_estado_destino; public string EstadoDestino { get { return is_estado_destino; } set { is_estado_destino = value; } }
        private DateTime? idt_fecha_hora; public DateTime? FechaHora { get { return idt_fecha_hora; } set { idt_fecha_hora = value; } }
        private string is_usuario_login; public string UsuarioLogin { get { return is_usuario_login; } set { is_usuario_login = value; } }

        /// <summary>
        /// Runs base.iguala, then copies the five log fields. o must be a
        /// docEstadoTransicionLogDto.
        /// </summary>
        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            docEstadoTransicionLogDto p = (docEstadoTransicionLogDto)o;
            IdDocumento = p.IdDocumento;
            EstadoOrigen = p.EstadoOrigen;
            EstadoDestino = p.EstadoDestino;
            FechaHora = p.FechaHora;
            UsuarioLogin = p.UsuarioLogin;
        }
    }

    /// <summary>
    /// A file record, optionally tied to a document through IdDocumento. It holds a shown name and
    /// an internal name, a description, an extension, the content as Base64 text and SizeMb.
    /// </summary>
    [Serializable]
    public class archivoDto : objetoDto
    {
        private int? ii_id_documento; public int? IdDocumento { get { return ii_id_documento; } set { ii_id_documento = value; } }
        private int ii_id_usuario; public int IdUsuario { get { return ii_id_usuario; } set { ii_id_usuario = value; } }
        private string is_nombre; public string Nombre { get { return is_nombre; } set { is_nombre = value; } }
        private string is_nombre_interno; public string NombreInterno { get { return is_nombre_interno; } set { is_nombre_interno = value; } }
        private string is_descripcion; public string Descripcion { get { return is_descripcion; } set { is_descripcion = value; } }
        private string is_extension; public string Extension { get { return is_extension; } set { is_extension = value; } }
        /// <summary>
        /// Base64 holds the whole content as one string, so each copy made by iguala carries the
        /// full content too, and the content travels inside the XML with the other fields.
        /// </summary>
        private string is_base64; public string Base64 { get { return is_base64; } set { is_base64 = value; } }
        /// <summary>
        /// SizeMb is stored as given; nothing here derives it from Base64.
        /// </summary>
        private double idb_size_mb; public double SizeMb { get { return idb_size_mb; } set { idb_size_mb = value; } }

        /// <summary>
        /// Runs base.iguala, then copies all eight file fields, content included. o must be an
        /// archivoDto.
        /// </summary>
        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            archivoDto p = (archivoDto)o;
            IdDocumento = p.IdDocumento;
            IdUsuario = p.IdUsuario;
            Nombre = p.Nombre;
            NombreInterno = p.NombreInterno;
            Descripcion = p.Descripcion;
            Extension = p.Extension;
            Base64 = p.Base64;
            SizeMb = p.SizeMb;
        }
    }
}
