/*
 * Searches customer invoices by plugging the invoice grid, its binding source and a one-item
 * filter source into the base search control, then supplying the query and the title and
 * permission setup.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CommonUtils.objetosDTOs;
using MetroFramework.Controls;

namespace TPV
{
    public partial class uc_buscar_fra_cli : uc_buscar_mov
    {
        public uc_buscar_fra_cli()
            : base()
        {
            InitializeComponent();
            // The filter source gets its single filter object before setObjetos hands it to the
            // base control.
            fraCliDtoFiltroBindingSource.Add(new fraCliDtoFiltro());
            this.setObjetos(fraCliDtoBindingSource, fraCliDtoDataGridView, fraCliDtoFiltroBindingSource, new fraCliDto());
        }

        public override List<movimientoDto> buscar(objetoDto filtro)
        {
            ListasDatos ld = new ListasDatos();
            List<fraCliDto> Lstfra = ld.buscar<fraCliDto>(filtro, null, null);
            // The typed list is converted to movimientoDto to match the base signature.
            return Lstfra.ConvertAll<movimientoDto>(t => t as movimientoDto);
        }

        public override void bind()
        {
            base.bind();
            // Runs after base.bind; the warehouse selector is enabled only when the permission
            // value is above zero.
            this.SetAlmacenEnable(Permisos.getPermiso("TOCAR_ALM_EN_FRA_CLI") > 0);
            this.SetTitulo("Buscador de Facturas de Clientes");
        }
    }
}
