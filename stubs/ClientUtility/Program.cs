// Stand-in for license\ClientUtility.exe, the licence activation utility. It stands for the
// licence server, which can't be had here, so it always refuses: it writes nothing and exits 1.
using System;

namespace ClientUtility
{
    static class Program
    {
        static int Main(string[] args)
        {
            Console.Error.WriteLine("ClientUtility: no licence server is reachable; activation refused (" + string.Join(" ", args) + ")");
            return 1;
        }
    }
}
