/*
 * Base for every DTO: holds the nullable Id and exposes read-only values taken from contexto and
 * auditoria, so each object reports the client version, data-access mode, PS URL, API key and
 * current audit context. Their setters are empty, so assigning them, for example during
 * deserialization, changes nothing.
 */
using System;

namespace CommonUtils.objetosDTOs
{
    public class objetoDto
    {
        private int? ii_id = null;

        public int? Id
        {
            get { return ii_id; }
            set { ii_id = value; }
        }

        public string Version
        {
            get
            {
                return "1.14";
            }
            set
            {
            }
        }
        public string ModoBD
        {
            get
            {
                if (contexto.AccesoDatos == null)
                {
                    // When AccesoDatos is not set, the mode defaults to BDSincro.
                    return "BDSincro";
                }
                else
                    return contexto.AccesoDatos;
            }
            set
            {
            }
        }
        public string UrlPS
        {
            get
            {
                if (contexto.UrlPS == null)
                {
                    return null;
                }
                else
                    return contexto.UrlPS;
            }
            set
            {
            }
        }
        public string ClaveApi
        {
            get
            {
                if (contexto.ClaveApi == null)
                {
                    return null;
                }
                else
                    return contexto.ClaveApi;
            }
            set
            {
            }
        }
        private int? ii_id_contexto = null; public int? IdContexto
        {
            get
            {
                // Always reports auditoria's latest stored audit Id, which is null before any row
                // has been inserted; the getter never returns the value passed to the setter.
                return TPV.auditoria.getContexto();
            }
            set
            {
                ii_id_contexto = value;
            }
        }

        public virtual void iguala(objetoDto o)
        {
            // Copies only Id; subclasses override this to copy their own fields after calling it.
            Id = o.Id;
        }
        public virtual void objetoInsertadoLD(objetoDto o)
        {
        }
    }
}
