/*
 * Edits options: the grid shows the Id and Descripcion of each opcionDto, and nombreTextBox edits
 * the Descripcion of the selected row.
 */
using CommonUtils.objetosDTOs;
using System.Collections.Generic;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using MetroFramework.Controls;
namespace TPV
{
    public partial class uc_opciones : uc_mant
    {
        public uc_opciones()
        {
            InitializeComponent();
            setObjetosWS(opcionDtoBindingSource, new opcionDto(), opcionDtoDataGridView);
            setControles(nombreTextBox, nombreTextBox);
          
        }
        /// <summary>
        /// Calls cargaLista for opcionDto before reading the list with dameLista.
        /// </summary>
        protected override List<objetoDto> cargar_datos()
        {
            DM.cargaLista<opcionDto>();
            return DM.dameLista<opcionDto>(true);
        }

        private void uc_opciones_OnYaHeRefrescao() {
        }

    }
}
