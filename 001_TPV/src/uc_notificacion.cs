/*
 * Shows one notice as a card with its origin, date, text and a read tick. Changing the tick starts
 * a background task that saves the state through ListasDatos.Modificar. The notice's Leido changes
 * and LeidoDistinto is raised only when that call returns a result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;
using CommonUtils.objetosDTOs;
using System.Threading.Tasks;

namespace TPV {
    public partial class uc_notificacion : MetroUserControl {
        /// <summary>
        /// Raised with the new read state after a save that returned a result; uc_notificaciones
        /// listens to recount unread notices.
        /// </summary>
        public event Action<Boolean> LeidoDistinto;
        private avisoDto _aviso;

        public uc_notificacion() {
            InitializeComponent();
        }

        public uc_notificacion(avisoDto aviso) {
            _aviso = aviso;
            String origen = aviso.AvisoTipo;
            String fecha = aviso.Fecha.ToString("dd/MM/yyyy HH:mm");
            String texto = aviso.Descripcion;

            InitializeComponent();
            // A maximum height of 0 means no height limit, so long text wraps at 290 pixels and
            // the label grows downward.
            LTexto.MaximumSize = new Size(290, 0);
            LTexto.Text = texto;
            LOrigen.Text = origen;
            LFecha.Text = fecha;
            // The tick shows whether the notice is read; showing it does not mark it again.
            CBLeido.CheckedChanged -= CBLeido_CheckedChanged;
            CBLeido.Checked = aviso.Leido;
            CBLeido.CheckedChanged += CBLeido_CheckedChanged;
            AutoSize = true;
            Location = new Point(3, 3);
            Size = new Size(295, 40);
            TabIndex = 0;
            UseSelectable = true;

        }

        private void CBLeido_CheckedChanged(object sender, EventArgs e) {
            Task t = this.MarcarLeido(CBLeido.Checked);
            t.Start();
        }

        /// <summary>
        /// Returns the task unstarted, so the caller must call Start. The value sent is 1 when
        /// ticked and 0 when not, read from the box when the task runs.
        /// </summary>
        private Task MarcarLeido(Boolean leido) {
            Task t = new Task(() => {
                avisoUsuarioDto avisoUsu = new avisoUsuarioDto();
                avisoUsu.Id = _aviso.IdAvisoUsuario;
                avisoUsu.Leido = CBLeido.Checked ? 1 : 0;
                var ld = new ListasDatos();
                var result = ld.Modificar(avisoUsu);
                if (result != null) {
                    _aviso.Leido = leido;
                    if(null!=LeidoDistinto)
                        LeidoDistinto(leido);
                }
            });
            return t;
        }
    }
}
