/*
 * Backs a transfer search panel. The constructor seeds one empty filter and passes the result
 * source, grid, filter and a sample traspasoDto to setObjetos. buscar returns matching traspasoDto
 * records as movimientoDto, and bind loads the destination warehouse choices.
 */
using CommonUtils.objetosDTOs;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TPV
{
    public partial class uc_buscar_traspasos : uc_buscar_mov
    {
        #region CONSTRUCTOR
        public uc_buscar_traspasos()
        {
            InitializeComponent();


            // The destination combo's SelectedValue is bound to IdAlmacenDestino, so the filter
            // source needs a current item to write into.
            traspasoDtoFiltroBindingSource.Add(new traspasoDtoFiltro());

            setObjetos(traspasoDtoBindingSource, traspasoDtoDataGridView, traspasoDtoFiltroBindingSource, new CommonUtils.objetosDTOs.traspasoDto());
                      
        }
        #endregion
        #region OPERACIONES
        public override List<movimientoDto> buscar(objetoDto filtro)
        {
            ListasDatos listasDatos = new ListasDatos();
            List<traspasoDto> datos = listasDatos.buscar<traspasoDto>(filtro, null, null);

            // Each traspasoDto is returned as is; converting only changes the list's element type
            // to fit the override.
            return datos.ConvertAll(new Converter<traspasoDto, movimientoDto>(
                            delegate(traspasoDto t)
                            {
                                return t;
                            }
                       ));
            
        }

        private static Converter<CommonUtils.objetosDTOs.traspasoDto, movimientoDto> dx = null;

        public override void bind()
        {
            base.bind();//mete los almacenes


            ListasDatos listasDatos = new ListasDatos();
            List<objetoDto> lista = listasDatos.dameLista<almacenDto>(true);
            foreach (objetoDto obj in lista)
            {

                almacenDtoBindingSource1.Add(obj);
            }
            {
                almacenDto todosAlmacenes = new almacenDto();
                todosAlmacenes.Id = 0;
                todosAlmacenes.Nombre = "[TODOS]";
                todosAlmacenes.Referencia = "[TODOS]";

                // Added after the loaded warehouses, so it lists last; picking it sets
                // IdAlmacenDestino to 0.
                almacenDtoBindingSource1.Add(todosAlmacenes);
            }
            // Warehouse editing is enabled only for a permission value above zero.
            SetAlmacenEnable(Permisos.getPermiso("TOCAR_ALM_EN_TRASPASOS") > 0);

            SetTitulo("Buscador de Traspasos");

        }
        #endregion
    }
}
