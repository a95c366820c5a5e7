using System.IO;
using Xunit;

public class RememberTests
{
    // Starts the game with the login and console toggles on and the password toggle off, then opens
    // the launcher again, types only a password and presses Start.
    static void StartGameThenStartAgain(GameFolder game, string login)
    {
        game.Start();
        string window = game.Window("Counter-Strike Online 2");
        game.Type(window, 100, 130, login);
        game.Type(window, 100, 225, "Pass9");
        game.Click(window, 191, 89);
        game.Click(window, 410, 326);
        game.Click(window, 117, 483);
        Assert.True(game.Exited());
        // Waits until the first run's command line is written, so the delete below removes it
        // rather than racing the write.
        game.GameArguments();
        // Without this delete, the GameArguments call after the second start would read the first
        // run's command line at once.
        File.Delete(game.GameArgumentsFile);

        game.Start();
        window = game.Window("Counter-Strike Online 2");
        game.Type(window, 100, 225, "pw2");
        game.Click(window, 117, 483);
    }

    [Fact]
    public void NextStartRestoresLoginAndConsoleTickButNotPassword()
    {
        using (var game = new GameFolder())
        {
            StartGameThenStartAgain(game, "bx12");
            Assert.Equal("-lang english -masterip 127.0.0.1 -decryptedfiles -enablecustom -login bx12 -password pw2 -debug_console",
                game.GameArguments());
        }
    }

    [Fact]
    public void LoginLongerThanTenCharactersIsNotRestored()
    {
        using (var game = new GameFolder())
        {
            StartGameThenStartAgain(game, "abcdefghijk");
            game.Window("Login is too short");
        }
    }
}
