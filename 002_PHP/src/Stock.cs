using System;
using System.Collections.Generic;
using PHP.Core;
using PHP.Core.Reflection;

// The stock that the documents move. A document saved in a confirmed state (docEstadoDto.Confirmado)
// moves the stock of its lines' article details (stock_available, read through stock_listado as the
// screens read it), what it moved being kept in stock_movimientos; saved again (an edit, another
// state) or deleted, it first gives back what it moved, but for a confirmed stock count that stays
// confirmed, which moves nothing.

/// <summary>
/// What each document does to the stock once confirmed: a ticket takes its lines' quantities from
/// its warehouse (the terminal's; a return line, with a negative quantity, puts them back), a
/// goods-in adds them to its warehouse, a transfer takes them from its warehouse and adds them to
/// the destination, a warehouse movement adds or takes them by its type's signo (0: as the line's
/// quantity says), a stock count sets each counted article to the counted quantity. Quotes,
/// invoices and online orders move none.
/// </summary>
public static class Stock
{
    /// <summary>A stock change of one article detail in one warehouse; fijar: set to cantidad, else add it.</summary>
    private struct Movimiento
    {
        public object IdAlmacen, IdArticuloDet;
        public double Cantidad;
        public bool Fijar;
    }

    /// <summary>
    /// After a document was saved (DocumentosBean.guardaDocumento): documento is the document saved
    /// as the bean's buscar gives it (its lines, its state). What it moved before is given back;
    /// in a confirmed state it then moves the stock of its lines as they are now, so that an edit
    /// of a confirmed document moves the difference and leaving the confirmed state gives it all
    /// back. A confirmed stock count saved again confirmed moves nothing: its difference was fixed
    /// when it was confirmed (its lines' Cantidad keep it).
    /// </summary>
    public static void cambioEstado(ScriptContext context, object documento)
    {
        if (!(documento is DObject)) return;
        string entidad = documento.GetType().Name.Replace("DtoPHP", "Dto");
        if (Array.IndexOf(new[] { "ticketDto", "entradaDto", "traspasoDto", "movAlmacenDto", "inventarioDto" }, entidad) < 0) return;
        BDMysql bd = (BDMysql)BDFactory.getBD(context, "stockArtDto");
        object estado = Campo(documento, "Estado");
        bool confirmado = estado != null && PHP.Core.Convert.ObjectToBoolean(Campo(estado, "Confirmado"));
        if (confirmado && entidad == "inventarioDto" && bd.getFila(context, bd.consultar(context, "select id from stock_movimientos where documento = ? and id_documento = ?", entidad, Campo(documento, "Id")), 0) != null) return;
        deshace(context, documento);
        if (confirmado)
            foreach (Movimiento movimiento in Movimientos(context, bd, entidad, documento))
                Mueve(context, bd, entidad, Campo(documento, "Id"), movimiento);
    }

    /// <summary>
    /// Gives back what the document moved, which stock_movimientos keeps: before it is moved again
    /// (cambioEstado) and when it is deleted (DocumentosBean.eliminaHijos).
    /// </summary>
    public static void deshace(ScriptContext context, object documento)
    {
        string entidad = documento.GetType().Name.Replace("DtoPHP", "Dto");
        object id = Campo(documento, "Id");
        BDMysql bd = (BDMysql)BDFactory.getBD(context, "stockArtDto");
        bd.consultar(context, "update stock_available s inner join (select id_stock_available, sum(cantidad) as cantidad from stock_movimientos " +
            "where documento = ? and id_documento = ? group by id_stock_available) m on m.id_stock_available = s.id_stock_available " +
            "set s.quantity = ifnull(s.quantity, 0) - m.cantidad", entidad, id);
        bd.consultar(context, "delete from stock_movimientos where documento = ? and id_documento = ?", entidad, id);
    }

    /// <summary>The stock changes of the document's lines, by the rule of its kind.</summary>
    private static List<Movimiento> Movimientos(ScriptContext context, BDMysql bd, string entidad, object documento)
    {
        List<Movimiento> movimientos = new List<Movimiento>();
        object almacen = Campo(documento, "IdAlmacen");
        double signo = 1;
        if (entidad == "movAlmacenDto")
        {
            object tipo = bd.getFila(context, bd.consultar(context, "select signo from mov_almacen_tipos where id = ?", Campo(documento, "IdMovAlmacenTipo")), 0);
            signo = tipo == null ? 0 : PHP.Core.Convert.ObjectToDouble(Operators.GetItem(tipo, "signo", Operators.GetItemKinds.Get));
        }
        PhpArray lineas = Campo(documento, "Lineas") as PhpArray;
        if (lineas == null) return movimientos;
        foreach (object linea in lineas.Values)
        {
            object detalle = Campo(linea, "IdArticuloDet");
            if (PhpVariable.IsEmpty(detalle)) continue;
            double cantidad = PHP.Core.Convert.ObjectToDouble(Campo(linea, "Cantidad"));
            switch (entidad)
            {
                case "ticketDto":
                    movimientos.Add(new Movimiento { IdAlmacen = almacen, IdArticuloDet = detalle, Cantidad = -cantidad });
                    break;
                case "entradaDto":
                    movimientos.Add(new Movimiento { IdAlmacen = almacen, IdArticuloDet = detalle, Cantidad = cantidad });
                    break;
                case "traspasoDto":
                    movimientos.Add(new Movimiento { IdAlmacen = almacen, IdArticuloDet = detalle, Cantidad = -cantidad });
                    movimientos.Add(new Movimiento { IdAlmacen = Campo(documento, "IdAlmacenDestino"), IdArticuloDet = detalle, Cantidad = cantidad });
                    break;
                case "movAlmacenDto":
                    movimientos.Add(new Movimiento { IdAlmacen = almacen, IdArticuloDet = detalle, Cantidad = signo == 0 ? cantidad : signo * Math.Abs(cantidad) });
                    break;
                case "inventarioDto":
                    movimientos.Add(new Movimiento { IdAlmacen = almacen, IdArticuloDet = detalle, Cantidad = PHP.Core.Convert.ObjectToDouble(Campo(linea, "Contadas")), Fijar = true });
                    break;
            }
        }
        return movimientos;
    }

    /// <summary>
    /// Changes the stock of the article detail in the warehouse: its stock_listado row, or a new
    /// stock_available row of the detail when it has none; what it added goes to stock_movimientos.
    /// </summary>
    private static void Mueve(ScriptContext context, BDMysql bd, string entidad, object idDocumento, Movimiento movimiento)
    {
        if (PhpVariable.IsEmpty(movimiento.IdAlmacen)) return;
        object fila = Fila(context, bd, movimiento);
        if (fila == null)
        {
            bd.consultar(context, "insert into stock_available (id_product, id_product_attribute, id_shop, quantity) select id_articulo, id, ?, 0 from articulos_det where id = ?",
                movimiento.IdAlmacen, movimiento.IdArticuloDet);
            fila = Fila(context, bd, movimiento);
            if (fila == null) return;
        }
        object id = Operators.GetItem(fila, "id", Operators.GetItemKinds.Get);
        double cantidad = movimiento.Fijar ? movimiento.Cantidad - PHP.Core.Convert.ObjectToDouble(Operators.GetItem(fila, "stock", Operators.GetItemKinds.Get)) : movimiento.Cantidad;
        bd.consultar(context, "update stock_available set quantity = ifnull(quantity, 0) + ? where id_stock_available = ?", cantidad, id);
        bd.consultar(context, "insert into stock_movimientos (documento, id_documento, id_stock_available, cantidad) values (?, ?, ?, ?)", entidad, idDocumento, id, cantidad);
    }

    /// <summary>The stock_listado row (id, stock) of the article detail in the warehouse, null when it has none.</summary>
    private static object Fila(ScriptContext context, BDMysql bd, Movimiento movimiento)
    {
        return bd.getFila(context, bd.consultar(context, "select id, stock from stock_listado where id_almacen = ? and id_articulo_det = ?", movimiento.IdAlmacen, movimiento.IdArticuloDet), 0);
    }

    private static object Campo(object dto, string campo)
    {
        return Operators.GetProperty(dto, campo, objetoDtoPHP.ObjetoDtoTypeDesc, true);
    }
}
