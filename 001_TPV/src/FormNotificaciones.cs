/*
 * Wraps one uc_notificaciones control in a MetroFramework form and exposes that control through a
 * read-only property.
 */
using System.Windows.Forms;

namespace TPV
{
    public partial class FormNotificaciones :MetroFramework.Forms.MetroForm
    {
        public FormNotificaciones()
        {
            InitializeComponent();

        }


        public uc_notificaciones Notificaciones
        {
            get { return uc_notificaciones1; }
        }



    }
}
