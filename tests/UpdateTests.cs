using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using CSO2_EURU_LAUNCHER;
using Xunit;

public class UpdateTests
{
    [Fact]
    public void UpdateInstallsTheReleaseAndTheNextCheckRecordsItAndAsksNothing()
    {
        using (var game = new GameFolder())
        {
            game.ServeUpdates();
            game.Start();
            string window = game.Window("Counter-Strike Online 2");
            game.Click(window, 319, 483);
            game.Window("Version comparison");
            game.Click(game.Window("Yes"), 5, 5);
            game.Window("Update is ready for installation");
            game.Click(game.Window("OK"), 5, 5);
            string installed = Path.Combine(game.Game, "ver.txt");
            Assert.Equal(File.ReadAllText(Path.Combine(game.Dir, "server/upd/ver.txt")), GameFolder.ReadWhenWritten(installed));

            game.Click(window, 319, 483);
            // The second check is expected to find the installed release already recorded: no
            // comparison dialog appears, and the extracted ver.txt has been taken away.
            Assert.False(game.Shows("Version comparison", 5));
            Assert.False(File.Exists(installed));
        }
    }

    [Fact]
    public void UpdateWithTheServerStoppedSaysNoVersionInfo()
    {
        using (var game = new GameFolder())
        {
            // ServeUpdates is not called, so nothing listens on Port when the launcher asks for
            // version info.
            game.Start();
            game.Click(game.Window("Counter-Strike Online 2"), 319, 483);
            game.Window("Version comparison");
            Assert.True(game.Shows("OK", 1));
        }
    }

    [Fact]
    public void UpdateFromAHostingPageWithoutADownloadLinkSaysDownloadingFailed()
    {
        using (var game = new GameFolder())
        {
            // Points link.txt at the upd folder's own page, which holds no download link.
            File.WriteAllText(Path.Combine(game.Dir, "server/upd/link.txt"), $"http://127.0.0.1:{game.Port}/upd/");
            game.ServeUpdates();
            game.Start();
            game.Click(game.Window("Counter-Strike Online 2"), 319, 483);
            game.Window("Version comparison");
            game.Click(game.Window("Yes"), 5, 5);
            game.Window("Downloading failed");
        }
    }

    // A server that sends no Content-Length reports the total as -1.
    [Fact]
    public void DownloadProgressWithoutATotalLeavesTheBarAtZero()
    {
        const BindingFlags own = BindingFlags.NonPublic | BindingFlags.Instance;
        // Skips Form1's constructor, so no controls exist except the progress bar set on the next
        // lines.
        var form = (Form1)FormatterServices.GetUninitializedObject(typeof(Form1));
        var bar = new ProgressBar();
        typeof(Form1).GetField("progressBar1", own).SetValue(form, bar);
        // The arguments are a percentage of 0, no user state, 3913 bytes received and a total of
        // -1.
        object progress = Activator.CreateInstance(typeof(DownloadProgressChangedEventArgs), own, null, new object[] { 0, null, 3913L, -1L }, null);
        typeof(Form1).GetMethod("client_DownloadProgressChanged", own).Invoke(form, new[] { null, progress });
        Assert.Equal(0, bar.Value);
    }

    [Fact]
    public void GetDownloadLinkTakesThePagesFirstDownloadLink()
    {
        using (var game = new GameFolder())
        {
            game.ServeUpdates();
            var form = (Form1)FormatterServices.GetUninitializedObject(typeof(Form1));
            string server = $"http://127.0.0.1:{game.Port}/upd/";
            // The expected link keeps a download@ user part and escapes the space as %20, while
            // filename comes back unescaped.
            Assert.Equal($"http://download@127.0.0.1:{game.Port}/upd/cso2%20update.exe", form.GetDownloadLink(server + "download.html", out string filename));
            Assert.Equal("cso2 update.exe", filename);
            // The folder's own page has no download link, so both results are empty.
            Assert.Equal("", form.GetDownloadLink(server, out filename));
            Assert.Equal("", filename);
        }
    }
}
