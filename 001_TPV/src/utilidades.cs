/*
 * Static helpers shared by the screens: type-based styling for single controls and grids, CSV
 * export of a grid, recursive enabling of controls inside panels, and sending a byte command to
 * the default printer through an external process launched by Ejecutar. It also includes barcode
 * lookup, which checks cached articles, then the database, and falls back to a modal search
 * dialog, plus a binding formatter for two decimals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using System.Diagnostics;
using CommonUtils;
using CommonUtils.objetosDTOs;

namespace TPV
{
    class utilidades
    {

        /// <summary>
        /// Checks the control type in order and applies only the first matching branch; a
        /// DateTimePicker and any other type are left unchanged.
        /// </summary>
        public static void PonerMojo(Control c)
        {
            if (c is Label)
            {
                ((Label)c).AutoSize = true;
                ((Label)c).Font = new System.Drawing.Font("Arial", 8, FontStyle.Regular);
                ((Label)c).ForeColor = Color.SteelBlue;
                ((Label)c).BackColor = Color.Transparent;
            }
            else if (c is TextBox)
            {
                ((TextBox)c).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }
            else if (c is DateTimePicker)
            {
            }
            else if (c is ComboBox)
            {
                ((ComboBox)c).FlatStyle = FlatStyle.Flat;
            }
        }
        /// <summary>
        /// Callers run this after setting DataSource, because the per-column loop only sees the
        /// columns that exist at that point.
        /// </summary>
        public static void gridconmojo(DataGridView dgv)
        {
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToOrderColumns = true;
            dgv.AllowUserToResizeColumns = true;
            dgv.AllowUserToResizeRows = false;
            dgv.RowHeadersVisible = false;
            foreach (DataGridViewColumn c in dgv.Columns)
            {
                // Only columns whose ValueType is Double get the N2 format and right alignment;
                // decimal or int columns keep their defaults.
                if (c.ValueType == typeof(Double))

                {
                    c.DefaultCellStyle.Format = "N2";
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                }
                   c.SortMode = DataGridViewColumnSortMode.Automatic;
                }

            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 23;

            // Setting these to null resets the three styles to their defaults. A MetroGrid stops
            // at the return below with those defaults and CellSelect, and the explicit colours and
            // fonts are applied only to other grids.
            dgv.DefaultCellStyle = null;
            dgv.RowHeadersDefaultCellStyle = null;
            dgv.ColumnHeadersDefaultCellStyle = null;
            dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;
            if (dgv is MetroFramework.Controls.MetroGrid) return;
            dgv.AlternatingRowsDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle()
            {
                BackColor = System.Drawing.Color.Lavender,
                Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))),
                ForeColor = System.Drawing.SystemColors.ControlDarkDark,
                SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(197)))), ((int)(((byte)(63))))),
                SelectionForeColor = System.Drawing.Color.Black
            };
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None; // se puede poner en poner en la clase
            dgv.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(241)))), ((int)(((byte)(252)))));
            dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgv.ColumnHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle()
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
                BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(113)))), ((int)(((byte)(153))))),
                Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))),
                ForeColor = System.Drawing.Color.White,
                SelectionBackColor = System.Drawing.Color.Goldenrod,
                SelectionForeColor = System.Drawing.Color.White,
                WrapMode = DataGridViewTriState.True
            };
            // This replaces the fixed 23 px header height set above, so plain grids end up with
            // auto-sized headers, while a MetroGrid returns early and keeps the fixed height.
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Cursor = System.Windows.Forms.Cursors.Default; 
            dgv.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle()
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
                BackColor = System.Drawing.Color.White,
                Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))),
                ForeColor = System.Drawing.SystemColors.ControlDarkDark,
                SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(197)))), ((int)(((byte)(63))))),
                SelectionForeColor = System.Drawing.Color.Black,
                WrapMode = System.Windows.Forms.DataGridViewTriState.False
            };
            dgv.EnableHeadersVisualStyles = false;
            dgv.GridColor = System.Drawing.Color.SteelBlue;
            dgv.MultiSelect = false;
            dgv.RowHeadersVisible = false;
            dgv.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgv.ReadOnly = true;

        }

        /// <summary>
        /// The separator is always ";". If the dialog is cancelled, nothing is written.
        /// </summary>
        public static void ExportarCSVDialog(DataGridView dw)
        {
            var save = new SaveFileDialog();
            save.Filter = "CSV (*.csv)|*.csv";
            string coma = ";";
            if (save.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ExportarCSV(dw, save.FileName, coma);
            }
        }

        /// <summary>
        /// Turns a cell value into CSV text. Null becomes an empty string. "\r\n" is replaced
        /// before "\n" so that a Windows line break becomes a single [BR] rather than "\r[BR]".
        /// Quotes are doubled, so He said "hi" becomes He said ""hi"". A lone "\r" is left as it
        /// is.
        /// </summary>
        private static String dataToCsv(Object o)
        {
            String valor = "";
            if (o != null)
            {
                valor = o.ToString();
            }
            if (!string.IsNullOrEmpty(valor))
            {
                valor = valor.Replace("\r\n", "[BR]");
                valor = valor.Replace("\n", "[BR]");
                valor = valor.Replace("\"", "\"\"");
            }
            return valor;
        }

        /// <summary>
        /// Header and cell lists are both built by column index, so they line up. Columns the user
        /// has dragged to a new position are still written in their original order, while rows
        /// follow the current order of dw.Rows. File.WriteAllText replaces any existing file at
        /// sRuta.
        /// </summary>
        public static void ExportarCSV(DataGridView dw, string sRuta, string coma)
        {
            StringBuilder sb = new StringBuilder();
            IEnumerable<string> headerValues = dw.Columns
                .Cast<DataGridViewColumn>()
                .Select(column => "\"" + column.HeaderText.Replace('.', '_') + "\""); // el punto no vale grrrrrrr y quien sabe mas

            sb.AppendLine(string.Join(coma, headerValues.ToArray()));
            IEnumerable<string> cells;
            // When AllowUserToAddRows is true, Rows also contains the empty new-row line, which
            // would be written as a row of empty quoted fields; gridconmojo turns that option off.
            foreach (DataGridViewRow myrow in dw.Rows)
            {
                cells = myrow.Cells
                          .Cast<DataGridViewCell>()
                          .Select(cell => "\"" + dataToCsv(cell.Value) + "\""); // obtiene datos
                sb.AppendLine(string.Join(coma, cells.ToArray()));
            }
            System.IO.File.WriteAllText(sRuta, sb.ToString());  // crea el csv

        }
  
        /// <summary>
        /// Recurses into Panel, GroupBox and MetroPanel without changing the container's own
        /// Enabled. Labels, MetroLabels and MetroIconButtons are never touched. Any other control,
        /// including other containers, is set directly to habilitar.
        /// </summary>
        public static void PanelHabilitar(Control p, Boolean habilitar)
        {
           
            foreach (Control c in p.Controls)
            {
                if (c is Panel || c is GroupBox || c is MetroFramework.Controls.MetroPanel)
                {
                    PanelHabilitar(c, habilitar);
                }
                else
                {
                    if (c is Label || c is MetroFramework.Controls.MetroLabel ||
                        c is MetroFramework.Controls.MetroIconButton)
                    {
                        continue;
                    }
                    else
                    {
                        // A Tag whose text is exactly "noedit" (case-sensitive) keeps the control
                        // disabled even when habilitar is true.
                        if (c.Tag != null && c.Tag.ToString().Equals("noedit"))
                        {
                            c.Enabled = false;
                        }
                        else
                        {
                            c.Enabled = habilitar;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each comma-separated value is converted with Convert.ToByte, outside the try block, so
        /// an empty string, a non-number or a value above 255 throws before anything is written or
        /// run.
        /// </summary>
        public static void AbrirCajon(string Comando)
        {
            //27,112,0,25,250,27,112,1,25,250       // Comando apertura
            string[] datos = Comando.Split(',');
            if (datos != null && datos.Length > 0)
            {
                byte[] commandBytes = new byte[datos.Length];
                int z = 0;
                for (z = 0; z < datos.Length; z++)
                {
                    commandBytes[z] = Convert.ToByte(datos[z]);
                }
                // The bytes go to impr.bin in the current working directory, replacing any earlier
                // file; the command below refers to it by that relative name.
                File.WriteAllBytes("impr.bin", commandBytes);
				PrinterSettings PrintSettings = new PrinterSettings();
				// A new PrinterSettings holds the default printer, so the command is sent there.
				// If no name is available, the bytes are written but nothing is run.
				string nombreImpresora = PrintSettings.PrinterName;
                if(!String.IsNullOrEmpty(nombreImpresora) ){
                    string datosComando = "PrintCMD \"" + nombreImpresora + "\" impr.bin";
                    try
                    {
                        // The printer name is quoted so that it stays together in the argument
                        // text: Ejecutar splits on spaces and rejoins them with single spaces, so
                        // the quotes and the name reach PrintCMD unchanged.
                        Ejecutar(datosComando, null);
                    }
                    catch
                    {
                        Msg.Show(null, "Error en la apertura del cajón: " + datosComando);
                    }

                }
			
                
            }
        }

        /// <summary>
        /// Everything before the first space is the executable, so its path cannot contain spaces.
        /// The remaining tokens are joined back into the argument string, which therefore starts
        /// with a space. Null or blank input does nothing.
        /// </summary>
        public static void Ejecutar(String ArchivoParams, List<String> Parametros)
        {
            if (!String.IsNullOrEmpty(ArchivoParams))
            {

                string ejecutable = "";
                string parametros = "";
                ArchivoParams = ArchivoParams.Trim();
                string[] splitted = ArchivoParams.Split(Convert.ToChar(" "));
                

                if (splitted != null && splitted.Count() > 0)
                {
                    ejecutable = splitted[0];
                    for (int i = 1; i < splitted.Count(); i++)
                    {
                        parametros = parametros + " " + splitted[i];
                    }

                    System.Diagnostics.Process proceso = null;
                    System.Diagnostics.ProcessStartInfo datosProceso = null;
                    datosProceso = new System.Diagnostics.ProcessStartInfo(ejecutable);
                    if (Parametros != null)
                    {
                        // Placeholders %1, %2, … are replaced by Parametros[0], [1], … in
                        // ascending order. For example, arguments " a %1" with Parametros ["x"]
                        // become " a x".
                        for (int j = 1; j <= Parametros.Count; j++)
                        {
                            parametros = parametros.Replace("%" + j, Parametros[j - 1]);
                        }

                    }
                    datosProceso.Arguments = parametros;
                    datosProceso.WindowStyle = ProcessWindowStyle.Hidden;
                    proceso = System.Diagnostics.Process.Start(datosProceso);
                    // Waits up to 10 seconds and then returns whether or not the process has
                    // exited; the process is not stopped.
                    proceso.WaitForExit(10000);
                }

            }

        }
        /// <summary>
        /// Shows the article search control modally inside a form made by mainface.ponEnForm, with
        /// the matches passed in already loaded. OK returns only the current article, Yes returns
        /// the whole selected list, and any other result returns an empty list. The control and
        /// form are disposed before returning in every case.
        /// </summary>
        private static List<articuloDetDto> abrirBuscadorArticulos(List<articuloDetDto> listaArt, Boolean incluirEnDoc)
        {
            List<articuloDetDto> datosObtenidos = new List<articuloDetDto>();
            DialogResult r;
            uc_buscar_articulo uC = new uc_buscar_articulo();
            Form f = mainface.ponEnForm(uC);
            f.KeyPreview = true;
            // KeyPreview lets the form see key presses before its child controls do, and forwards
            // them to the search control's handler.
            f.KeyPress +=new KeyPressEventHandler(uC.uc_buscar_mov_KeyPress);
            uC.agregaArticulosSeleccionados(listaArt);
            if (incluirEnDoc)
            {
                uC.habilitarIncluirEnDoc(incluirEnDoc);
            }
            r = f.ShowDialog();
            if (r == DialogResult.OK)
            {
                datosObtenidos.Add(uC.getCurrent());

            }
            else if (r == DialogResult.Yes)
            {
                List<articuloDetDto> listaArtSel = uC.getLista();
                foreach (articuloDetDto art in listaArtSel)
                {
                    datosObtenidos.Add(art);
                }

            }
            uC.Dispose();
            f.Dispose();
            return datosObtenidos;
        }

        /// <summary>
        /// Obtiene un articulo por la propiedad codebar del artículo de los datos cacheados
        /// Si no lo tiene, lo busca en la bd
        /// el text del objeto al que está asignado codebarTextBox tiene que ser el código de barras
        /// 
        /// </summary>
        /// <param name="codebarTextBox">TextBox con el codebar del artículo</param>
        /// <returns></returns>
        public static List<articuloDetDto> procesoBuscarPorCodebar(Control codebarTextBox, ErrorProvider error)
        {
            List<articuloDetDto> dats = new List<articuloDetDto>();
            // An empty box goes straight to the search dialog, and the error is set only if the
            // dialog returns nothing and an ErrorProvider was passed.
            if (codebarTextBox.Text.Length == 0)
            {
                dats = abrirBuscadorArticulos(new List<articuloDetDto>(),true);
                if (dats.Count <= 0 && error!=null) error.SetError(codebarTextBox, "Debe introducir un artículo");
            }
            else
            {
                articuloDetDto art = new articuloDetDto();
                art.Codebar = codebarTextBox.Text;
                ListasDatos ld = new ListasDatos();
                List<objetoDto> arts = ld.dameLista<articuloDetDto>(false);
                // Exact, case-sensitive barcode match against the cached list; each match is cast
                // back to articuloDetDto.
                dats = arts.FindAll(a => ((articuloDetDto)a).Codebar == art.Codebar).ConvertAll(o => (articuloDetDto)o);
               
                // The database is queried only when the cache has no match, using a DTO whose only
                // set field is Codebar.
                if (dats.Count == 0)
                {
                    dats = ld.buscar<articuloDetDto>(art);
                }
                // No match anywhere opens an empty search dialog. Several matches open the dialog
                // preloaded with them so the user can pick one. Exactly one match is returned
                // without any dialog.
                if (dats == null || dats.Count == 0)
                {
                    dats = abrirBuscadorArticulos(new List<articuloDetDto>(), true);
                    if (dats.Count <= 0 && error != null) error.SetError(codebarTextBox, "Artículo no encontrado");
                }
                else if (dats.Count > 1)
                {
                    dats = abrirBuscadorArticulos(dats,true);
                }
             
            }
            return dats;
        }
        /// <summary>
        /// Función para poner el formateo de dos dígitos en bindings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void BingFormatN2(Object sender, ConvertEventArgs e)
        {
            double val = Convert.ToDouble(e.Value);
            e.Value = val.ToString("N2");
        }


    }
}
