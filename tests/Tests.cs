/*
 * Drives Program.Press with button lines and compares either the screen text or the panels' active
 * flags with what each handler is expected to leave. The constructor rebuilds the scene, and xUnit
 * creates a new instance for every test, so each test starts from hidden panels and 40/0/0
 * counters.
 */
using System.Linq;
using Xunit;

public class Tests
{
    public Tests()
    {
        Program.Start();
    }

    static string Press(params string[] lines)
    {
        // Every line is pressed in order, but only the screen after the last one is returned.
        return lines.Select(Program.Press).ToArray().Last();
    }

    [Fact]
    public void LifeGoesUpAndDown()
    {
        Assert.Equal("menu closed, layout 2: seat 1 41/0/0, seat 2 39/0/0", Press("ShowPanel2", "BtnIncreaseLife 1", "BtnDecreaseLife 2"));
    }

    [Fact]
    public void CommanderDamageGoesUp()
    {
        Assert.Equal("menu closed, layout 2: seat 1 40/0/0, seat 2 40/2/0", Press("ShowPanel2", "BtnIncreaseCommanderDmg 2", "BtnIncreaseCommanderDmg 2"));
    }

    [Fact]
    public void PoisonGoesUp()
    {
        Assert.Equal("menu closed, layout 2: seat 1 40/0/1, seat 2 40/0/0", Press("ShowPanel2", "BtnIncreasePoison 1"));
    }

    [Fact]
    public void MenuOpensAndCloses()
    {
        Assert.Equal("menu open, no layout", Press("ShowPanelMenu"));
        Assert.Equal("menu closed, no layout", Press("ShowPanelMenu"));
    }

    [Fact]
    public void MenuOpensOnFirstPressAfterALayout()
    {
        // The menu opened by the first press is expected to be closed by ShowPanel4, so the third
        // press opens it again.
        Assert.Equal("menu open, layout 4: seat 1 40/0/0, seat 2 40/0/0, seat 3 40/0/0, seat 4 40/0/0", Press("ShowPanelMenu", "ShowPanel4", "ShowPanelMenu"));
    }

    [Theory]
    [InlineData("ShowPanel2", 2)]
    [InlineData("ShowPane3", 3)]
    [InlineData("ShowPanel4", 4)]
    [InlineData("ShowPane5", 5)]
    [InlineData("ShowPanel6", 6)]
    [InlineData("ShowPanel8", 8)]
    public void EachLayoutShowsItsOwnPanelAlone(string button, int players)
    {
        // Turning on every layout and the menu first makes the test check that the button hides
        // all other panels, not just that one is shown.
        foreach (var panel in Program.seats.Keys.Append(Program.panels.panelMenu))
        {
            panel.SetActive(true);
        }
        Program.Press(button);
        var shown = Program.seats.Keys.Where(panel => panel.activeSelf).ToArray();
        Assert.Single(shown);
        Assert.Equal(players, Program.seats[shown[0]].Length);
        Assert.False(Program.panels.panelMenu.activeSelf);
    }

    [Fact]
    public void ResetBringsCountersBackAndHidesEveryPanel()
    {
        Press("ShowPanel2", "BtnDecreaseLife 1", "BtnIncreaseCommanderDmg 1", "BtnIncreasePoison 2", "ShowPanelMenu");
        Assert.Equal("menu closed, no layout", Press("IsReset"));
        Assert.Equal("menu closed, layout 2: seat 1 40/0/0, seat 2 40/0/0", Press("ShowPanel2"));
    }
}
