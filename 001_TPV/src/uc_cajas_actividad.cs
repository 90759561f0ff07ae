// Own code of the client, written from its caller (uc_abrir_cerrar_caja, on closing the cash
// register): prints a cash-register activity (opening and closing, with their balances) with the
// report caja_actividad.rdlc, looked for as the other reports are (the current directory, then
// ../../reports). Printed at once (AutoPrintCls) or shown (FReportes). A failure to print does not
// undo the closing that was saved before; it is reported.
using System;
using System.Collections.Generic;
using System.IO;
using CommonUtils;
using CommonUtils.objetosDTOs;
using Microsoft.Reporting.WinForms;
using TPV.reports;

namespace TPV
{
    public class uc_cajas_actividad : uc_objeto
    {
        public void ImprimirActividad(cajaActividadDto actividad, bool imprimirDirecto)
        {
            FReportes freportes = new FReportes();
            try
            {
                ListasDatos lda = new ListasDatos();
                List<cajaDto> lsCaja = new List<cajaDto>();
                cajaDto caja = lda.dameObjetoPorId<cajaDto>(actividad.IdCaja);
                if (caja != null)
                    lsCaja.Add(caja);

                ReportDataSource rds = new ReportDataSource();
                rds.Name = "CajaActividad";
                rds.Value = new List<cajaActividadDto> { actividad };

                ReportDataSource rdsCaja = new ReportDataSource();
                rdsCaja.Name = "Caja";
                rdsCaja.Value = lsCaja;

                if (File.Exists("caja_actividad.rdlc"))
                    freportes.reportViewer1.LocalReport.ReportPath = "caja_actividad.rdlc";
                else
                    freportes.reportViewer1.LocalReport.ReportPath = "../../reports/caja_actividad.rdlc";
                freportes.reportViewer1.LocalReport.DataSources.Clear();
                freportes.reportViewer1.LocalReport.DataSources.Add(rds);
                freportes.reportViewer1.LocalReport.DataSources.Add(rdsCaja);
                freportes.reportViewer1.RefreshReport();

                if (imprimirDirecto)
                {
                    AutoPrintCls autoprint = new AutoPrintCls(freportes.reportViewer1.LocalReport);
                    autoprint.Print();
                    autoprint.Dispose();
                    freportes.Dispose();
                }
                else
                    freportes.Show();
            }
            catch (Exception ex)
            {
                freportes.Dispose();
                Msg.Error(null, "No se ha podido imprimir la actividad de la caja", ex);
            }
        }
    }
}
