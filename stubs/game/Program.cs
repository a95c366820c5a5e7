// Stand-in for the game's launcher_patched.exe (the game is a host program and is not rebuilt here):
// it shows the command line the launcher gave it and records it in launcher_patched.args beside itself.
using System;
using System.IO;

static class Program
{
    static void Main(string[] args)
    {
        string commandLine = string.Join(" ", args);
        Console.WriteLine("launcher_patched.exe " + commandLine);
        File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "launcher_patched.args"), commandLine);
    }
}
