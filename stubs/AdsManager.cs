// Stand-in for the game's AdsManager, which wraps the AdMob ad service: no ads are shown here,
// each banner call is named on the console.
using System;

public class AdsManager
{
    public static AdsManager Instance { get; } = new AdsManager();

    public void ShowAdmobSmallBannerTopRight()
    {
        Console.WriteLine("Ad: small banner top right shown");
    }

    public void ShowAdmobLargeBannerAtBottomRight()
    {
        Console.WriteLine("Ad: large banner bottom right shown");
    }

    public void HideAdmobLargeBannerAtBottomLeft()
    {
        Console.WriteLine("Ad: large banner bottom left hidden");
    }
}
