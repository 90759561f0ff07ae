/*
 * Stacks one uc_notificacion card per notice top to bottom in a scrolling panel and keeps the
 * notices in listaAvisos. When a card reports a saved read change, the unread notices are counted
 * and the count is sent through NumPendientesCambio.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Controls;
using CommonUtils.objetosDTOs;

namespace TPV {
    public partial class uc_notificaciones : MetroUserControl {
        public event Action<Int32> NumPendientesCambio;
        List<avisoDto> listaAvisos = new List<avisoDto>();

        public uc_notificaciones() {
            InitializeComponent();
        }

        public void ClearNotifications() {
            listaAvisos.Clear();
            this.flowLayoutPanel1.Controls.Clear();
        }

        public void AddNotification(avisoDto aviso) {
            var uc = new uc_notificacion(aviso);
            uc.StyleManager = this.StyleManager;
            uc.LeidoDistinto += notificacion_LeidoDistinto;
            listaAvisos.Add(aviso);
            this.flowLayoutPanel1.Controls.Add(uc);
        }

        /// <summary>
        /// The passed state is ignored; unread notices are counted again over the whole list.
        /// </summary>
        void notificacion_LeidoDistinto(bool obj) {
            if(null!=NumPendientesCambio)
                NumPendientesCambio(listaAvisos.FindAll(e => !e.Leido).Count);
        }
    }
}
