using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

// The launcher's windows carry no process id here and are found by their titles, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A game folder and the stand-in update server's files, laid out by layout.sh as the start command lays
// them out; the real launcher is started from the game's Bin folder under a HOME and a TMPDIR of its own,
// and its windows are driven with xdotool.
sealed class GameFolder : IDisposable
{
    static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
    public readonly string Dir = Path.Combine(Path.GetTempPath(), "launcher-test-" + Guid.NewGuid().ToString("N"));
    public readonly int Port;
    public string Game => Path.Combine(Dir, "game");
    public string Bin => Path.Combine(Game, "Bin");
    Process launcher, server;

    public GameFolder()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        Run("bash", $"'{Root}/layout.sh' '{Dir}' {Port}");
    }

    // Serves the stand-in update server's files on Port, as start.sh does.
    public void ServeUpdates()
    {
        server = Process.Start(new ProcessStartInfo("python3", $"-m http.server {Port} --bind 127.0.0.1 --directory '{Dir}/server'") { UseShellExecute = false, RedirectStandardError = true });
        server.BeginErrorReadLine();
        for (int i = 0; i < 50; i++)
        {
            try
            {
                new TcpClient("127.0.0.1", Port).Close();
                return;
            }
            catch (SocketException) { Thread.Sleep(200); }
        }
    }

    public void Start(string folder = null)
    {
        var info = new ProcessStartInfo("mono", "Launcher.exe") { UseShellExecute = false, WorkingDirectory = folder ?? Bin };
        info.EnvironmentVariables["HOME"] = Path.Combine(Dir, "home");
        info.EnvironmentVariables["TMPDIR"] = Directory.CreateDirectory(Path.Combine(Dir, "tmp")).FullName;
        launcher = Process.Start(info);
    }

    // Whether a window with exactly this title shows within the given time.
    public bool Shows(string title, int seconds)
    {
        return Find(title, seconds) != "";
    }

    // Waits for a window with exactly this title and returns its id.
    public string Window(string title)
    {
        string id = Find(title, 20);
        Assert.True(id != "", "no window " + title);
        return id;
    }

    static string Find(string title, int seconds)
    {
        return Run("timeout", $"{seconds} xdotool search --sync --onlyvisible --name '^{title.Replace("'", "'\\''")}$'").Trim().Split('\n')[0];
    }

    // Waits out the double-click time after the click: Mono takes two quick clicks at the same
    // place inside two controls for a double click.
    public void Click(string window, int x, int y)
    {
        Run("xdotool", $"mousemove --window {window} {x} {y} click 1 sleep 0.6");
    }

    // Clicks into a text box and types the text.
    public void Type(string window, int x, int y, string text)
    {
        Click(window, x, y);
        Run("xdotool", $"type --delay 40 '{text}'");
    }

    public string GameArgumentsFile => Path.Combine(Bin, "launcher_patched.args");

    // Waits for the command line that the stand-in game records.
    public string GameArguments()
    {
        return ReadWhenWritten(GameArgumentsFile);
    }

    // Waits for a file that another process writes, and reads it.
    public static string ReadWhenWritten(string file)
    {
        for (int i = 0; i < 50 && !File.Exists(file); i++) Thread.Sleep(200);
        return File.ReadAllText(file);
    }

    public bool Exited()
    {
        return launcher.WaitForExit(15000);
    }

    public void Dispose()
    {
        if (launcher != null && !launcher.HasExited) launcher.Kill();
        if (server != null) server.Kill();
        Directory.Delete(Dir, true);
    }

    static string Run(string file, string arguments)
    {
        var info = new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
        using (var process = Process.Start(info))
        {
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output;
        }
    }
}
