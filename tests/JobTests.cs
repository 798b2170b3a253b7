using System;
using System.IO;
using UnityEngine;
using Xunit;

// Engine state is global, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
    // Starts the example afresh and runs a frame for each line, as typed into it; returns all it printed.
    static string Run(params string[] lines)
    {
        var printed = new StringWriter();
        Console.SetOut(printed);
        Program.Boot();
        foreach (var line in lines)
            printed.WriteLine(Program.Step(line));
        return printed.ToString();
    }

    [Fact]
    public void MenuOpensTheARView()
    {
        var printed = Run("ARviewScene");

        Assert.Equal("ARview", Player.sceneName);
        Assert.EndsWith("ARview: AR Session Origin (0.0, 0.0, 0.0); Placement Indicator (0.0, 0.0, 0.0); ARview (0.0, 0.0, 0.0)" + Environment.NewLine, printed);
    }
}
