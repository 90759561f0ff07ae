using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml.Linq;
using CommonUtils.objetosDTOs;
using Xunit;

namespace TPV.Tests
{
    /// <summary>
    /// The logged-in user's notices in the main window (Main, FormNotificaciones, uc_notificacion).
    /// </summary>
    [Collection("Cliente")]
    public class AvisosTests
    {
        /// <summary>
        /// A notice (avisos) and its row for a user (avisos_usuarios, unread); the client's
        /// avisoUsuarioDto carries no user, so the row is sent as the server takes it.
        /// </summary>
        private static avisoDto NuevoAviso(string texto, int idUsuario)
        {
            avisoDto aviso = Assert.IsType<avisoDto>(new ListasDatos().Nuevo(new avisoDto { AvisoTipo = "Sistema", Descripcion = texto, Fecha = DateTime.Today }));
            TPVws.TPVWSPortTypeClient ws = new TPVws.TPVWSPortTypeClient("Normal", new EndpointAddress(ClienteFixture.Url));
            XElement fila = XElement.Parse(ws.Nuevo("<avisoUsuarioDto><IdAviso>" + aviso.Id + "</IdAviso><IdUsuario>" + idUsuario + "</IdUsuario></avisoUsuarioDto>"));
            ws.Close();
            aviso.IdAvisoUsuario = (int)fila.Element("Id");
            return aviso;
        }

        private static void Borrar(params avisoDto[] avisos)
        {
            ListasDatos ld = new ListasDatos();
            foreach (avisoDto aviso in avisos)
            {
                ld.Eliminar(new avisoUsuarioDto { Id = aviso.IdAvisoUsuario });
                ld.Eliminar(aviso);
            }
        }

        private static int Pendientes(Main ap)
        {
            return int.Parse(ap.LNotificaciones.Text.Split(':')[1]);
        }

        /// <summary>
        /// The ticks of the notices in the FormNotificaciones opened last, with their texts.
        /// </summary>
        private static List<KeyValuePair<string, CheckBox>> Abiertas()
        {
            FormNotificaciones form = Application.OpenForms.OfType<FormNotificaciones>().Last();
            return form.Notificaciones.Controls.Find("flowLayoutPanel1", true).Single().Controls.OfType<uc_notificacion>()
                .Select(n => new KeyValuePair<string, CheckBox>(n.Controls.Find("LTexto", true).Single().Text, n.Controls.Find("CBLeido", true).OfType<CheckBox>().Single())).ToList();
        }

        /// <summary>
        /// As after the login (Program.Main): the unread notices of the user are counted in the main
        /// window and shown; another user's never. One ticked read is saved and counted at once; on
        /// the next login the count is one less and, opened from the count, it shows read.
        /// </summary>
        [Fact]
        public void Main_CuentaYMuestraLosAvisosDelUsuario_UnoLeidoSeGuarda()
        {
            string texto = "Aviso " + Guid.NewGuid().ToString("N");
            avisoDto mio = NuevoAviso(texto, contexto.idUsuario), ajeno = NuevoAviso(texto + " ajeno", contexto.idUsuario + 1000);
            int antes = -1, despues = -1, alVolver = -1;
            bool abiertosAlEntrar = false, leidoAlVolver = false, ajenoVisto = true;
            try
            {
                ClienteFixture.EnUI(delegate
                {
                    using (Main ap = new Main())
                    {
                        ap.bind();
                        ap.Show();
                        ClienteFixture.Esperar(300);
                        antes = Pendientes(ap);
                        abiertosAlEntrar = Application.OpenForms.OfType<FormNotificaciones>().Any(f => f.Visible);
                        List<KeyValuePair<string, CheckBox>> avisos = Abiertas();
                        ajenoVisto = avisos.Any(a => a.Key == ajeno.Descripcion);
                        Assert.Equal(antes, avisos.Count(a => !a.Value.Checked));
                        avisos.Single(a => a.Key == texto).Value.Checked = true;
                        for (int i = 0; i < 200 && Pendientes(ap) == antes; i++)
                            ClienteFixture.Esperar(50);
                        despues = Pendientes(ap);
                    }
                    using (Main ap = new Main())
                    {
                        ap.bind();
                        ap.Show();
                        alVolver = Pendientes(ap);
                        ap.LNotificaciones.PerformClick();
                        leidoAlVolver = Abiertas().Single(a => a.Key == texto).Value.Checked;
                    }
                });
                Assert.True(new ListasDatos().buscar<avisoDto>(new avisoDto { Id = mio.Id, IdUsuario = contexto.idUsuario }).Single().Leido);
            }
            finally
            {
                Borrar(mio, ajeno);
            }
            Assert.True(antes >= 1);
            Assert.True(abiertosAlEntrar);
            Assert.False(ajenoVisto);
            Assert.Equal(antes - 1, despues);
            Assert.Equal(antes - 1, alVolver);
            Assert.True(leidoAlVolver);
        }

        /// <summary>
        /// A notice shown read is ticked, and showing it does not save it again (the tick's change
        /// marks notices only when the user makes it).
        /// </summary>
        [Fact]
        public void Notificacion_LeidaSeMuestraMarcada_SinGuardarse()
        {
            avisoDto aviso = NuevoAviso("Aviso " + Guid.NewGuid().ToString("N"), contexto.idUsuario);
            bool marcado = false;
            try
            {
                ClienteFixture.EnUI(delegate
                {
                    // Read as the client has it; unread in the database.
                    aviso.Leido = true;
                    using (uc_notificacion uc = new uc_notificacion(aviso))
                    {
                        marcado = uc.Controls.Find("CBLeido", true).OfType<CheckBox>().Single().Checked;
                        ClienteFixture.Esperar(1000);
                    }
                });
                Assert.True(marcado);
                Assert.False(new ListasDatos().buscar<avisoDto>(new avisoDto { Id = aviso.Id, IdUsuario = contexto.idUsuario }).Single().Leido);
            }
            finally
            {
                Borrar(aviso);
            }
        }
    }
}
