/*
 * Serializable audit record holding who acted (user id, program, computer, IP), what was done
 * (type, object, function), extra text or an exception message, and the id of the session's LOGIN
 * row. iguala copies every field, which auditoria uses to clone its template row before filling in
 * the fields for each event.
 */
using System;

namespace CommonUtils.objetosDTOs
{
    [Serializable]
    public class auditoriaDto : objetoDto
    {
        private string is_tipo; public string Tipo { get { return is_tipo; } set { is_tipo = value; } }
        private string is_programa; public string Programa { get { return is_programa; } set { is_programa = value; } }
        private int ii_id_usuario; public int IdUsuario { get { return ii_id_usuario; } set { ii_id_usuario = value; } }
        private string is_ordenador; public string Ordenador { get { return is_ordenador; } set { is_ordenador = value; } }
        private string is_ip; public string Ip { get { return is_ip; } set { is_ip = value; } }
        private string is_objeto; public string Objeto { get { return is_objeto; } set { is_objeto = value; } }
        private string is_funcion; public string Funcion { get { return is_funcion; } set { is_funcion = value; } }
        private string is_excepcion; public string Excepcion { get { return is_excepcion; } set { is_excepcion = value; } }
        private string is_info; public string Info { get { return is_info; } set { is_info = value; } }

        /// <summary>
        /// Null until the LOGIN row has been stored and its Id has been written back to the
        /// template.
        /// </summary>
        private int? ii_id_auditoria_login = null;
        public int? IdAuditoriaLogin { get { return ii_id_auditoria_login; } set { ii_id_auditoria_login = value; } }

        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            // The cast throws InvalidCastException if o is any other objetoDto type, so only
            // auditoriaDto arguments are valid.
            auditoriaDto p = (auditoriaDto)o;
            Id = p.Id;
            Tipo = p.Tipo;
            Programa = p.Programa;
            IdUsuario = p.IdUsuario;
            Ordenador = p.Ordenador;
            Ip = p.Ip;
            Objeto = p.Objeto;
            Funcion = p.Funcion;
            Excepcion = p.Excepcion;
            Info = p.Info;
            IdAuditoriaLogin = p.IdAuditoriaLogin;

        }

    }
}
