/*
 * Runs the game's host with scripted input and checks what the screen and the log show. Run swaps
 * the console's reader and writers for in-memory ones around one call of Play.Main, so each call
 * replays the game from the start. Screen isolates the last frame by playing the same lines twice,
 * once without the last line, and cutting off the shorter output. Lines turns a space-separated
 * key string into one input line per frame.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

/// <summary>
/// Plays the game through its start with typed lines, one frame a line. Console is redirected, so
/// these tests stay in one class, which xunit does not run in parallel.
/// </summary>
public class PlayTests
{
    /// <summary>
    /// The prompt line followed by an empty second label line, so a screen ending with it shows the
    /// bedroom with no banner.
    /// </summary>
    const string Bedroom = "Press L to turn on the light\n\n";

    static (string Out, string Err) Run(string[] lines)
    {
        TextReader input = Console.In;
        TextWriter output = Console.Out, log = Console.Error;
        StringWriter screen = new StringWriter(), console = new StringWriter();
        try
        {
            // Each line gets a newline so ReadLine returns it as one frame; after the last one
            // ReadLine returns null and Main's loop ends.
            Console.SetIn(new StringReader(string.Concat(lines.Select(line => line + "\n"))));
            Console.SetOut(screen);
            Console.SetError(console);
            Play.Main();
        }
        finally
        {
            // Restored in finally so a throwing Main still leaves the real console for other
            // tests.
            Console.SetIn(input);
            Console.SetOut(output);
            Console.SetError(log);
        }
        return (screen.ToString(), console.ToString());
    }

    /// <summary>
    /// What the last frame showed: the whole output less what the frames before it showed.
    /// </summary>
    static string Screen(params string[] lines)
    {
        // For ("L", "D"), this plays ["L"], then plays ["L", "D"] and keeps only the text after
        // the first run's output.
        string before = lines.Length == 0 ? string.Empty : Run(lines[..^1]).Out;
        return Run(lines).Out.Substring(before.Length);
    }

    static string[] Lines(string keys)
    {
        // Splitting "" would give one empty line, which is one extra frame, so an empty string
        // means no input lines at all.
        return keys.Length == 0 ? new string[0] : keys.Split(' ');
    }

    [Fact]
    public void NewGameShowsTheBedroomWithNoBanner()
    {
        string screen = Screen();
        Assert.Contains("Press C to see", screen);
        Assert.Contains("Press S to return to sleep", screen);
        Assert.Contains("Press U to get up", screen);
        Assert.EndsWith(Bedroom, screen);
    }

    [Theory]
    [InlineData("C", "Its too dark to see anything")]
    [InlineData("C U", "You get out of the bed")]
    [InlineData("U L", "you click on the light")]
    [InlineData("L D", "you go out there door")]
    [InlineData("L W", "The window is open")]
    [InlineData("L D R", "You are standing by your bed again")]
    [InlineData("L W R", "You are standing by your bed again")]
    [InlineData("L D R W", "The window is open")]
    [InlineData("L W R D", "you go out there door")]
    [InlineData("L W R S", "Good Night")]
    public void KeysMoveBetweenScenes(string keys, string scene)
    {
        Assert.Contains(scene, Screen(Lines(keys)));
    }

    [Theory]
    [InlineData("S", "You lay back down", "Good Night")]
    [InlineData("C S", "You lay back down", "Good Night")]
    [InlineData("U W", "step apon a lego", "You Died")]
    [InlineData("L W J", "With one good leap!", "YOU DIED")]
    [InlineData("L D K", "your father!", "THE END")]
    [InlineData("L D K R", "your father!", "THE END")]
    public void EndingsShowTheirBanner(string keys, string scene, string banner)
    {
        string screen = Screen(Lines(keys));
        Assert.Contains(scene, screen);
        Assert.Contains(banner, screen);
    }

    [Theory]
    [InlineData("S R")]
    [InlineData("U W R")]
    [InlineData("L W J R")]
    public void TryAgainReturnsToTheBedroomWithTheBannerCleared(string keys)
    {
        Assert.EndsWith(Bedroom, Screen(Lines(keys)));
    }

    [Fact]
    public void EachFrameLogsTheStateOnStandardError()
    {
        (string screen, string log) = Run(new[] { "C" });
        Assert.Equal(new[] { "awake", "awake", "observe1" }, log.Split('\n', StringSplitOptions.RemoveEmptyEntries));
        Assert.DoesNotContain("awake", screen);
    }

    [Theory]
    [InlineData("X")]
    [InlineData("")]
    [InlineData("D")]
    public void AnUnlistedKeyOrAnEmptyLineKeepsTheScene(string line)
    {
        // The empty string here is one empty frame, unlike Screen() with no lines.
        Assert.Equal(Screen(), Screen(line));
    }

    [Fact]
    public void TwoKeysInOneFrameTheLastMatchingCheckDecides()
    {
        // Lowercase works because Main parses letters ignoring case, so S and C go down in the
        // same frame.
        Assert.Contains("Good Night", Screen("sc"));
    }
}
