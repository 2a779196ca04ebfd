// Stand-in for InfiPoints4VRMain.exe, the VR renderer, and InfiPoints4VRServer.exe, its group
// server (both are built from this file). No VR runs here: the program prints its name and the
// arguments it was started with on one line, appends the same line to started.log beside it, and
// exits 0.
using System;
using System.IO;
using System.Reflection;

static class StartedWith
{
    static int Main(string[] args)
    {
        string line = Path.GetFileName(Assembly.GetEntryAssembly().Location) + " " + string.Join(" ", args);
        Console.WriteLine(line);
        File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "started.log"), line + Environment.NewLine);
        return 0;
    }
}
