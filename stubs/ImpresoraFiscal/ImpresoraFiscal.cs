// Stand-in for the fiscal printer's program (an outside program and a device, not had here): it is
// given the file of printer commands that ImprimirTicket writes (ticket_<id>.txt). It prints nothing:
// it appends the file's name and lines to ImpresoraFiscal.log, in the current directory.
using System;
using System.IO;

namespace ImpresoraFiscal
{
    public static class Programa
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1 || !File.Exists(args[0]))
                return 1;
            File.AppendAllText("ImpresoraFiscal.log", args[0] + Environment.NewLine + File.ReadAllText(args[0]));
            return 0;
        }
    }
}
