/*
 * Search panel for goods receipts built on uc_buscar_mov. The constructor hands the grid, its
 * binding sources and a prototype entradaDto to setObjetos. buscar runs the filter through
 * ListasDatos and casts the results to movimientoDto. bind loads the suppliers and applies the
 * permission.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CommonUtils.objetosDTOs;
using CommonUtils;

namespace TPV
{
    public partial class uc_buscar_entradas : uc_buscar_mov
    {
        public uc_buscar_entradas()
        {
            InitializeComponent();
            // Gives the filter source one current item, which the supplier combo's SelectedValue
            // binding writes IdProveedor into.
            this.entradaDtoFiltroBindingSource.Add(new entradaDtoFiltro());
            setObjetos(entradaDtoBindingSource, entradaDtoDataGridView, entradaDtoFiltroBindingSource,
                new entradaDto());
        }

        public override List<movimientoDto> buscar(objetoDto filtro)
        {
            ListasDatos LD = new ListasDatos();
            List<entradaDto> Lentradas = LD.buscar<entradaDto>(filtro);
            return Lentradas.ConvertAll(t => (movimientoDto)t);
        }

        public override void bind()
        {
            base.bind();
            ListasDatos LD = new ListasDatos();
            List<objetoDto> LProveedores = LD.dameLista<proveedorDto>(true);
            foreach (objetoDto proveedor in LProveedores)
            {
                this.proveedorDtoBindingSource.Add(proveedor);
            }
            proveedorDto proveedorTodos = new proveedorDto();
            proveedorTodos.Id = 0;
            proveedorTodos.Nombre = "[TODOS]";
            proveedorTodos.Descripcion = "[TODOS]";
            // Added after the loaded suppliers, so the Id 0 entry appears last in both the combo
            // and the grid column.
            this.proveedorDtoBindingSource.Add(proveedorTodos);

            SetAlmacenEnable(Permisos.getPermiso("TOCAR_ALM_EN_ENTRADAS") >0);
            SetTitulo("Buscador de Entradas de Mercancía");

        }
    }
}
