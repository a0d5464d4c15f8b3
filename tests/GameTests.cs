/*
 * Runs the program's entry point against scripted console input and checks the printed state
 * lines. Play turns commas into line breaks and redirects Console input and output. It then
 * invokes the entry point of the assembly that holds Movement and returns everything written. Each
 * test matches exact positions and screens for the menu, both levels, an obstacle crash and a
 * fall.
 */
using System;
using System.IO;
using Xunit;

public class GameTests
{
    static string Play(string commands)
    {
        Console.SetIn(new StringReader(commands.Replace(',', '\n')));
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        typeof(Movement).Assembly.EntryPoint.Invoke(null, new object[] { null });
        return output.ToString();
    }

    [Fact]
    public void MenuCubeRollsAndQuitQuits()
    {
        // Each command prints one line, so three commands give three lines, the last being quit.
        Assert.Equal("Menu | Cube 180.06 1.00 0.00\nMenu | Cube 0.00 1.00 0.00\nquit\n", Play("- 3000,- 50,click exit"));
    }

    [Fact]
    public void RunToTheEndOfBothLevels()
    {
        string output = Play("click Letsgo,- 20,- 137,- 100,- 1,- 300");
        Assert.Contains("Player 1.68 1.00 0.00 | Camera -2.82 2.00 0.00 | Score 2 |", output);
        Assert.Contains("Complete | PanelWhite | WinCinematic 102.80 1.00 0.00\nLevel02", output);
        Assert.Contains("\nMenu", output);
    }

    [Fact]
    public void ObstacleKillsAndRestarts()
    {
        string output = Play("click Letsgo,a 10,a 17,- 75,- 1");
        Assert.Contains("Player 0.44 1.00 0.66", output);
        Assert.Contains("4.21 | YouDied | BestScore | FinalScore 3 | Panel | DeathAnimation | WinCinematic 103.00 1.00 0.00\nLevel01 | Player 3.00", output);
        Assert.Contains("Player 0.01", output);
    }

    [Fact]
    public void FallKillsBelowHalfAUnit()
    {
        string output = Play("click Letsgo,- 40,d 45,d 1");
        Assert.Contains("1.53 -12.42 | Score", output);
        Assert.Contains("1.47 -12.97 | YouDied", output);
    }
}
