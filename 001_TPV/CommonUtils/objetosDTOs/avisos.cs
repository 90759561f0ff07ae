// Own code of the client (CommonUtils.objetosDTOs), written from its callers: the data objects
// that travel to TPVWS as XmlSerializer XML (ListasDatos) and that the screens bind to.
using System;
using System.Collections.Generic;

namespace CommonUtils.objetosDTOs
{
    /// <summary>
    /// A notice for one user. It has a type text and a description, a date, a read flag, and the
    /// Ids IdAvisoUsuario and IdUsuario.
    /// </summary>
    [Serializable]
    public class avisoDto : objetoDto
    {
        private int ii_id_aviso_usuario; public int IdAvisoUsuario { get { return ii_id_aviso_usuario; } set { ii_id_aviso_usuario = value; } }
        private int ii_id_usuario; public int IdUsuario { get { return ii_id_usuario; } set { ii_id_usuario = value; } }
        private string is_aviso_tipo; public string AvisoTipo { get { return is_aviso_tipo; } set { is_aviso_tipo = value; } }
        private string is_descripcion; public string Descripcion { get { return is_descripcion; } set { is_descripcion = value; } }
        /// <summary>
        /// Fecha is a non-nullable DateTime, so a notice whose date was never set holds
        /// DateTime.MinValue.
        /// </summary>
        private DateTime idt_fecha; public DateTime Fecha { get { return idt_fecha; } set { idt_fecha = value; } }
        private bool ib_leido; public bool Leido { get { return ib_leido; } set { ib_leido = value; } }

        /// <summary>
        /// Runs base.iguala, then copies the six notice fields. o must be an avisoDto.
        /// </summary>
        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            avisoDto p = (avisoDto)o;
            IdAvisoUsuario = p.IdAvisoUsuario;
            IdUsuario = p.IdUsuario;
            AvisoTipo = p.AvisoTipo;
            Descripcion = p.Descripcion;
            Fecha = p.Fecha;
            Leido = p.Leido;
        }
    }

    [Serializable]
    public class avisoUsuarioDto : objetoDto
    {
        /// <summary>
        /// Leido is an int here, while avisoDto.Leido is a bool.
        /// </summary>
        private int ii_leido; public int Leido { get { return ii_leido; } set { ii_leido = value; } }

        /// <summary>
        /// Runs base.iguala, then copies Leido. o must be an avisoUsuarioDto.
        /// </summary>
        public override void iguala(objetoDto o)
        {
            base.iguala(o);
            avisoUsuarioDto p = (avisoUsuarioDto)o;
            Leido = p.Leido;
        }
    }
}
