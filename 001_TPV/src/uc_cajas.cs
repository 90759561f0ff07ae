/*
 * Edits caja records through the uc_mant base: cargar_datos reloads the warehouse and caja lists,
 * then OnYaHeRefrescao fills both warehouse binding sources from the sorted warehouse list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CommonUtils.objetosDTOs;

namespace TPV
{
    public partial class uc_cajas : uc_mant
    {
        List<objetoDto> listaAlm;

        public uc_cajas()
        {
            InitializeComponent();

            setObjetosWS(cajaDtoBindingSource, new cajaDto(), cajaDtoDataGridView);
            setControles(idAlmacenComboBox, saldoAperturaDefectoTextBox);
        }

        protected override List<objetoDto> cargar_datos()
        {
            // Emptied on each load because the refresh handler appends every warehouse again.
            EnUI(this.almacenDtoBindingSource.Clear);
            EnUI(this.almacenDtoBindingSource1.Clear);
            listaAlm = DM.dameLista<almacenDto>(true);
            DM.cargaLista<cajaDto>();
            return DM.dameLista<cajaDto>(true);
        }

        /// <summary>
        /// Reads listaAlm, so cargar_datos must have run first.
        /// </summary>
        private void uc_cajas_OnYaHeRefrescao()
        {
            listaAlm.Sort();
            foreach (almacenDto a in listaAlm)
            {
                almacenDtoBindingSource.Add(a);
                almacenDtoBindingSource1.Add(a);
            }
        }

        private void cajaDtoBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            cajaDto c = new cajaDto();
            // With no warehouses, the new caja keeps its default IdAlmacen.
            if (listaAlm.Count > 0)
                c.IdAlmacen = listaAlm[0].Id.Value;
            e.NewObject=c;
        }

    }
}
