// Stand-in for the update's installer, a self-extracting archive on the real update server: it extracts
// its payload, a ver.txt holding the release date of the stand-in update server's upd/ver.txt, into the
// folder given as -o"<folder>".
using System;
using System.IO;
using System.Linq;

static class Program
{
    static void Main(string[] args)
    {
        string folder = args.First(arg => arg.StartsWith("-o")).Substring(2);
        using (Stream payload = typeof(Program).Assembly.GetManifestResourceStream("ver.txt"))
        using (Stream file = File.Create(Path.Combine(folder, "ver.txt")))
        {
            payload.CopyTo(file);
        }
        Console.WriteLine("Extracted ver.txt into " + folder);
    }
}
