using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

// The launcher's windows carry no process id here and are found by their titles, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A game folder laid out by layout.sh, as the start command lays it out; the real launcher is started
// from it under a HOME of its own, and its windows are driven with xdotool.
sealed class GameFolder : IDisposable
{
    static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
    public readonly string Dir = Path.Combine(Path.GetTempPath(), "launcher-test-" + Guid.NewGuid().ToString("N"));
    public string Bin => Path.Combine(Dir, "Bin");
    Process launcher;

    public GameFolder()
    {
        Run("bash", $"'{Root}/layout.sh' '{Dir}'");
    }

    public void Start(string folder = null)
    {
        var info = new ProcessStartInfo("mono", "Launcher.exe") { UseShellExecute = false, WorkingDirectory = folder ?? Bin };
        info.EnvironmentVariables["HOME"] = Path.Combine(Dir, "home");
        launcher = Process.Start(info);
    }

    // Waits for a window with exactly this title and returns its id.
    public string Window(string title)
    {
        string id = Run("timeout", $"20 xdotool search --sync --onlyvisible --name '^{title.Replace("'", "'\\''")}$'").Trim();
        Assert.True(id != "", "no window " + title);
        return id.Split('\n')[0];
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
        for (int i = 0; i < 50 && !File.Exists(GameArgumentsFile); i++) Thread.Sleep(200);
        return File.ReadAllText(GameArgumentsFile);
    }

    public bool Exited()
    {
        return launcher.WaitForExit(15000);
    }

    public void Dispose()
    {
        if (launcher != null && !launcher.HasExited) launcher.Kill();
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
