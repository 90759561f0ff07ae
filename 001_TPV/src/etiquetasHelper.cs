/*
 * Prints point-of-sale documents and labels through RDLC local reports, and draws the image files
 * those labels use. ImprimirTicket gathers a ticket's lines, payments, vouchers, warehouse,
 * customer address and logo into named report data sources. It picks a report file from a
 * configuration parameter, then previews it, auto-prints it, or hands a text receipt to an
 * external program. imprimirVale follows the same build-and-show pattern for one voucher.
 * imprimirEtiquetas asks the user for a label template, expands each line into one record per
 * label, writes size-strip and EAN-13 bitmaps under c:\temp with CrearBitmap and crearEAN13, and
 * previews the result.
 */
using CommonUtils;
using CommonUtils.objetosDTOs;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using TPV.reports;

namespace TPV
{
    class etiquetasHelper
    {

        /// <summary>
        /// Configuration keys: the value passed as ENUM names the parameter that holds the report
        /// file, and the same value decides which report parameters are set and whether the result
        /// is previewed or printed.
        /// </summary>
        public static string FACTURA = "IMPR_FACTURA_CLI";
        public static string TICKET = "IMPR_TICKET";
        public static string ENTREGA_CUENTA = "IMPR_EC";
        public static string TICKET_REGALO = "IMP_TICKET_REGALO";

        /// <summary>
        /// Shared across calls and reloaded at the start of every ImprimirTicket call; a non-empty
        /// value switches printing from the report viewer to the external-program branch further
        /// down.
        /// </summary>
        static String impresoraExe = null;
        public static void ImprimirTicket(ticketDto ticket,String ENUM)
        {


            impresoraExe = Parametros.getParametro("IMPRIMIR_CON_EXE");

            ListasDatos lda = new ListasDatos();

            // When the ticket, its lines or its payments are null, the method returns without
            // printing and without any message.
            if (ticket != null && ticket.Lineas != null && ticket.FormasPago != null)
            {
                // A ticket prints when it is confirmed, or when it is unconfirmed but has at least
                // one payment; the latter always prints as a payment on account, whatever document
                // was requested. Unconfirmed tickets without payments get the message at the end.
                if (ticket.Estado.Confirmado || ticket.FormasPago.Count > 0)
                {
                    if (!ticket.Estado.Confirmado)
                        ENUM = ENTREGA_CUENTA;

                    List<direccionDto> listaDir = new List<direccionDto>();

                    // Only the first address returned by the search is used; the list stays empty
                    // for tickets with no customer, so the DireccionCli dataset still exists.
                    if (ticket.IdCliente != null && ticket.IdCliente > 0)
                    {
                        direccionDto dcl = new direccionDto();
                        dcl.IdCliente = ticket.IdCliente.Value;

                        var dls = lda.buscar<direccionDto>(dcl);

                        if (dls != null && dls.Count > 0)
                            listaDir.Add(dls[0]);
                    }

                    // Each data source Name must match a dataset name declared in the report
                    // definition.
                    ReportDataSource rdsDir = new ReportDataSource();
                    rdsDir.Name = "DireccionCli";
                    rdsDir.Value = listaDir;


                    ReportDataSource rds = new ReportDataSource();
                    rds.Name = "TicketsLineas";
                    rds.Value = ticket.Lineas;

                    ReportDataSource rdsPagos = new ReportDataSource();
                    rdsPagos.Name = "TicketsPagos";
                    rdsPagos.Value = ticket.FormasPago;

                    ReportDataSource rdsValeDestino = new ReportDataSource();
                    rdsValeDestino.Name = "ValesDestino";
                    rdsValeDestino.Value = ticket.ValesDestino;

                    ReportDataSource rdsValeOrigen = new ReportDataSource();
                    rdsValeOrigen.Name = "ValesOrigen";
                    rdsValeOrigen.Value = ticket.ValesOrigen;

                    ReportDataSource rds2 = new ReportDataSource();
                    rds2.Name = "Ticket";
                    // The ticket itself, and below it the warehouse, are wrapped in one-item lists
                    // so the report can bind them as datasets.
                    List<ticketDto> lsT = new List<ticketDto>();
                    lsT.Add(ticket);
                    rds2.Value = lsT;

                    ReportDataSource rdsAlm = new ReportDataSource();
                    rdsAlm.Name = "Almacen";
                    var alm = lda.dameObjetoPorId<almacenDto>(ticket.IdAlmacen);
                    List<almacenDto> lsAlm = new List<almacenDto>();
                    lsAlm.Add(alm);
                    rdsAlm.Value = lsAlm;

                    ReportDataSource logo = new ReportDataSource();
                    logo.Name = "Logo";

                    imagenDto im = new imagenDto();
                    im.ArchivoOriginal = System.IO.Directory.GetCurrentDirectory() + "\\logo_ticket.bmp";
                    im.ArchivoOriginal = im.ArchivoOriginal.Replace("C:\\", "file://C:/");
                    im.ArchivoOriginal = im.ArchivoOriginal.Replace("\\", "/");
                    List<imagenDto> li = new List<imagenDto>();
                    li.Add(im);

                    logo.Value = li;


                    // The report file comes from the parameter keyed by ENUM. If it is unset, the
                    // fallback depends only on confirmation, so an unconfigured FACTURA on a
                    // confirmed ticket is printed as TICKET with ticket.rdlc, and its parameters
                    // and auto-printing follow that change.
                    string fichero = Parametros.getParametro(ENUM);
                    if (String.IsNullOrEmpty(fichero))
                    {
                        if (ticket.Estado.Confirmado)
                        {
                            fichero = "ticket.rdlc";
                            ENUM = TICKET;
                        }
                        else
                        {
                            ENUM = ENTREGA_CUENTA;
                            fichero = "entrega_cuenta.rdlc";
                        }
                    }

                    if (String.IsNullOrEmpty(impresoraExe))
                    {
                        FReportes freportes = new FReportes();

                        string ruta = fichero;

                        // A report file in the working directory takes precedence; otherwise the
                        // same name is looked for two directories up, under reports.
                        if (File.Exists(ruta))
                        {

                            freportes.reportViewer1.LocalReport.ReportPath = ruta;

                        }
                        else
                        {

                            freportes.reportViewer1.LocalReport.ReportPath = "../../reports/" + ruta;
                        }

                        freportes.reportViewer1.LocalReport.EnableExternalImages = true;
                        freportes.reportViewer1.LocalReport.DataSources.Clear();
                        freportes.reportViewer1.LocalReport.DataSources.Add(rds);
                        freportes.reportViewer1.LocalReport.DataSources.Add(rdsDir);
                        freportes.reportViewer1.LocalReport.DataSources.Add(rdsPagos);
                        freportes.reportViewer1.LocalReport.DataSources.Add(rdsValeDestino);
                        freportes.reportViewer1.LocalReport.DataSources.Add(rdsValeOrigen);
                        freportes.reportViewer1.LocalReport.DataSources.Add(rdsAlm);
                        freportes.reportViewer1.LocalReport.DataSources.Add(rds2);
                        freportes.reportViewer1.LocalReport.DataSources.Add(logo);

                        if (ENUM == FACTURA)
                        {
                            String datosEmpresa = Parametros.getParametro("FACTURA_DATOS_EMP");
                            String pieFactura = Parametros.getParametro("FACTURA_PIE_PAGINA");

                            // The array length follows the number of parameters the chosen report
                            // declares. Invoice reports receive DatosEmpresa and PieFactura in the
                            // first two slots, and the article definition and the observations
                            // only when the report declares a third and a fourth parameter.
                            ReportParameter[] rpp = new ReportParameter[freportes.reportViewer1.LocalReport.GetParameters().Count];
                            ReportParameter rp1 = new ReportParameter("DatosEmpresa", datosEmpresa);
                            ReportParameter rp2 = new ReportParameter("PieFactura", pieFactura);
                            rpp[0] = rp1;
                            rpp[1] = rp2;

                            if (rpp.Length >= 3)
                            {
                                String defArticulo = Parametros.getParametro("DEF_ARTICULO_IMPR");
                                ReportParameter rp4 = new ReportParameter("DefArticulosImpr", defArticulo);
                                rpp[2] = rp4;
                            }

                            if (rpp.Length >= 4)
                            {
                                // Observations are sent only when the parameter is exactly "SI";
                                // otherwise an empty string is passed.
                                bool mostrarObs = Parametros.getParametro("MOSTRAR_OBS_FAC_CLI") == "SI";
                                String obs = "";
                                if (mostrarObs)
                                    obs = ticket.Observaciones;
                                ReportParameter rp5 = new ReportParameter("Observaciones", obs);
                                rpp[3] = rp5;
                            }

                            freportes.reportViewer1.LocalReport.SetParameters(rpp);
                        }
                        else if (ENUM == TICKET)
                        {

                            // Tickets fill up to two parameters, depending on how many the report
                            // declares; a report with none skips SetParameters.
                            ReportParameter[] rpp = new ReportParameter[freportes.reportViewer1.LocalReport.GetParameters().Count];

                            if (rpp.Length >= 1)
                            {
                                String defArticulo = Parametros.getParametro("DEF_ARTICULO_IMPR");
                                ReportParameter rp4 = new ReportParameter("DefArticulosImpr", defArticulo);
                                rpp[0] = rp4;
                            }

                            if (rpp.Length >= 2)
                            {
                                // Ticket observations have their own switch, separate from the
                                // invoice one.
                                bool mostrarObs = Parametros.getParametro("MOSTRAR_OBS_TICKET") == "SI";
                                String obs = "";
                                if (mostrarObs)
                                    obs = ticket.Observaciones;
                                ReportParameter rp5 = new ReportParameter("Observaciones", obs);
                                rpp[1] = rp5;
                            }

                            if (rpp.Count() > 0)
                            {
                                freportes.reportViewer1.LocalReport.SetParameters(rpp);
                            }
                        }
                        else
                        {

                            // Payments on account, and any other value of ENUM, get the article
                            // definition and the ENTREGA_PIE_PAGINA footer, passed under the
                            // PieFactura name.
                            ReportParameter[] rpp = new ReportParameter[freportes.reportViewer1.LocalReport.GetParameters().Count];

                            if (rpp.Length >= 1)
                            {
                                String defArticulo = Parametros.getParametro("DEF_ARTICULO_IMPR");
                                ReportParameter rp4 = new ReportParameter("DefArticulosImpr", defArticulo);
                                rpp[0] = rp4;
                            }
                            if (rpp.Length >= 2)
                            {

                                String pieFactura = Parametros.getParametro("ENTREGA_PIE_PAGINA");
                                ReportParameter rp2 = new ReportParameter("PieFactura", pieFactura);
                                rpp[1] = rp2;
                            }

                            if (rpp.Count() > 0)
                            {
                                freportes.reportViewer1.LocalReport.SetParameters(rpp);
                            }
                        }


                        freportes.reportViewer1.Refresh();
                        freportes.reportViewer1.RefreshReport();
                        // Invoices open in the viewer for the user to print or export; every other
                        // type goes straight to the printer, after which the print helper and the
                        // form are disposed.
                        if (ENUM == FACTURA)
                        {
                            freportes.Show();
                        }
                        else
                        {
                            AutoPrintCls autoprint = new AutoPrintCls(freportes.reportViewer1.LocalReport);

                            autoprint.Print();
                            autoprint.Dispose();

                            freportes.Dispose();
                        }



                    }
                    else
                    {
                        List<string> parametros = new List<string>();
                        // The receipt file is named by ticket id in the working directory, e.g.
                        // ticket_57.txt. It holds one pipe-separated command per line: open the
                        // receipt, one item per sale line, the subtotal, one tender per payment,
                        // then close.
                        String fichEnt = "ticket_" + ticket.Id.ToString() + ".txt";
                        StreamWriter writer = new StreamWriter(fichEnt);
                        writer.WriteLine("@OpenFiscalReceipt|T|T");
                        writer.WriteLine("");
                        foreach (var det in ticket.Lineas)
                        {
                            // The description is cut to its first 20 characters, the quantity gets
                            // one decimal, and price and VAT rate get two, using the current
                            // culture's separator. With a dot separator, "Camiseta manga larga
                            // azul", 2, 19.9, 21 gives @PrintLineItem|Camiseta manga
                            // larga|2.0|19.90|21.00|M|0.0|0|T.
                            writer.WriteLine("@PrintLineItem|" + det.Denominacion.Substring(0, Math.Min(det.Denominacion.Length, 20)) + "|" + det.Cantidad.ToString("0.0") + "|" + det.PrecioVenta.ToString("0.00") + "|" + det.PorIva.ToString("0.00") + "|M|0.0|0|T");
                        }
                        writer.WriteLine("");
                        writer.WriteLine("@Subtotal|P|Subtotal|0|");
                        writer.WriteLine("");
                        foreach (var det in ticket.FormasPago)
                        {
                            writer.WriteLine("@TotalTender|" + det.FormaPago + "|" + det.Importe.ToString("0.00") + "|T|0");
                        }
                        writer.WriteLine("");
                        writer.WriteLine("@CloseFiscalReceipt");
                        // The writer is closed before the program runs, so the whole file is on
                        // disk when the program reads it.
                        writer.Close();

                        parametros.Add(fichEnt);

                        // The program gets the file name as its only argument; the file is then
                        // removed, and a failed delete is ignored.
                        utilidades.Ejecutar(impresoraExe, parametros);
                        try
                        {
                            File.Delete(fichEnt);
                        }
                        catch
                        {


                        }
                    }



                }
                else
                {
                    Msg.Show(null, "El ticket no está confirmado.  No es posible generar impresión");
                }

            }
        }


        /// <summary>
        /// Builds a horizontal strip of equal cells, one per value, then rotates it upright; the
        /// cell equal to selec is drawn white on black and the rest black on white. The width is
        /// 137 rounded down to a multiple of the count: 4 values give 34-pixel cells, a 136x30
        /// strip, and a 30x136 bitmap after rotation. Returns null for a null or empty list.
        /// </summary>
        public static Bitmap CrearBitmap(List<String> lsValores, String selec)
        {
            if (lsValores != null && lsValores.Count > 0)
            {


                int ancho = 137;
                int alto = 30;
                int offset = (int)ancho / lsValores.Count;
                ancho = offset * lsValores.Count;
                Bitmap bmp = new Bitmap(ancho, alto);

                Graphics g = Graphics.FromImage(bmp);

                Pen penBlack = new Pen(Color.Black);
                Pen penWhite = new Pen(Color.White);
                FontStyle fs = FontStyle.Bold;
                Font f = new Font("Thaoma", 8, fs);

                StringFormat s = new StringFormat();
                s.LineAlignment = StringAlignment.Center;
                s.Alignment = StringAlignment.Center;

                for (int i = 0; i < lsValores.Count; i++)
                {
                    // Cell i spans x from i*offset to (i+1)*offset over the full height, with its
                    // text centred both ways.
                    RectangleF rf = new RectangleF(i * offset, 0, offset, 30);

                    Pen p = null;

                    // Equals compares the text exactly, so only identical values are highlighted,
                    // and repeated equal values are all highlighted.
                    if (lsValores[i].Equals(selec))
                    {
                        p = penWhite;

                        g.FillRectangle(penBlack.Brush, rf);
                    }
                    else
                    {
                        p = penBlack;
                        g.FillRectangle(penWhite.Brush, rf);
                    }

                    g.DrawString(lsValores[i], f, p.Brush, rf, s);


                }

                g.Flush();
                // The rotation happens after drawing, so the text reads vertically in the result.
                bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
                return bmp;
            }

            return null;
        }


        /// <summary>
        /// Writes the barcode image for a 13-character code to C:\temp\ean13_&lt;code&gt;.bmp, and
        /// reuses an existing file. The code is split 2+5+5+1: 8412345678905 gives 84, 12345, 67890
        /// and 5.
        /// </summary>
        public void crearEAN13(String Codebar)
        {


            if (!System.IO.File.Exists(@"C:\temp\ean13_" + Codebar + ".bmp"))
            {
                Ean13 ean = new Ean13();
                ean.Scale = 1.6F;
                ean.CountryCode = Codebar.Substring(0, 2);
                ean.ManufacturerCode = Codebar.Substring(2, 5);
                ean.ProductCode = Codebar.Substring(7, 5);
                ean.ChecksumDigit = Codebar.Substring(12, 1);

                Bitmap bitmap = ean.CreateBitmap();

                // Copies the region of the scaled barcode that starts at x=17 and is 192 wide and
                // 25 high into a bitmap of the same size, so nothing is stretched.
                Rectangle destRect = new Rectangle(17, 0, 192, 25);

                Image imgOrig = (Image)bitmap;

                Bitmap bitmap1 = new Bitmap(destRect.Width, destRect.Height);

                Rectangle destRectangle = new Rectangle(0, 0,
                                                bitmap1.Width, bitmap1.Height);

                using (var graphics = Graphics.FromImage(bitmap1))
                {
                    graphics.DrawImage(imgOrig, destRectangle, destRect, GraphicsUnit.Pixel);
                }

                bitmap1.Save(@"C:\temp\ean13_" + Codebar + ".bmp");
            }

        }


        /// <summary>
        /// Prints one voucher by id; an unknown id does nothing. The customer and type lists stay
        /// empty when those records are missing, so their datasets still bind.
        /// </summary>
        public static void imprimirVale(int IdVale, bool imprimirDirecto)
        {
            ListasDatos lda = new ListasDatos();

            var vale = lda.dameObjetoPorId<valeDto>(IdVale);
            if (vale != null)
            {

                List<clienteDto> lsCliente = new List<clienteDto>();
                if (vale.IdCliente != null && vale.IdCliente > 0)
                {
                    var cl = lda.dameObjetoPorId<clienteDto>(vale.IdCliente.Value);
                    if (cl != null)
                        lsCliente.Add(cl);
                }

                List<valeTipoDto> lsTipo = new List<valeTipoDto>();
                if (vale.IdValeTipo > 0)
                {
                    var tp = lda.dameObjetoPorId<valeTipoDto>(vale.IdValeTipo);
                    if (tp != null)
                        lsTipo.Add(tp);
                }

                ReportDataSource rdsCli = new ReportDataSource();
                rdsCli.Name = "Cliente";
                rdsCli.Value = lsCliente;

                ReportDataSource rdsTipo = new ReportDataSource();
                rdsTipo.Name = "ValeTipo";
                rdsTipo.Value = lsTipo;

                ReportDataSource rds = new ReportDataSource();
                rds.Name = "Vale";
                List<valeDto> lsVale = new List<valeDto>();
                lsVale.Add(vale);
                rds.Value = lsVale;

                ReportDataSource logo = new ReportDataSource();
                logo.Name = "Logo";

                imagenDto im = new imagenDto();
                im.ArchivoOriginal = System.IO.Directory.GetCurrentDirectory() + "\\logo_ticket.bmp";
                im.ArchivoOriginal = im.ArchivoOriginal.Replace("C:\\", "file://C:/");
                im.ArchivoOriginal = im.ArchivoOriginal.Replace("\\", "/");
                List<imagenDto> li = new List<imagenDto>();
                li.Add(im);

                logo.Value = li;

                FReportes freportes = new FReportes();
                // Same lookup as the ticket report, working directory first and then the reports
                // folder, with the fixed name vale.rdlc.
                if (File.Exists("vale.rdlc"))
                {
                    freportes.reportViewer1.LocalReport.ReportPath = "vale.rdlc";
                }
                else
                {

                    freportes.reportViewer1.LocalReport.ReportPath = "../../reports/vale.rdlc";
                }
                freportes.reportViewer1.LocalReport.EnableExternalImages = true;
                freportes.reportViewer1.LocalReport.DataSources.Clear();
                freportes.reportViewer1.LocalReport.DataSources.Add(rds);
                freportes.reportViewer1.LocalReport.DataSources.Add(logo);
                freportes.reportViewer1.LocalReport.DataSources.Add(rdsCli);
                freportes.reportViewer1.LocalReport.DataSources.Add(rdsTipo);



                freportes.reportViewer1.Refresh();
                freportes.reportViewer1.RefreshReport();
                // Direct printing disposes the form after printing; otherwise the preview form
                // stays open for the user.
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
        }


        /// <summary>
        /// Shows the label-template selector and, on OK, fills the chosen template with the given
        /// lines and previews it rather than printing it. Cancelling, or passing null lines,
        /// produces nothing.
        /// </summary>
        public static void imprimirEtiquetas(bool ConCantidad, List<etiquetas> etiquetas)
        {
            String fTicket = null;
            uc_selec_etiq uc_se = new uc_selec_etiq(ConCantidad, 0);

            uc_se.SetTitulo(Mlg.Tracuce("Imprimir etiquetas"));

            uc_se.bind();

            Form f = mainface.ponEnForm(uc_se);

            if (f.ShowDialog() == DialogResult.OK)
            {
                etiquetaDto et = uc_se.getCurrent();

                // The template's Fichero is the report file, looked up later in the working
                // directory or the reports folder.
                fTicket = et.Fichero;

                if (etiquetas != null)
                {

                    // Obtener tallas
                    List<int> lstIdArticuloDet = new List<int>();
                    List<int> lstIdArticulo = new List<int>();

                    // Lines with a size-specific detail id are collected apart from those with
                    // only an article id; lines with neither id go in neither list.
                    foreach (var item in etiquetas)
                    {
                        if (item.IdArticuloDet > 0)
                        {
                            lstIdArticuloDet.Add(item.IdArticuloDet);
                        }
                        else if (item.IdArticulo > 0)
                        {
                            lstIdArticulo.Add(item.IdArticulo);
                        }
                    }

                    var filtro = new articuloDetDtoFiltro();

                    filtro.IdArticuloDetIn = lstIdArticuloDet;

                    ListasDatos ldd = new ListasDatos();


                    List<articuloDetDto> listDetallesArticulos = new List<articuloDetDto>();

                    // Each query runs only when its id list is non-empty, one batch query per
                    // kind.
                    if (lstIdArticuloDet.Count > 0)
                    {
                        listDetallesArticulos = ldd.buscar(filtro);
                    }


                    var filtro2 = new articuloDetDtoFiltro();

                    filtro2.IdArticuloIn = lstIdArticulo;

                    List<articuloDetDto> listDetallesArticulosSinTalla = new List<articuloDetDto>();

                    if (lstIdArticulo.Count > 0)
                    {
                        listDetallesArticulosSinTalla = ldd.buscar(filtro2);
                    }

                    List<articuloDetDto> lsArticulos = new List<articuloDetDto>();

                    // getSaltos empty records are placed first in the data source, ahead of every
                    // real label.
                    for (int i = 0; i < uc_se.getSaltos(); i++)
                    {
                        lsArticulos.Add(new articuloDetDto());

                    }

                    foreach (var linea in etiquetas)
                    {
                        if (linea.Articulo != null)
                        {



                            int nEtiquetas = 0;

                            // With ConCantidad every line gets the same count chosen in the
                            // dialog; otherwise each line uses its own quantity, so 0 or a
                            // negative value yields no labels for that line.
                            if (ConCantidad)
                                nEtiquetas = uc_se.getCantidad();
                            else
                                nEtiquetas = linea.Cantidad;


                            for (int i = 0; i < nEtiquetas; i++)
                            {
                                try
                                {
                                    // Size-specific lines take their exact detail; article-level
                                    // lines take the first detail found for that article.
                                    if (linea.IdArticuloDet > 0)
                                        lsArticulos.Add(listDetallesArticulos.Find(e => e.Id == linea.IdArticuloDet));
                                    else
                                        lsArticulos.Add(listDetallesArticulosSinTalla.Find(e => e.IdArticulo == linea.IdArticulo));

                                }
                                catch
                                {
                                    lsArticulos.Add(linea.Articulo);
                                }
                            }

                            // The size strip is rebuilt for each line and overwrites
                            // etiq_talla_<article id>.bmp; an article with no sizes writes
                            // nothing.
                            var bm = CrearBitmap(linea.Articulo.Tallas, linea.Articulo.Talla);

                            if (bm != null)
                                bm.Save(@"c:\temp\etiq_talla_" + linea.Articulo.Id.ToString() + ".bmp");

                            // So is the image of the article's EAN-13 code (13 digits), named by
                            // the code.
                            string codebar = linea.Articulo.Codebar;
                            if (codebar != null && codebar.Length == 13 && codebar.All(char.IsDigit))
                                new etiquetasHelper().crearEAN13(codebar);



                        }
                    }

                    FReportes freportes = new FReportes();

                    // Path lookup and EnableExternalImages mirror the ticket report; all labels go
                    // into the single dsArticulos dataset.
                    if (File.Exists(fTicket))
                    {

                        freportes.reportViewer1.LocalReport.ReportPath = fTicket;

                    }
                    else
                    {

                        freportes.reportViewer1.LocalReport.ReportPath = "../../reports/" + fTicket;
                    }

                    ReportDataSource rds = new ReportDataSource();
                    rds.Name = "dsArticulos";
                    rds.Value = lsArticulos;

                    freportes.reportViewer1.LocalReport.EnableExternalImages = true;
                    freportes.reportViewer1.LocalReport.DataSources.Clear();
                    freportes.reportViewer1.LocalReport.DataSources.Add(rds);

                    // The report opens in the viewer for the user to print.
                    freportes.reportViewer1.Refresh();

                    freportes.Show();




                }
            }




        }

    }


}
