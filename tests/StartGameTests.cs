using System.IO;
using Xunit;

public class StartGameTests
{
    [Fact]
    public void StartGivesGameFilteredLoginPasswordAndTickedFlagsThenExits()
    {
        using (var game = new GameFolder())
        {
            game.Start();
            string window = game.Window("Counter-Strike Online 2");
            game.Type(window, 100, 130, "AbC-x12");
            game.Type(window, 100, 225, "Pass-9");
            // These two clicks tick the boxes whose flags, -debug_console and -debuginfo, end the
            // expected command line.
            game.Click(window, 410, 326);
            game.Click(window, 445, 379);
            game.Click(window, 117, 483);
            Assert.True(game.Exited());
            // The typed login AbC-x12 is expected to reach the game as bx12, and the password
            // Pass-9 as Pass9.
            Assert.Equal("-lang english -masterip 127.0.0.1 -decryptedfiles -enablecustom -login bx12 -password Pass9 -debug_console -debuginfo",
                game.GameArguments());
        }
    }

    [Theory]
    [InlineData("ab", "pw", "Login is too short")]
    [InlineData("abc", "", "Password is not entered")]
    public void StartWarnsAndStartsNothing(string login, string password, string warning)
    {
        using (var game = new GameFolder())
        {
            game.Start();
            string window = game.Window("Counter-Strike Online 2");
            game.Type(window, 100, 130, login);
            game.Type(window, 100, 225, password);
            game.Click(window, 117, 483);
            game.Window(warning);
            game.Click(game.Window("OK"), 5, 5);
            Assert.False(File.Exists(game.GameArgumentsFile));
        }
    }
}
