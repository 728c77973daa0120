// Stand-in for EARTHLib, the COM library of the Earth desktop application (an outside program that
// can't be had here), written from the project's callers. It runs no program: it only writes what
// it was asked to do to Console.Out.
using System;

namespace EARTHLib
{
    public class ApplicationGE
    {
        public void OpenKmlFile(string fileName, int suppressMessages)
        {
            Console.Out.WriteLine("Earth application: open " + fileName);
        }
    }
}
