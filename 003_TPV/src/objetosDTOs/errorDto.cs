/*
 * Serializable error reply with a message (Error) and a Campo string; ListasDatos.respuestaErronea
 * yields one, and ColaOperacionesBD shows its Error in a message box.
 */
using System;

namespace CommonUtils.objetosDTOs
{
    [Serializable]
    public class errorDto : objetoDto
    {
        /// <summary>
        /// El mensaje de error
        /// </summary>
        private string is_error = null;
        public string Error
        {
            get { return is_error; }
            set { is_error = value; }
        }
        private string is_campo = null;
        public string Campo
        {
            get { return is_campo; }
            set { is_campo = value; }
        }
    }
}
