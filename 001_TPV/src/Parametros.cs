using System;
using System.Collections.Generic;
using CommonUtils.objetosDTOs;

namespace TPV
{
    static class Parametros
    {
        private static List<parametroValorDto> listaCompleta;

        public static string getParametro(string parametro)
        {
            // Loaded once on first use and never refreshed afterwards.
            if (Parametros.listaCompleta == null)
            {
                ListasDatos ld = new ListasDatos();
                Parametros.listaCompleta = ((List<objetoDto>)ld.dameLista<parametroValorDto>(true)).ConvertAll<parametroValorDto>(o => (parametroValorDto)o);
            }

            List<parametroValorDto> lst = Parametros.listaCompleta.FindAll(o => o.CodParametro == parametro);
            if (lst.Count == 0)
            {
                // Unknown codes are cached with an empty value, so repeat lookups also return an
                // empty string.
                parametroValorDto pva = new parametroValorDto();
                pva.CodParametro = parametro;
                pva.Valor = "";
                Parametros.listaCompleta.Add(pva);
                return "";
            }
            else if (lst.Count > 1)
            {
                // Dates are checked only when a code has several rows: a dated value applies in its
                // window (start inclusive, end exclusive, a date not given sets no limit), and a value
                // with no dates whenever none does. A single row is used whatever its dates.
                Predicate<parametroValorDto> sinFechas = v => v.FechaDesde == null && v.FechaHasta == null;
                List<parametroValorDto> enFechas = lst.FindAll(v => !sinFechas(v) && (v.FechaDesde ?? DateTime.MinValue) <= DateTime.Now && (v.FechaHasta ?? DateTime.MaxValue) > DateTime.Now);
                lst = enFechas.Count > 0 ? enFechas : lst.FindAll(sinFechas);
            }
            
            if (lst.Count > 0)
                return lst[0].Valor;
            else
                return "";
        }
    }
}
