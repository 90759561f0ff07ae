/*
 * Shows the login dialog first; on OK it opens the main window with the login form's theme and
 * style, and otherwise, if the login form asks for an update, it starts an updater program and the
 * application ends.
 */
using System;
using System.Windows.Forms;
using CommonUtils;
using System.IO;
using System.Diagnostics;

namespace TPV
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada principal para la aplicación.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            FmLogin frm = new FmLogin();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                frm.getUsuario();
                frm.Dispose();

                Main ap = new Main();
                ap.StyleManager.Theme = frm.StyleManager.Theme;
                ap.StyleManager.Style = frm.StyleManager.Style;
                ap.bind();
                // The main window's style manager is stored in contexto after bind, so code
                // outside this window can use the same style.
                contexto.StyleManager = ap.StyleManager;
                
                Application.Run(ap);
            }
            else if (frm.ActualizarVersion)
            {
                string directory = Directory.GetCurrentDirectory();
                // UpdateManager101.exe in the working directory is used when present, and
                // UpdateManager.exe otherwise.
                string nombreExecute = Path.Combine(directory, "UpdateManager101.exe");
                if (!File.Exists(nombreExecute))
                    nombreExecute = Path.Combine(directory, "UpdateManager.exe");

                Process pr = new Process();
                pr.StartInfo.FileName = nombreExecute;
                pr.StartInfo.UseShellExecute = false;
                pr.Start();
            }
        }
    }
}
