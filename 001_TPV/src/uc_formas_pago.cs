/*
 * Edits payment methods through the uc_mant base: the constructor hands it the binding source, a
 * blank formaPagoDto and the grid, then two text boxes, and cargar_datos supplies the rows.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CommonUtils.objetosDTOs;
using CommonUtils;
using MetroFramework.Controls;

namespace TPV
{
    public partial class uc_formas_pago : uc_mant
    {
        public uc_formas_pago()
        {
            InitializeComponent();
            setObjetosWS(formaPagoDtoBindingSource, new formaPagoDto(), formaPagoDtoDataGridView);
            setControles(formaPagoTextBox, accesoRapidoTextBox);
        }

        protected override List<objetoDto> cargar_datos()
        {
            DM.cargaLista<formaPagoDto>();
            return DM.dameLista<formaPagoDto>(true);
        }
    }
}
