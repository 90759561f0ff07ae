// Stand-in for UpdateManager (an outside program, not had here), which would fetch and install the
// new version. It installs nothing: it appends to UpdateManager.log, in the current directory, the
// time it was started and its arguments.
using System;
using System.IO;

namespace UpdateManager
{
    public static class Programa
    {
        public static void Main(string[] args)
        {
            File.AppendAllText("UpdateManager.log", DateTime.Now.ToString("s") + " " + string.Join(" ", args) + Environment.NewLine);
        }
    }
}
