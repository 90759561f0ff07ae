/*
 * Searches supplier invoices the same way, adding a supplier combo box that writes the chosen
 * supplier Id into the filter object's IdProveedor.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CommonUtils.objetosDTOs;
using MetroFramework.Controls;


namespace TPV
{
    public partial class uc_buscar_fra_pro : uc_buscar_mov
    {
        public uc_buscar_fra_pro()
            : base()
        {
            InitializeComponent();
            fraProDtoFiltroBindingSource.Add(new fraProDtoFiltro());
            this.setObjetos(fraProDtoBindingSource, fraProDtoDataGridView, fraProDtoFiltroBindingSource, new fraProDto());
        }

        public override List<movimientoDto> buscar(objetoDto filtro)
        {
            ListasDatos ld = new ListasDatos();
            List<fraProDto> Lstfra = ld.buscar<fraProDto>(filtro, null, null);
            return Lstfra.ConvertAll<movimientoDto>(t => t as movimientoDto);
        }

        public override void bind()
        {
            base.bind();
            ListasDatos ld = new ListasDatos();
            // Fills the supplier source, which feeds both the filter combo box and the grid's
            // supplier column.
            List<objetoDto> lst = ld.dameLista<proveedorDto>(true);
            foreach (objetoDto o in lst)
                this.proveedorDtoBindingSource.Add(o);
            proveedorDto fd = new proveedorDto();
            fd.Id = 0;
            fd.Nombre = "[TODOS]";
            fd.Descripcion = "[TODOS]";
            // The Id 0 entry is appended after the real suppliers, so it comes last, and choosing
            // it sets the filter's IdProveedor to 0.
            this.proveedorDtoBindingSource.Add(fd);
            // Enabled only when the permission value is above zero.
            this.SetAlmacenEnable(Permisos.getPermiso("TOCAR_ALM_EN_FRA_PRO") > 0);
            this.SetTitulo("Buscador de Facturas de Proveedores");
        }
    }
}
