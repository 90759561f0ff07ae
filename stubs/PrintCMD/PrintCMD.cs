// Stand-in for PrintCMD (an outside program, not had here): "PrintCMD <printer> <file>" sends the file's
// bytes to the printer. It sends nothing: it appends to PrintCMD.log, in the current directory, the
// printer's name and the file's bytes as decimal numbers, so the caller's job can be read.
using System;
using System.IO;

namespace PrintCMD
{
    public static class Programa
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2 || !File.Exists(args[1]))
                return 1;
            File.AppendAllText("PrintCMD.log", args[0] + " " + string.Join(",", File.ReadAllBytes(args[1])) + Environment.NewLine);
            return 0;
        }
    }
}
