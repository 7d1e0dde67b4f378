/*
 * Drives the GunSeletion shop through Host by clicking its buttons and running game time, then
 * checks which named objects are shown, the label texts, the saved game and the static gun
 * counter. Scene.Shown reads a public GameObject field by its name, so the string arrays below
 * list field names, and each Where keeps their order, which the expected arrays follow. Each test
 * builds a new Host, which clears the scene and the saved game, so only the key=value pairs it
 * passes are saved at the start.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GunSeletionTests
{
    private static readonly string[] Guns = { "RPG", "Sugger", "SniperRifel", "HMG", "Pluser", "Flamer", "Amrifle" };
    private static readonly string[] Panels = { "RPGpanel", "Suggerpanel", "SniperRifelpanel", "HMGpanel", "PluserPanel", "FlamerPanel", "AmriflePanel" };
    private static readonly string[] Widgets = { "Buybtn", "Gunprize", "Unlock", "Lock", "Coinprize", "CashPrize" };

    /// <summary>
    /// Each row starts TotalCoin at exactly the gun's price, so a successful buy must leave 0; key
    /// is the saved flag that marks the gun as owned, and counter is the value Guncounter takes for
    /// that gun.
    /// </summary>
    [Theory]
    [InlineData("RPGbtn", "RPG", "RPGpanel", "Rpg", 12000, "Coinprize", 7)]
    [InlineData("Pluserbtn", "Pluser", "PluserPanel", "Pls", 3000, "Coinprize", 4)]
    [InlineData("AMriflebtn", "Amrifle", "AmriflePanel", "Amr", 6000, "Coinprize", 2)]
    [InlineData("Sniperriflebtn", "SniperRifel", "SniperRifelpanel", "Sgun", 8000, "Coinprize", 6)]
    [InlineData("Flamerbtn", "Flamer", "FlamerPanel", "Flm", 5000, "CashPrize", 5)]
    [InlineData("Suggerbtn", "Sugger", "Suggerpanel", "Sug", 10000, "CashPrize", 1)]
    public void ALockedGunShowsItsPriceAndOnceBoughtIsUnlocked(string button, string gun, string panel, string key, int price, string widget, int counter)
    {
        var host = new Host("GunSeletion", "TotalCoin=" + price);
        host.Do(button);
        Assert.Equal(new[] { gun }, Guns.Where(host.Shown));
        Assert.Equal(new[] { panel }, Panels.Where(host.Shown));
        Assert.Equal(new[] { "Buybtn", "Gunprize", "Lock", widget }, Widgets.Where(host.Shown));
        Assert.Equal(price.ToString(), host.Get<Text>("gunsprizetext").text);

        host.Do("Buyguns");
        Assert.Equal(0, PlayerPrefs.GetInt("TotalCoin"));
        Assert.Equal(1, PlayerPrefs.GetInt(key));
        Assert.Equal(new[] { "Unlock" }, Widgets.Where(host.Shown));
        Assert.Equal(counter, GunSeletion.Guncounter);
    }

    [Fact]
    public void TheHmgIsAlwaysUnlockedWithNoPrice()
    {
        var host = new Host("GunSeletion");
        // Flamer is picked first, so the check also shows that picking HMG hides the earlier gun,
        // and with no saved game HMG still shows only Unlock.
        host.Do("Flamerbtn", "HMGbtn");
        Assert.Equal(new[] { "HMG" }, Guns.Where(host.Shown));
        Assert.Equal(new[] { "Unlock" }, Widgets.Where(host.Shown));
        Assert.Equal(3, GunSeletion.Guncounter);
    }

    [Fact]
    public void TheCoinLabelFollowsTheSavedTotal()
    {
        var host = new Host("GunSeletion", "TotalCoin=5000");
        Assert.Equal("5000", host.Get<Text>("Totalcointext").text);
        PlayerPrefs.SetInt("TotalCoin", 7000);
        // One frame of 0.1 seconds is enough for the label to follow a total changed directly in
        // PlayerPrefs.
        host.Do("0.1");
        Assert.Equal("7000", host.Get<Text>("Totalcointext").text);
    }

    [Fact]
    public void TheSuccessPanelShowsForTwoSecondsAfterABuy()
    {
        var host = new Host("GunSeletion", "TotalCoin=9000");
        // 9000 coins cover Pluser at 3000 and then Amrifle at 6000; each click runs one frame, so
        // after the second buy the panel has had 0.1 plus 1.5 seconds and is still up, and 0.5
        // more takes it past two seconds.
        host.Do("Pluserbtn", "Buyguns", "2.5");
        Assert.False(host.Shown("sucessfullbuy"));
        host.Do("AMriflebtn", "Buyguns", "1.5");
        Assert.True(host.Shown("sucessfullbuy"));
        host.Do("0.5");
        Assert.False(host.Shown("sucessfullbuy"));
    }

    [Fact]
    public void APurchaseWithTooFewCoinsChargesNothing()
    {
        // 2999 is one coin short of Pluser's price of 3000.
        var host = new Host("GunSeletion", "TotalCoin=2999");
        host.Do("buyCoin", "Pluserbtn", "Buyguns");
        Assert.True(host.Shown("UnabletoBuyPanel"));
        Assert.Equal(2999, PlayerPrefs.GetInt("TotalCoin"));
        Assert.Equal(0, PlayerPrefs.GetInt("Pls"));
    }

    [Fact]
    public void AnOwnedGunIsNotChargedAgain()
    {
        var host = new Host("GunSeletion", "TotalCoin=5000", "Pls=1");
        host.Do("Pluserbtn", "Buyguns");
        Assert.Equal(5000, PlayerPrefs.GetInt("TotalCoin"));
    }

    [Fact]
    public void SelectAsksToBuyALockedGunAndGoesOnWithAnUnlockedOne()
    {
        var host = new Host("GunSeletion");
        // With no saved game Pluser is locked, so select shows Pleasebuy and asks for no scene,
        // while HMG needs no purchase.
        host.Do("BackbuyCoin", "Pluserbtn", "select");
        Assert.True(host.Shown("Pleasebuy"));
        Assert.Null(Application.loadedLevelName);
        host.Do("buyCash");
        Assert.False(host.Shown("Pleasebuy"));
        host.Do("HMGbtn", "select");
        Assert.Equal("SceneSelection", Application.loadedLevelName);
    }

    [Fact]
    public void BackLeavesTheShop()
    {
        var host = new Host("GunSeletion");
        host.Do("Back");
        Assert.Equal("MainMenu", Application.loadedLevelName);
        host.Do("BacKlow");
        Assert.Equal("GunSelection", Application.loadedLevelName);
    }

    [Theory]
    [InlineData("buyCoin", "BuyCoinPanel")]
    [InlineData("buyCash", "BuyCashPanel")]
    [InlineData("buyGold", "BuyGoldPanel")]
    public void ABuyCurrencyPanelOpensInPlaceOfUnableToBuy(string button, string panel)
    {
        var host = new Host("GunSeletion");
        host.Do("BackbuyCoin");
        // With host.Shown as the filter, this checks that none of these panels is shown before the
        // button is clicked.
        Assert.DoesNotContain(new[] { "BuyCoinPanel", "BuyCashPanel", "BuyGoldPanel", "Pleasebuy" }, host.Shown);
        host.Do(button);
        Assert.True(host.Shown(panel));
        Assert.False(host.Shown("UnabletoBuyPanel"));
    }

    [Theory]
    [InlineData("CashToCoin", "Totalcash", 400)]
    [InlineData("GoldToCoin", "Totalgold", 2000)]
    public void ConvertingAddsToTheCoinTotal(string button, string currency, int coins)
    {
        // 100 cash becomes 400 coins and 100 gold becomes 2000, so the label reads 5400 or 7000
        // and the converted currency drops to 0.
        var host = new Host("GunSeletion", "TotalCoin=5000", currency + "=100");
        host.Do(button);
        Assert.Equal((5000 + coins).ToString(), host.Get<Text>("Totalcointext").text);
        Assert.Equal(0, PlayerPrefs.GetInt(currency));
    }

    [Theory]
    [InlineData("CashToCoin", "BuyCashPanel")]
    [InlineData("GoldToCoin", "BuyGoldPanel")]
    public void ConvertingNothingOpensTheBuyPanel(string button, string panel)
    {
        var host = new Host("GunSeletion", "TotalCoin=5000");
        // With no cash or gold saved, converting must leave the 5000 coins alone and open the
        // matching buy panel.
        host.Do("BackbuyCoin", button);
        Assert.True(host.Shown(panel));
        Assert.Equal(5000, PlayerPrefs.GetInt("TotalCoin"));
    }

    [Fact]
    public void StartMakesTheShopReachable()
    {
        var host = new Host("GunSeletion");
        Assert.Same(host.Script, GunSeletion.Instance);
    }
}
