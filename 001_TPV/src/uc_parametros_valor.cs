/*
 * Shows parameter values in a grid with an edit panel, on top of uc_mant. The constructor
 * registers the binding source, a template object and the grid with the base, then makes both date
 * pickers optional. cargar_datos supplies the rows, and after each refresh the parameter combo is
 * refilled from the parametroDto list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using CommonUtils.objetosDTOs;
using CommonUtils.BWSParametros;
using CommonUtils.Cobra380;

namespace TPV
{
    public partial class uc_parametros_valor : uc_mant
    {
        public uc_parametros_valor()
        {
            InitializeComponent();
            this.setObjetosWS(parametroValorDtoBindingSource, new parametroValorDto(), parametroValorDtoDataGridView);
            this.setControles(fechaDesdeDateTimePicker, null);
            // Must run after InitializeComponent, because it looks up the Value binding added
            // there; called earlier, that lookup would find nothing.
            FechaOpcional(fechaDesdeDateTimePicker);
            FechaOpcional(fechaHastaDateTimePicker);
        }

        /// <summary>
        /// A value's dates may be missing (no limit on that side): the picker then shows unticked,
        /// and an unticked picker gives no date.
        /// </summary>
        private static void FechaOpcional(DateTimePicker dtp)
        {
            dtp.ShowCheckBox = true;
            Binding b = dtp.DataBindings["Value"];
            b.Format += delegate (object sender, ConvertEventArgs e)
            {
                // A null date unticks the picker and leaves its shown value as it is, since a
                // picker's Value can't be null.
                dtp.Checked = e.Value != null;
                if (e.Value == null) e.Value = dtp.Value;
            };
            b.Parse += delegate (object sender, ConvertEventArgs e)
            {
                // An unticked picker writes null back, which clears the limit on that side.
                if (!dtp.Checked) e.Value = null;
            };
        }
        /// <summary>
        /// Carga los datos en la lista a partir de la cual se rellenará el Grid de datos
        /// </summary>
        protected override List<objetoDto> cargar_datos()
        {
            // parametroDto is loaded here as well because the refresh handler reads that list to
            // fill the combo.
            DM.cargaLista<parametroDto>();
            DM.cargaLista<parametroValorDto>();
            return DM.dameLista<parametroValorDto>(true);
        }

        #region Eventos del mantenimiento
        private void uc_parametros_valor_OnYaHeRefrescao()
        {
            // Clearing first stops repeated refreshes from stacking entries. The Id 0 placeholder
            // goes first, so a value whose IdParametro is 0 shows "[Sin Datos]".
            this.parametroDtoBindingSource1.Clear();
            parametroDto parametros_sin_dato = new parametroDto();
            parametros_sin_dato.Id = 0;
            parametros_sin_dato.CodParametro = "[Sin Datos]";
            parametros_sin_dato.Descripcion = "[Sin Datos]";
            this.parametroDtoBindingSource1.Add(parametros_sin_dato);
            List<objetoDto> lst = DM.dameLista<parametroDto>(true);
            foreach (parametroDto param in lst)
            {
                this.parametroDtoBindingSource1.Add(param);
            }
        }
        #endregion
        #region Eventos de los controles de edición
        private void parametroValorDtoBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            parametroValorDto pvDto = new parametroValorDto();
            // New rows start with the dates the pickers show, or null where a picker is unticked,
            // matching Parse.
            pvDto.FechaDesde = this.fechaDesdeDateTimePicker.Checked ? this.fechaDesdeDateTimePicker.Value : (System.DateTime?)null;
            pvDto.FechaHasta = this.fechaHastaDateTimePicker.Checked ? this.fechaHastaDateTimePicker.Value : (System.DateTime?)null;
            e.NewObject = pvDto;
        }
        #endregion
    }
}
