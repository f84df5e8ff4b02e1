/*
 * Runs the example's top-level program with scripted console input and checks the frame lines it
 * prints, one per input line, for moving, pausing, camera switching, scene loading and quitting.
 */
using System;
using System.IO;
using Xunit;

public class JobTests
{
    static string[] Run(string input)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        typeof(ButtonHandling).Assembly.EntryPoint.Invoke(null, new[] { new string[0] });
        // Trim drops the final newline, so the split gives one entry per frame.
        return output.ToString().Trim().Split('\n');
    }

    [Fact]
    public void Move()
    {
        var frames = Run("W Space\nS LeftShift D\nA");
        Assert.StartsWith("position (0.00, 0.00, 0.00) turn 1 ", frames[1]);
        Assert.Contains(" turn 0 ", frames[2]);
    }

    [Fact]
    public void PauseAndResume()
    {
        var frames = Run("PauseGame\nW A\nResumeGame\nW");
        // Frame 1 holds W and A at timeScale 0, so deltaTime is 0 and nothing moves or turns.
        Assert.StartsWith("position (0.00, 0.00, 0.00) turn 0 timeScale 0 panel shown", frames[1]);
        Assert.StartsWith("position (0.00, 0.00, 0.50) turn 0 timeScale 1 panel hidden", frames[3]);
    }

    [Fact]
    public void SwitchCamera()
    {
        // The empty first line runs a frame with no call, which shows the starting camera.
        var frames = Run("\nChangeView\nChangeView");
        Assert.Contains("camera third", frames[0]);
        Assert.Contains("camera first", frames[1]);
        Assert.Contains("camera third", frames[2]);
    }

    [Fact]
    public void ChangeScene() => Assert.EndsWith("scene Menu", Run("ChangeScene Menu")[0]);

    [Fact]
    public void QuitEndsTheFrames() => Assert.Single(Run("ExitGame\nW"));
}
