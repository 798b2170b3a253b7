/*
 * Runs the example end to end. Each test boots the menu scene afresh, feeds input lines through
 * Program.Step, and checks either the printed lines or the engine's static state afterwards. Run
 * captures the console, so anything a script prints during a frame comes just before that frame's
 * summary line. Player, Input and ARDevice are static, so every test relies on Boot clearing them
 * and on the tests running one after another.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Engine state is global, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
    // Starts the example afresh and runs a frame for each line, as typed into it; returns the lines it printed.
    static string[] Run(params string[] lines)
    {
        // Output is redirected before Boot, so anything printed while the first scene starts is
        // captured too.
        var printed = new StringWriter();
        Console.SetOut(printed);
        Program.Boot();
        foreach (var line in lines)
            printed.WriteLine(Program.Step(line));
        // A summary line is never empty, since it always holds the scene name. The index of a
        // summary therefore matches its input line only while no script prints anything.
        return printed.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void MenuOpensTheARView()
    {
        var printed = Run("ARviewScene");

        Assert.Equal("ARview", Player.sceneName);
        // The load requested by the button takes effect at the end of that frame, so the line
        // shows the new scene. Visual is missing because only objects active in the hierarchy are
        // shown.
        Assert.Equal("ARview: AR Session Origin (0.0, 0.0, 0.0); Placement Indicator (0.0, 0.0, 0.0); ARview (0.0, 0.0, 0.0)", printed.Last());
    }

    [Theory]
    [InlineData("ExitApp")]
    [InlineData("Escape")]
    public void MenuClosesTheApp(string input)
    {
        // Quit is printed during the frame, before that frame's summary, which is why the test
        // takes the first line.
        Assert.Equal("Quit", Run(input).First());
        Assert.False(Player.running);
    }

    [Theory]
    [InlineData("OnlineSite", "https://www.rug-gallery.example/fa")]
    [InlineData("Instagram", "https://www.instagram.com/example_rugs/")]
    [InlineData("Facebook", "https://www.facebook.com/example_rugs")]
    [InlineData("Telegram", "https://telegram.me/example_contact")]
    [InlineData("whatsapp", "https://api.whatsapp.com/send?phone=+15550100000")]
    [InlineData("Phone", "tel://5550100")]
    [InlineData("email", "mailto:info@rug-gallery.example")]
    public void MenuOpensItsLinks(string button, string link)
    {
        Assert.Equal("OpenURL " + link, Run(button).First());
    }

    [Fact]
    public void ContactPanelSlidesInAndOut()
    {
        var printed = Run("ARContactOpen", "ARContactClose");

        Assert.EndsWith("ContactAnima (0.0, 0.0, 0.0) ContactAnim1", printed[0]);
        Assert.EndsWith("ContactAnima (0.0, 0.0, 0.0) ContactAnim2", printed[1]);
    }

    [Theory]
    [InlineData("BackToMenu")]
    [InlineData("backToMenu")]
    [InlineData("Escape")]
    public void ARViewGoesBackToTheMenu(string input)
    {
        var printed = Run("ARviewScene", input);

        // Going back must print exactly one line, the menu's summary, and nothing else.
        Assert.Equal("MenuAR: Menu (0.0, 0.0, 0.0); ContactAnima (0.0, 0.0, 0.0)", Assert.Single(printed.Skip(1)));
    }

    [Fact]
    public void BackKeyHeldIntoTheMenuKeepsTheAppOpen()
    {
        // The second Escape is still held from the frame before, so GetKeyDown is false and the
        // menu does not quit.
        var printed = Run("ARviewScene", "Escape", "Escape");

        Assert.Equal("MenuAR: Menu (0.0, 0.0, 0.0); ContactAnima (0.0, 0.0, 0.0)", Assert.Single(printed.Skip(2)));
        Assert.True(Player.running);
    }

    [Theory]
    [InlineData("RefreshScene")]
    [InlineData("refreshAR")]
    public void StartingOverRemovesTheRugAndAllowsANewOne(string button)
    {
        var printed = Run("ARviewScene", "plane 0 -1.2 1.5", "tap", button, "tap");

        Assert.Contains("Rug(Clone)", printed[2]);
        Assert.Equal("ARview: AR Session Origin (0.0, 0.0, 0.0); Placement Indicator (0.0, 0.0, 0.0); ARview (0.0, 0.0, 0.0)", printed[3]);
        Assert.Contains("Rug(Clone) (0.0, -1.2, 1.5)", printed[4]);
    }

    [Fact]
    public void IndicatorShowsOnTheNearestPlaneOnceOneIsTracked()
    {
        // Planes are ordered by squared distance from the origin. The one at (0, -1.2, 1.5) scores
        // 3.69 against 10 for (0, -1, 3), so the second plane takes the indicator.
        var printed = Run("ARviewScene", "", "plane 0 -1.0 3.0", "plane 0 -1.2 1.5");

        Assert.DoesNotContain("Visual", printed[1]);
        Assert.Contains("Placement Indicator (0.0, -1.0, 3.0); Visual (0.0, -1.0, 3.0)", printed[2]);
        Assert.Contains("Placement Indicator (0.0, -1.2, 1.5); Visual (0.0, -1.2, 1.5)", printed[3]);
    }

    [Fact]
    public void TapPlacesOneRugAtTheIndicator()
    {
        var printed = Run("ARviewScene", "tap", "plane 0 -1.2 1.5", "tap", "tap");

        Assert.DoesNotContain("Rug", printed[1]);
        Assert.Equal("ARview: AR Session Origin (0.0, 0.0, 0.0); ARview (0.0, 0.0, 0.0); Rug(Clone) (0.0, -1.2, 1.5)", printed[3]);
        Assert.Equal(printed[3], printed[4]);
        // The prefab is never in the scene, so the tagged object found must be the clone.
        Assert.Equal("Rug(Clone)", GameObject.FindGameObjectWithTag("Player").name);
    }

    [Fact]
    public void TouchThatDoesNotBeginPlacesNoRug()
    {
        Run("ARviewScene", "plane 0 -1.2 1.5");
        // Frame clears the touches at its end, so this Moved touch is the only touch in that
        // frame.
        Input.touches.Add(new Touch { phase = TouchPhase.Moved });
        Player.Frame();

        Assert.Null(GameObject.FindGameObjectWithTag("Player"));
    }

    [Fact]
    public void LastDesignChosenIsOnTheRugAndNotOnThePrefab()
    {
        var printed = Run("ARviewScene", "plane 0 -1.2 1.5", "tap", "ChangeTexture05", "ChangeTexture12");

        Assert.EndsWith("Rug(Clone) (0.0, -1.2, 1.5) texture05", printed[3]);
        Assert.EndsWith("Rug(Clone) (0.0, -1.2, 1.5) texture12", printed[4]);
        // Instantiate's copy shares the prefab's Material object, so this assertion checks that
        // the prefab's material still has no texture.
        Assert.Null(UnityEngine.Object.FindObjectOfType<ObjectSpawner>().objectToSpawn.GetComponent<Renderer>().sharedMaterial.mainTexture);
    }

    [Fact]
    public void ProductPageIsTheLastDesignChosen()
    {
        var printed = Run("ARviewScene", "plane 0 -1.2 1.5", "tap", "ChangeTexture05", "ChangeTexture06", "OpenSite");

        // The five earlier inputs printed only summaries, at indices 0 to 4. The OpenURL line from
        // the sixth input comes before its own summary, at index 5.
        Assert.Equal("OpenURL https://www.rug-gallery.example/fa/detail/274/zarocharak-kilim-shiraz-nomadic", printed[5]);
    }
}
