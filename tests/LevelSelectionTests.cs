/*
 * Runs the two level-selection scripts, whose levels are numbered from 1 and from 21, and the gun
 * controller through Host, checking which objects are shown, the stored level number, the scene
 * asked for and what the stubs print.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelSelectionTests
{
    [Theory]
    [InlineData("LevelSelectionOne", 1)]
    [InlineData("LevelSelectionThree", 21)]
    public void AClearedLevelUncoversOnlyTheNext(string script, int first)
    {
        // Each cleared level gets a fresh Host with only its own flag saved, and the object for
        // the next level must be the only hidden one; for example, first 1 with lv3 saved hides
        // level4 alone.
        for (var cleared = first; cleared < first + 9; cleared++)
        {
            var host = new Host(script, "lv" + cleared + "=1");
            for (var level = first + 1; level < first + 10; level++)
                Assert.Equal(level != cleared + 1, host.Shown("level" + level));
        }
    }

    [Theory]
    [InlineData("LevelSelectionOne", 1, "LevelSelectionPanel1")]
    [InlineData("LevelSelectionThree", 21, "LevelSelectionPanel3")]
    public void PickingALevelStoresItAndShowsTheInstructions(string script, int first, string panel)
    {
        // Output is captured before the Host is built, so Start's output counts too; 10 picks, 10
        // BackLevel clicks and one Back give the 21 Click sounds expected below.
        var output = Scene.CaptureOutput();
        var host = new Host(script);
        for (var level = first; level < first + 10; level++)
        {
            host.Do("lv" + level);
            Assert.Equal(level, host.Script.GetType().GetField("levelNo").GetValue(null));
            Assert.True(host.Shown("instructionpanel"));
            Assert.False(host.Shown(panel));
            host.Do("BackLevel");
            Assert.False(host.Shown("instructionpanel"));
            Assert.True(host.Shown(panel));
        }
        host.Do("Back");
        Assert.Equal("SceneSelection", Application.loadedLevelName);
        Assert.Equal(21, output.ToString().Split('\n').Count(line => line.Trim() == "Sound: Click"));
    }

    [Theory]
    [InlineData("LevelSelectionOne", "lv3", "LevelSelectionPanel1", true)]
    [InlineData("LevelSelectionThree", "lv23", "LevelSelectionPanel3", false)]
    public void OkShowsLoadingThenLoadsCorridorsAfterTwoSeconds(string script, string level, string panel, bool banners)
    {
        var output = Scene.CaptureOutput();
        var host = new Host(script);
        host.Do(level, "Ok");
        Assert.Equal(new[] { "LoadingPanel" }, new[] { "instructionpanel", panel, "LoadingPanel" }.Where(host.Shown));
        Assert.Equal(banners, host.Shown("levelMain"));
        Assert.Equal(banners ? 2 : 0, output.ToString().Split('\n').Count(line => line.Contains("banner") && line.Contains("shown")));
        // The two clicks run two frames, so after 1.5 more seconds game time has moved about 1.7
        // seconds since the level was picked, and one more second passes the two-second wait.
        host.Do("1.5");
        Assert.Null(Application.loadedLevelName);
        host.Do("1");
        Assert.Equal("corridors", Application.loadedLevelName);
    }
}

public class GameGunControllerTests
{
    [Fact]
    public void StartSwitchesOffOnlyTheKnife()
    {
        var host = new Host("GameGunController");
        // Every other gun field must still be shown after Start.
        Assert.Equal(new[] { "knife" }, new[] { "smgGun", "sniperGun", "shootGun", "smg3Gun", "rpgGun", "amRifleGun", "moloTovGun", "knife" }.Where(gun => !host.Shown(gun)));
    }
}
