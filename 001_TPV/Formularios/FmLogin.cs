// Own code of the client (TPV), written from its caller Program.Main: the login. The form takes
// the client's settings into contexto when it is made (the server's address, the data access,
// the shop's address and key), then checks the user and password against the server's
// usuarioDto (Clave holds Encriptacion.md5encrypt of the password). A good login closes it with
// DialogResult.OK, after contexto.idUsuario is set, the LOGIN audit written and this computer's
// terminal looked up; a wrong user or password is refused and the form stays open.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using CommonUtils;
using CommonUtils.objetosDTOs;
using MetroFramework.Forms;

namespace TPV
{
    public partial class FmLogin : MetroForm
    {
        private usuarioDto usuario = null;

        public FmLogin()
        {
            InitializeComponent();
            LeerAjustes();
        }

        /// <summary>
        /// The settings of App.config (appSettings): Url of TPVWS, AccesoDatos (BDWS, BDMixto or,
        /// by default, BDSincro, as objetoDto.ModoBD reports it), and the shop's UrlPS and ClaveApi
        /// (without them the server uses its own), and VersionDisponible, the version to update to.
        /// </summary>
        private static void LeerAjustes()
        {
            contexto.Url = ConfigurationManager.AppSettings["Url"] ?? "http://localhost:8080/TPVWS";
            contexto.AccesoDatos = ConfigurationManager.AppSettings["AccesoDatos"] ?? "BDSincro";
            contexto.UrlPS = ConfigurationManager.AppSettings["UrlPS"];
            contexto.ClaveApi = ConfigurationManager.AppSettings["ClaveApi"];
            contexto.VersionDisponible = ConfigurationManager.AppSettings["VersionDisponible"];
        }

        /// <summary>
        /// The user who logged in (null before a good login).
        /// </summary>
        public usuarioDto getUsuario()
        {
            return usuario;
        }

        /// <summary>
        /// True when a version other than this one is known to be available
        /// (contexto.VersionDisponible; empty means none); Program then starts the updater if the
        /// login is left.
        /// </summary>
        public bool ActualizarVersion
        {
            get { return !String.IsNullOrEmpty(contexto.VersionDisponible) && contexto.VersionDisponible != new objetoDto().Version; }
        }

        /// <summary>
        /// Checks the user and password on the server. On success the user is the session's:
        /// contexto.idUsuario is set before the first audit (the audit copies it once), the LOGIN
        /// audit is written, and contexto.terminal becomes the terminal named after this computer
        /// (contexto.Ordenador), as uc_terminales finds it. False for a wrong user or password.
        /// </summary>
        internal bool Entrar(string nombre, string clave)
        {
            ListasDatos ld = new ListasDatos();
            string hash = Encriptacion.md5encrypt(clave ?? "");
            List<usuarioDto> usuarios = ld.buscar<usuarioDto>(new usuarioDto { Usuario = nombre });
            usuarioDto u = usuarios.Find(x => x.Usuario == nombre && x.Clave == hash);
            if (u == null || !u.Id.HasValue)
                return false;

            usuario = u;
            contexto.idUsuario = u.Id.Value;
            auditoria.insertar(auditoriaTipo.LOGIN, "FmLogin", "Entrar", "Login de " + u.Usuario);

            List<terminalDto> terminales = ld.buscar<terminalDto>(new terminalDto { Terminal = contexto.Ordenador });
            if (terminales.Count > 0)
                contexto.terminal = terminales[0];
            return true;
        }

        private void BEntrar_Click(object sender, EventArgs e)
        {
            try
            {
                if (Entrar(TUsuario.Text.Trim(), TClave.Text))
                {
                    DialogResult = DialogResult.OK;
                    return;
                }
                Msg.Show(this, "Usuario o contraseña incorrectos");
            }
            catch (Exception ex)
            {
                Msg.Error(this, "No se ha podido conectar con el servidor " + contexto.Url, ex);
            }
            TClave.Text = "";
            TClave.Focus();
        }
    }
}
