/*
 * Builds the application's top menu strip from menu, submenu and button records loaded through
 * ListasDatos, and opens a user control in a new tab page when a button item is clicked.
 * CargarMenu must run first: it fills the tab dictionary that NuevoBoton searches for each
 * button's parent item, and the button dictionary that abrirUC scans. The Main form given to the
 * constructor is kept in a static field shared with the static click handler, so the most recently
 * constructed instance is the one used. Hover handlers show a button's long description and icon
 * in the help label and restore the version text on leave.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonUtils;
using CommonUtils.objetosDTOs;
using System.Windows;
using System.Drawing;

namespace TPV
{
    public class mainface
    {
        /// <summary>
        /// Static and overwritten by every constructor call, so static members act on the last Main
        /// passed in.
        /// </summary>
        private static Main elmain;
        List<menuDto> lmenus;
        List<submenuDto> lsubmenus;
        List<botonDto> lbotones;

        /// <summary>
        /// Keys are the menuDto records and values their top-level strip items; NuevoBoton looks
        /// entries up by menu Id.
        /// </summary>
        Dictionary<objetoDto, ToolStripMenuItem> ItemsDesplegables;

        public mainface(Main m)
        {
            elmain = m;
        }

        /// <summary>
        /// Simulates a click on every button item whose Control equals ucControl, so two matching
        /// buttons open two tabs; it relies on CargarMenu having filled ItemsBotones.
        /// </summary>
        public static void abrirUC(string ucControl)
        {
            foreach (var it in ItemsBotones)
            {
                var e = it.Value.Tag as botonDto;
                if (e != null && e.Control == ucControl)
                {
                    acceso_form_click(it.Value, null);
                }
            }
        }

        #region cargar menu

        public void CargarMenu()
        {
            // Both dictionaries are recreated so a second load does not hit duplicate keys in
            // them.
            ItemsDesplegables = new Dictionary<objetoDto, ToolStripMenuItem>();
            ItemsBotones = new Dictionary<objetoDto, ToolStripMenuItem>();

            var obt = new ListasDatos();

            lmenus = obt.dameLista<menuDto>(false).ConvertAll(o => (menuDto)o);
            foreach (var menu in lmenus)
                NuevoTab(menu);
            // Submenus must be loaded before buttons, because NuevoBoton resolves each button's
            // tab through its submenu.
            lsubmenus = obt.dameLista<submenuDto>(false).ConvertAll(o => (submenuDto)o);
            foreach (var submenu in lsubmenus)
                NuevoPanel(submenu);

            lbotones = obt.dameLista<botonDto>(false).ConvertAll(o => (botonDto)o);
            foreach (var boton in lbotones)
                NuevoBoton(boton);
        }

        private void NuevoTab(menuDto menu)
        {
            var item = elmain.metroMenuStrip1.Items.Add(menu.Descripcion);
            item.Tag = menu;
            ItemsDesplegables.Add(menu, item as ToolStripMenuItem);
        }
        /// <summary>
        /// Cache keyed by icon name and size, for example "guardar" at "16" is stored as
        /// "guardar_16" after loading Icons/16/guardar.png.
        /// </summary>
        static Dictionary<string, Bitmap> iconos = new Dictionary<string,Bitmap>();
        public static Bitmap NuevoIcono(string aicono, string tamaño)
        {
            Bitmap icono = null;
            if (aicono != null)
            {
                string key = aicono + "_" + tamaño;
                if (iconos.ContainsKey(key)) icono = iconos[key];
                else
                {
                    try
                    {
                        // Tries the Icons folder under the working directory first, then two
                        // levels up; failed loads are not cached, so they are retried on each
                        // call.
                        icono = new Bitmap(("Icons\\" + tamaño + "\\" + aicono + ".png").Replace('\\', System.IO.Path.DirectorySeparatorChar));
                    }
                    catch
                    {
                        try

                        {
                            icono = new Bitmap(("..\\..\\Icons\\" + tamaño + "\\" + aicono + ".png").Replace('\\', System.IO.Path.DirectorySeparatorChar));
                        }
                        catch { icono = null; }
                    }
                    if (icono != null)
                        iconos.Add(key, icono);
                }
            }
            return icono;
        }

        private void NuevoPanel(submenuDto submenu)
        {
        }

        static Dictionary<objetoDto, ToolStripMenuItem> ItemsBotones = null;

        private ToolStripMenuItem NuevoBoton(botonDto boton)
        {
            // Chain is button, then submenu by IdSubmenu, then tab by the submenu's IdMenu; if
            // either link is missing, kv is the default pair with a null Key and no item is
            // created.
            var submenu = lsubmenus.Find(sub => sub.Id == boton.IdSubmenu);
            var kv = ItemsDesplegables.FirstOrDefault(k => submenu != null && k.Key is menuDto && k.Key.Id == submenu.IdMenu);
            if (kv.Key == null)
                return null;
            else
            {
                ToolStripMenuItem ms = kv.Value;
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Text = boton.DescCorta;
                item.Tag = boton;
                ms.DropDownItems.Add(item);
                // Dictionary.Add throws if the same button record is added twice.
                ItemsBotones.Add(boton, item);
                try
                {
                    item.Image = NuevoIcono(boton.Icono, "16");
                }
                catch
                {
                }
                item.Click += new EventHandler(acceso_form_click);
                item.MouseEnter += new EventHandler(button1_entra);
                item.MouseLeave += new EventHandler(button1_sale);
                // A shortcut such as "Ctrl+F2" is appended as " (Ctrl+F2)" to DescLarga, which the
                // hover handler shows in the help label.
                string atajos = null;
                var kc = new KeysConverter();
                if (!String.IsNullOrEmpty(boton.AccesoRapido))
                {
                    atajos = boton.AccesoRapido;

                    if (atajos.ToString() != "")
                    {
                        try
                        {
                            boton.DescLarga += " (" + atajos + ")";
                        }
                        catch
                        { }
                    }
                }
                return item;
            }
        }

        #endregion

        /// <summary>
        /// Opens a new tab on every click, even if the same control is already open; any failure is
        /// reported through Msg.Error.
        /// </summary>
        private static void acceso_form_click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item != null)
            {
                botonDto boton = (item.Tag as botonDto);
                try
                {
                    // Example: Paquete "PortalEmpleado.Ventas" with Control "uc_x" gives
                    // "TPV.Ventas.uc_x"; GetType with true throws if the name does not resolve.
                    var paquete = boton.Paquete.Replace("PortalEmpleado", "TPV") + "." + boton.Control;
                    Type type = Type.GetType(paquete, true);
                    var newo = (uc_objeto)Activator.CreateInstance(type);
                    newo.SetTitulo(boton.DescCorta);

                    TabPage page = new TabPage();
                    page.BackColor = System.Drawing.Color.Transparent;
                    page.Text = boton.DescCorta;
                    newo.Dock = DockStyle.Fill;
                    // The page is added to the collection and filled before styling and selection;
                    // bind runs last, once the control is in place.
                    elmain.pageCollection1.TabPages.Add(page);
                    page.Controls.Add(newo);
                    elmain.StyleManager.UpdateControl(newo);
                    
                    elmain.pageCollection1.SelectedTab = page;
                    
                    newo.bind();

                    auditoria.insertar(auditoriaTipo.Login, "mainface", "acceso_form_click", "Acceso a Formulario " + boton.DescCorta, null);
                }
                catch (Exception ex)
                {
                    Msg.Error(null, ex.Message.ToString(), ex);
                }
            }
        }

        public void button1_entra(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item != null)
            {
                botonDto i = item.Tag as botonDto;
                if (i != null)
                {
                    elmain.LAyuda.Text = i.DescLarga;
                    elmain.LAyuda.Image = NuevoIcono(i.Icono, "16");
                }
            }
        }

        public void button1_sale(object sender, EventArgs e)
        {
            // Leaving any item restores the version text and clears the icon.
            elmain.LAyuda.Text = elmain._version;
            elmain.LAyuda.Image = null;
        }

        public static Form ponEnForm(uc_objeto obj)
        {
            return FormHelper.PonerObjetoEnForm(obj);
        }
    }
}
