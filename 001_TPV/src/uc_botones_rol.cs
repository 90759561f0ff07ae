/*
 * Edits which buttons each role can see. The cargar_datos override reloads the role, button and
 * role-button lists from DM, keeps the first two in fields and returns the role-button rows for
 * the grid. The refresh handler sorts the kept lists and appends them to the binding sources
 * behind the two combo boxes, so it needs cargar_datos to have filled them first. Rows added
 * through the binding source start as visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CommonUtils.objetosDTOs;
using CommonUtils.dataSources;
using CommonUtils;
using MetroFramework;
using CommonUtils.dto;


namespace TPV
{
    public partial class uc_botones_rol : uc_mant
    {
        List<rolDto> listaRol;
        List<botonDto> listaBotones;
        public uc_botones_rol()
        {
            InitializeComponent();

            setObjetosWS(botonRolDtoBindingSource, new botonRolDto(), botonRolDtoDataGridView);

            setControles(descripcionComboBox, visibleCheckBox);
            // Each box shows only the row's own role or button, blank for a new row, which holds
            // none; with nothing selected it writes null back.
            descripcionComboBox.DataBindings["SelectedValue"].DataSourceNullValue = null;
            botonComboBox.DataBindings["SelectedValue"].DataSourceNullValue = null;
            // DropDownList stops typed text, so only listed roles and buttons can be chosen.
            descripcionComboBox.DropDownStyle = botonComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        protected override List<objetoDto> cargar_datos()
        {
            // Emptied before each reload because the refresh handler appends entries rather than
            // replacing them.
            EnUI(rolDtoBindingSource.Clear);
            EnUI(botonDtoBindingSource.Clear);
            
            DM.cargaLista<rolDto>();
            DM.cargaLista<botonDto>();

            // Kept in fields for the refresh handler.
            listaRol = DM.dameLista<rolDto>(true).ConvertAll(e => (rolDto)e);
            listaBotones = DM.dameLista<botonDto>(true).ConvertAll(e => (botonDto)e);

            DM.cargaLista<botonRolDto>();
            
            return DM.dameLista<botonRolDto>(true);
        }

        private void uc_botones_rol_OnYaHeRefrescao()
        {
            listaRol.Sort();
            listaBotones.Sort();

            foreach (rolDto rol in listaRol)
            {
                rolDtoBindingSource.Add(rol);
            }

            foreach (botonDto boton in listaBotones)
            {
                botonDtoBindingSource.Add(boton);
            }
        }

        private void botonRolDtoBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            botonRolDto boton = new botonRolDto();
            boton.Visible = true;
            e.NewObject = boton;
        }
    }
}
