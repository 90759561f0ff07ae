/*
 * Maintenance control for almacenDto records: the constructor gives the uc_mant base the binding
 * source, a blank almacenDto and the grid, and cargar_datos supplies the rows.
 */
using CommonUtils;
using CommonUtils.objetosDTOs;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TPV{
  public partial class uc_almacenes:uc_mant {
    public uc_almacenes() {
      InitializeComponent();
      setObjetosWS(almacenDtoBindingSource,new almacenDto(), almacenDtoDataGridView);
      // textBox1 is the field bound to PieTicket.
      setControles(nombreTextBox, textBox1);
    }
    protected override List<objetoDto> cargar_datos() {
      DM.cargaLista<almacenDto>();
      return DM.dameLista<almacenDto>(true);
    }
  }
}
