/*
 * Records audit rows for the session when the auditoria setting is SI. Machine and user details
 * are copied from one template row, and each row is sent through ListasDatos.Nuevo. Rows are
 * queued under a lock and processed on a BackgroundWorker, except a LOGIN row, which is processed
 * at once on the caller's thread so its returned Id is in the template before later rows copy it.
 * The Id of the last inserted row is kept as IdContexto, which every objetoDto reports.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using TPV.BD;
using CommonUtils.objetosDTOs;

namespace TPV
{
    // LOGIN is the session's login row, inserted at once (it gives IdAuditoriaLogin); mainface.cs
    // records opening a screen as Login, an ordinary row like NAVEGACION.
    enum auditoriaTipo { LOGIN, Login, NAVEGACION }

    static class auditoria
    {
        static BackgroundWorker bw = null;
        static List<auditoriaDto> lista = new List<auditoriaDto>();
        static object bloqueo = new Object();
        public static auditoriaDto localAuditoria = null;
        static int? IdContexto = null;
        /// <summary>
        /// Read once when the class is first used; changing the setting later has no effect during
        /// this run.
        /// </summary>
        static bool bauditoria = Properties.Settings.Default.auditoria.Equals("SI");

        public static void insertar(auditoriaTipo tipo, string objeto, string funcion, string info = null, string excepcion = null)
        {

            if (bauditoria)
            {
                // Si no está creada, la creamos
                if (bw == null)
                {
                    bw = new BackgroundWorker();
                    bw.DoWork += new DoWorkEventHandler(bw_DoWork);
                    // The template is filled from contexto on the first call only, so a user id
                    // set after that call is not picked up.
                    localAuditoria = new auditoriaDto();
                    localAuditoria.Programa = contexto.Programa;
                    localAuditoria.IdUsuario = contexto.idUsuario;
                    localAuditoria.Ordenador = contexto.Ordenador;
                    localAuditoria.Ip = contexto.Ip;
                }

                auditoriaDto a = new auditoriaDto();
                // Copying the template also carries IdAuditoriaLogin, which links each row to the
                // session's LOGIN row once that row has been stored.
                a.iguala(localAuditoria);
                a.Tipo = tipo.ToString();
                a.Objeto = objeto;
                a.Funcion = funcion;
                a.Info = info;
                a.Excepcion = excepcion;

                lock (bloqueo)
                {
                    lista.Add(a);
                }
                if (a.Tipo.Equals(auditoriaTipo.LOGIN.ToString()))
                    bw_DoWork(null, null);
                else
                    if (!bw.IsBusy)
                        bw.RunWorkerAsync();
            }
        }

        static void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            auditoriaDto a = null;
            int count = 0;
            lock (bloqueo)
            {
                count = lista.Count;
            }

            ListasDatos dts = new ListasDatos();
            while (count > 0)
            {
                lock (bloqueo)
                {
                    if (lista.Count > 0)
                    {
                        a = lista[0];
                        lista.RemoveAt(0);

                    }
                    // The count is taken right after the removal, and the removed row is still
                    // inserted below before the loop checks the count again.
                    count = lista.Count;
                }
                // Insertarlo en la base de datos
                objetoDto resultado = dts.Nuevo(a);

                // Only an auditoriaDto reply updates state; any other result leaves IdContexto and
                // the login id unchanged.
                if (resultado != null && resultado.GetType() == typeof(auditoriaDto))
                {
                    auditoriaDto a1 = (auditoriaDto)resultado;
                    if (a1 != null && a1.Tipo.Equals(auditoriaTipo.LOGIN.ToString()))
                        localAuditoria.IdAuditoriaLogin = a1.Id.Value;
                    lock (bloqueo)
                    {
                        // Posteriormente se comprueba que los datos han sido correctamente insertados
                        if (a1 != null)
                            IdContexto = a1.Id;
                    }
                }
            }
        }

        public static int? getContexto()
        {
            int? resultado;
            lock (bloqueo)
            {
                resultado = IdContexto;
            }
            return resultado;
        }
    }
}
