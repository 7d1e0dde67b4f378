/*
 * Runs the gun shop screen. Each gun button shows only that gun's object and panel, and Update
 * redraws the shared buy, lock and price widgets every frame from whichever panel is active and
 * that gun's purchase flag in PlayerPrefs. Buyguns spends the balance stored under TotalCoin and
 * writes the gun's flag. The next Update turns that flag into the unlocked look and a Guncounter
 * value, and select only leaves the screen while Lock is hidden. Cash and gold balances can be
 * folded into coins at fixed rates.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class GunSeletion : MonoBehaviour
{
    /// <summary>
    /// gunsbutton. 
    /// </summary>
    public GameObject RPG, Sugger, SniperRifel, HMG, Pluser, Flamer, Amrifle, Buybtn, Gunprize, Unlock, Lock;
    /// <summary>
    /// Each panel pairs with the gun object of the same name. Each button handler leaves exactly
    /// one of these seven panels active, and Update reads which one that is.
    /// </summary>
    public GameObject RPGpanel, Suggerpanel, SniperRifelpanel, HMGpanel ,PluserPanel, FlamerPanel, AmriflePanel;
    public AudioClip Click;

    public static int Totalcoins;
    public static int Totalcash;
    public static int TotalGold;
    public GameObject UnabletoBuyPanel, BuyCoinPanel, BuyCashPanel, BuyGoldPanel, sucessfullbuy;
    private int coin;
    private int Totalcoin;
    public Text gunsprizetext;
    public Text Totalcointext;
    public Text Totalcashtext;
    public Text Totalgoldtext;
    public GameObject Camera, Pleasebuy, Coinprize, CashPrize;
    private bool m4bool, m5bool , sniperbool, ak47bool, shoogunbool;
    private int counter;

    private GameObject audioSource;
    // game open button variable //
    private GameObject letshunting ;

    /// <summary>
    /// Index of the gun on the panel being shown: 1 Sugger, 2 Amrifle, 3 HMG, 4 Pluser, 5 Flamer, 6
    /// SniperRifel, 7 RPG. It is written only while that gun is unlocked, so a locked panel leaves
    /// the previous value in place. Being static, it keeps its value after SceneSelection is
    /// loaded.
    /// </summary>
    public static int Guncounter;

    private void Start()
    {
        // A time scale of 1 is needed for the two-second WaitForSeconds in wait; at scale 0 the
        // success panel would never be hidden again.
        Time.timeScale = 1f;

        // Hides the large bottom-left banner through the AdsManager singleton on entering this
        // screen.
        AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft();

        Totalcointext.text = PlayerPrefs.GetInt("TotalCoin").ToString();

        // Publishes this component through the static Instance property; before this Start runs,
        // Instance returns whatever was stored earlier, or null.
        instance = this;
        counter = 1;
        animatePanel = false;
        m4bool = false;
        m5bool = false;
        ak47bool = false;
        sniperbool = false;
        shoogunbool = false;
    }

    // Update is called once per frame
    void Update()
    {
        // Looked up again every frame. Every button handler plays its click through this
        // reference, so they depend on Update having run at least once.
        audioSource = GameObject.Find("Click");

        // Copies the stored coin balance into the static field and the label every frame, so
        // purchases and conversions appear without a separate refresh.
        Totalcoins = PlayerPrefs.GetInt("TotalCoin");
        Totalcointext.text = "" + Totalcoins;

        //// this code source is repeated for each and every gun locking satus and unlocking status ///

        if (RPGpanel.activeInHierarchy)
        {
            // A stored value of 1 means bought: the buy and price widgets are hidden, Unlock is
            // shown and Guncounter is set. Any other value, including a missing key, which reads
            // as 0, shows the lock, the buy button and the price.
            if (PlayerPrefs.GetInt("Rpg") == 1)
            {
                Buybtn.SetActive(false);
                Lock.SetActive(false);
                Unlock.SetActive(true);
                Gunprize.SetActive(false);
                Coinprize.SetActive(false);
                CashPrize.SetActive(false);
                Guncounter = 7;

            }
            else
            {
                Buybtn.SetActive(true);
                Gunprize.SetActive(true);
                Lock.SetActive(true);
                Unlock.SetActive(false);
                // This text must match the amount Buyguns deducts for this gun, 12000 here.
                gunsprizetext.text = "12000";
                // Shows the coin icon beside the price; the Flamer and Sugger panels show the cash
                // icon instead.
                Coinprize.SetActive(true);
                CashPrize.SetActive(false);
            }

        }
        // These checks are separate ifs, not else-ifs, so if several panels were active the last
        // matching block would decide the widgets. The handlers keep it to one.
        if (PluserPanel.activeInHierarchy)
        {
            if (PlayerPrefs.GetInt("Pls") == 1)
            {
                Buybtn.SetActive(false);
                Lock.SetActive(false);
                Unlock.SetActive(true);
                Gunprize.SetActive(false);
                Coinprize.SetActive(false);
                CashPrize.SetActive(false);
                Guncounter = 4;
            }
            else
            {
                Buybtn.SetActive(true);
                Gunprize.SetActive(true);
                Lock.SetActive(true);
                Unlock.SetActive(false);
                gunsprizetext.text = "3000";
                Coinprize.SetActive(true);
                CashPrize.SetActive(false);
            }
        }
        if (FlamerPanel.activeInHierarchy)
        {
            if (PlayerPrefs.GetInt("Flm") == 1)
            {
                Buybtn.SetActive(false);
                Lock.SetActive(false);
                Unlock.SetActive(true);
                Gunprize.SetActive(false);
                Coinprize.SetActive(false);
                CashPrize.SetActive(false);
                Guncounter = 5;
            }
            else
            {
                Buybtn.SetActive(true);
                Gunprize.SetActive(true);
                Lock.SetActive(true);
                Unlock.SetActive(false);
                // Matches the 5000 that Buyguns deducts from TotalCoin for the Flm flag.
                gunsprizetext.text = "5000";
                Coinprize.SetActive(false);
                CashPrize.SetActive(true);
            }
        }
        if (AmriflePanel.activeInHierarchy)
        {
            if (PlayerPrefs.GetInt("Amr") == 1)
            {
                Buybtn.SetActive(false);
                Lock.SetActive(false);
                Unlock.SetActive(true);
                Gunprize.SetActive(false);
                Coinprize.SetActive(false);
                CashPrize.SetActive(false);
                Guncounter = 2;
            }
            else
            {
                Buybtn.SetActive(true);
                Gunprize.SetActive(true);
                Lock.SetActive(true);
                Unlock.SetActive(false);
                gunsprizetext.text = "6000";
                Coinprize.SetActive(true);
                CashPrize.SetActive(false);
            }
        }
        if (SniperRifelpanel.activeInHierarchy)
        {
            if (PlayerPrefs.GetInt("Sgun") == 1)
            {
                Buybtn.SetActive(false);
                Lock.SetActive(false);
                Unlock.SetActive(true);
                Gunprize.SetActive(false);
                Coinprize.SetActive(false);
                CashPrize.SetActive(false);
                Guncounter = 6;
            }
            else
            {
                Buybtn.SetActive(true);
                Gunprize.SetActive(true);
                Lock.SetActive(true);
                Unlock.SetActive(false);
                // Matches the 8000 deducted for Sgun.
                gunsprizetext.text = "8000";
                Coinprize.SetActive(true);
                CashPrize.SetActive(false);
            }
        }
        if (Suggerpanel.activeInHierarchy)
        {
            if (PlayerPrefs.GetInt("Sug") == 1)
            {
                Buybtn.SetActive(false);
                Gunprize.SetActive(false);
                Lock.SetActive(false);
                Unlock.SetActive(true);
                Coinprize.SetActive(false);
                CashPrize.SetActive(false);
                Guncounter = 1;
            }
            else
            {
                Buybtn.SetActive(true);
                Lock.SetActive(true);
                Unlock.SetActive(false);
                Gunprize.SetActive(true);
                // Matches the 10000 deducted for Sug.
                gunsprizetext.text = "10000";
                Coinprize.SetActive(false);
                CashPrize.SetActive(true);
            }
        }
	// HMG PANEL
	if(HMGpanel.activeInHierarchy)
	{
	// HMG has no purchase flag: its panel always shows as unlocked and sets Guncounter to 3.
	// Buyguns has no branch for it.
	Guncounter = 3;
	Unlock.SetActive(true);
	Buybtn.SetActive(false);
	Lock.SetActive(false);
	Gunprize.SetActive(false);
	Coinprize.SetActive(false);
	CashPrize.SetActive(false);
	}	
	// HMG PANEL END
    }

    /// Gonbutton actions//
    public void Flamerbtn()
    {
        // Every gun button follows the same pattern: play the click, show only its own gun object,
        // then show only its own panel. The next Update redraws the shared widgets for that panel.
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        Amrifle.SetActive(false);
        Sugger.SetActive(false);
        SniperRifel.SetActive(false);
        HMG.SetActive(false);
        RPG.SetActive(false);
        Pluser.SetActive(false);
        Flamer.SetActive(true);

        RPGpanel.SetActive(false);
        Suggerpanel.SetActive(false);
        SniperRifelpanel.SetActive(false);
        HMGpanel.SetActive(false);
        PluserPanel.SetActive(false);
        FlamerPanel.SetActive(true);
        AmriflePanel.SetActive(false);
    }

    public void Pluserbtn()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        Amrifle.SetActive(false);
        Sugger.SetActive(false);
        SniperRifel.SetActive(false);
        HMG.SetActive(false);
        RPG.SetActive(false);
        Pluser.SetActive(true);
        Flamer.SetActive(false);

        RPGpanel.SetActive(false);
        Suggerpanel.SetActive(false);
        SniperRifelpanel.SetActive(false);
        HMGpanel.SetActive(false);
        PluserPanel.SetActive(true);
        FlamerPanel.SetActive(false);
        AmriflePanel.SetActive(false);
    }

    public void AMriflebtn()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        Amrifle.SetActive(true);
        Sugger.SetActive(false);
        SniperRifel.SetActive(false);
        HMG.SetActive(false);
        RPG.SetActive(false);
        Pluser.SetActive(false);
        Flamer.SetActive(false);

        RPGpanel.SetActive(false);
        Suggerpanel.SetActive(false);
        SniperRifelpanel.SetActive(false);
        HMGpanel.SetActive(false);
        PluserPanel.SetActive(false);
        FlamerPanel.SetActive(false);
        AmriflePanel.SetActive(true);
    }
    public void RPGbtn()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        Amrifle.SetActive(false);
        Sugger.SetActive(false);
        SniperRifel.SetActive(false);
        HMG.SetActive(false);
        RPG.SetActive(true);
        Pluser.SetActive(false);
        Flamer.SetActive(false);

        RPGpanel.SetActive(true);
        Suggerpanel.SetActive(false);
        SniperRifelpanel.SetActive(false);
        HMGpanel.SetActive(false);
        PluserPanel.SetActive(false);
        FlamerPanel.SetActive(false);
        AmriflePanel.SetActive(false);
    }

    public void Suggerbtn()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        RPG.SetActive(false);
        Sugger.SetActive(true);
        SniperRifel.SetActive(false);
        HMG.SetActive(false);
        Pluser.SetActive(false);
        Flamer.SetActive(false);
        Amrifle.SetActive(false);

        RPGpanel.SetActive(false);
        Suggerpanel.SetActive(true);
        SniperRifelpanel.SetActive(false);
        HMGpanel.SetActive(false);
        PluserPanel.SetActive(false);
        FlamerPanel.SetActive(false);
        AmriflePanel.SetActive(false);
    }
    public void Sniperriflebtn()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        RPG.SetActive(false);
        Sugger.SetActive(false);
        SniperRifel.SetActive(true);
        HMG.SetActive(false);
        Pluser.SetActive(false);
        Flamer.SetActive(false);
        Amrifle.SetActive(false);

        RPGpanel.SetActive(false);
        Suggerpanel.SetActive(false);
        SniperRifelpanel.SetActive(true);
        HMGpanel.SetActive(false);
        PluserPanel.SetActive(false);
        FlamerPanel.SetActive(false);
        AmriflePanel.SetActive(false);
    }
    public void HMGbtn()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        RPG.SetActive(false);
        Sugger.SetActive(false);
        SniperRifel.SetActive(false);
        HMG.SetActive(true);
        Pluser.SetActive(false);
        Flamer.SetActive(false);
        Amrifle.SetActive(false);

        RPGpanel.SetActive(false);
        Suggerpanel.SetActive(false);
        SniperRifelpanel.SetActive(false);
        HMGpanel.SetActive(true);
        PluserPanel.SetActive(false);
        FlamerPanel.SetActive(false);
        AmriflePanel.SetActive(false);
    }

    /// <summary>
    /// buying guns with corrosponding color money// ex: golden r1//
    /// </summary>
    public void Buyguns()
    {
        // Checks the panels in a fixed order and acts on the first one that is active and not yet
        // bought. If the shown gun is already owned, no branch matches and only the click plays.
        // Example: 7000 coins on the Amrifle panel passes the 6000 check, leaves 1000 and stores
        // Amr as 1.
        animatePanel = true;
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        if (PluserPanel.activeInHierarchy && PlayerPrefs.GetInt("Pls") != 1)
        {
            // A balance exactly equal to the price is enough. Below it nothing is deducted, and
            // UnabletoBuyPanel opens.
            if (PlayerPrefs.GetInt("TotalCoin") >= 3000)
            {
                PlayerPrefs.SetInt("TotalCoin", PlayerPrefs.GetInt("TotalCoin") - 3000);

                PlayerPrefs.SetInt("Pls", 1);
                // Started by name, so the coroutine method must stay named wait. The next Update
                // already shows the gun as unlocked while the success panel is still up.
                StartCoroutine("wait");
            }
            else
            {
                UnabletoBuyPanel.SetActive(true);
            }
        }
        else if (Suggerpanel.activeInHierarchy && PlayerPrefs.GetInt("Sug") != 1)
        {

            if (PlayerPrefs.GetInt("TotalCoin") >= 10000)
            {
                PlayerPrefs.SetInt("TotalCoin", PlayerPrefs.GetInt("TotalCoin") - 10000);
                PlayerPrefs.SetInt("Sug", 1);
                StartCoroutine("wait");
            }
            else
            {

                UnabletoBuyPanel.SetActive(true);
            }
        }
        else if ( SniperRifelpanel.activeInHierarchy && PlayerPrefs.GetInt("Sgun") != 1)
        {

            if (PlayerPrefs.GetInt("TotalCoin") >= 8000)
            {
                PlayerPrefs.SetInt("TotalCoin", PlayerPrefs.GetInt("TotalCoin") - 8000);

                PlayerPrefs.SetInt("Sgun", 1);
                StartCoroutine("wait");

            }
            else
            {

                UnabletoBuyPanel.SetActive(true);
            }
        }
        else if (AmriflePanel.activeInHierarchy && PlayerPrefs.GetInt("Amr") != 1)
        {

            if (PlayerPrefs.GetInt("TotalCoin") >= 6000)
            {
                PlayerPrefs.SetInt("TotalCoin", PlayerPrefs.GetInt("TotalCoin") - 6000);

                PlayerPrefs.SetInt("Amr", 1);
                StartCoroutine("wait");
            }
            else
            {


                UnabletoBuyPanel.SetActive(true);
            }
        }
        else if (FlamerPanel.activeInHierarchy && PlayerPrefs.GetInt("Flm") != 1)
        {

            if (PlayerPrefs.GetInt("TotalCoin") >= 5000)
            {
                PlayerPrefs.SetInt("TotalCoin", PlayerPrefs.GetInt("TotalCoin") - 5000);

                PlayerPrefs.SetInt("Flm", 1);
                StartCoroutine("wait");
            }
            else
            {

                UnabletoBuyPanel.SetActive(true);
            }
        }
        else if (RPGpanel.activeInHierarchy && PlayerPrefs.GetInt("Rpg") != 1)
        {

            if (PlayerPrefs.GetInt("TotalCoin") >= 12000)
            {
                PlayerPrefs.SetInt("TotalCoin", PlayerPrefs.GetInt("TotalCoin") - 12000);

                PlayerPrefs.SetInt("Rpg", 1);
                StartCoroutine("wait");
            }
            else
            {

                UnabletoBuyPanel.SetActive(true);
            }
        }

    }

    /// <summary>
    /// select button intiates after select the guns//
    /// </summary>
    public void select()
    {
        // Lock reflects the panel Update drew last. A locked gun opens Pleasebuy instead of
        // leaving; an unlocked one, HMG included, loads SceneSelection with Guncounter already
        // set.
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);

        if (Lock.activeInHierarchy)
        {
            // Only writes a marker to the console.
            print("oooooooooo");
            Pleasebuy.SetActive(true);
        }
        else
        {
            Application.LoadLevel("SceneSelection");
        }
    }

    public void Back()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        // Loads by scene name, so the name must match a scene in the build settings.
        Application.LoadLevel("MainMenu");

    }

    /// <summary>
    /// to get the trutly portable structure for select button , this is the levls back button//
    /// </summary>
    public void BacKlow()
    {
        // Reloads this gun selection scene by name, without the click sound the other handlers
        // play.
        Application.LoadLevel("GunSelection");

    }




    ////////// all the buying options for guns with coin,cash and gold//////
    public void buyCoin()
    { 
	// Opens the coin purchase panel in place of UnabletoBuyPanel.
	animatePanel = true;
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        BuyCoinPanel.SetActive(true);
        UnabletoBuyPanel.SetActive(false);
    }

    public void buyCash()
    {
        // Unlike buyCoin and buyGold, this one also closes Pleasebuy and leaves animatePanel
        // unchanged.
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        BuyCashPanel.SetActive(true);
        UnabletoBuyPanel.SetActive(false);
        Pleasebuy.SetActive(false);
    }

    public void buyGold()
    {
        animatePanel = true;
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        BuyGoldPanel.SetActive(true);
        UnabletoBuyPanel.SetActive(false);


    }

    /// <summary>
    /// Shared close action for all three purchase panels and Pleasebuy; it also clears
    /// animatePanel.
    /// </summary>
    public void BackbuyCoin()
    {
        animatePanel = false;
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        BuyCoinPanel.SetActive(false);
        BuyGoldPanel.SetActive(false);
        BuyCashPanel.SetActive(false);
        Pleasebuy.SetActive(false);
    }

    /// <summary>
    /// Converts the whole stored cash balance at four coins per cash and zeroes the cash. Example:
    /// 250 cash and 1000 coins give 1000 + 250 * 4 = 2000 coins and 0 cash. With zero or negative
    /// cash nothing changes, and BuyCashPanel opens.
    /// </summary>
    public void CashToCoin()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        // Reads the key Totalcash, spelled exactly so, since PlayerPrefs keys are case-sensitive.
        int Purchasecash = PlayerPrefs.GetInt("Totalcash");
        int Purchasecoin = PlayerPrefs.GetInt("TotalCoin");

        if (Purchasecash > 0)
        {
            Purchasecash = Purchasecash * 4;
            Purchasecoin = Purchasecoin + Purchasecash;
            PlayerPrefs.SetInt("TotalCoin", Purchasecoin);
            PlayerPrefs.SetInt("Totalcash", 0);


        }
        else
        {
            BuyCashPanel.SetActive(true);
        }

    }

    /// <summary>
    /// Works like CashToCoin but at twenty coins per gold, reading the Totalgold key. Example: 10
    /// gold and 500 coins give 500 + 200 = 700 coins and 0 gold. With zero or negative gold,
    /// BuyGoldPanel opens instead.
    /// </summary>
    public void GoldToCoin()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        int Purchasegold = PlayerPrefs.GetInt("Totalgold");
        int Purchasecoin = PlayerPrefs.GetInt("TotalCoin");

        if (Purchasegold > 0)
        {
            Purchasegold = Purchasegold * 20;
            Purchasecoin = Purchasecoin + Purchasegold;
            PlayerPrefs.SetInt("TotalCoin", Purchasecoin);
            PlayerPrefs.SetInt("Totalgold", 0);

        }
        else
        {
            BuyGoldPanel.SetActive(true);
        }


    }

    /// <summary>
    /// Set true by Buyguns, buyCoin, buyGold and Converter. Set false by Start, BackbuyCoin and
    /// Converterback.
    /// </summary>
    bool animatePanel;

    public void Converter()
    {
        animatePanel = true;//// this bool is for enabling and disabling small panel animation//

    }

    public void Converterback()
    {
        animatePanel = false;

    }

    /// <summary>
    ///  this is a enumerator to dissable the panel or show the panel with wait for the particular time //
    /// </summary>
    /// <returns></returns>
    IEnumerator wait()
    {
        // Shows the purchase-success panel, waits two seconds of scaled game time, then hides it.
        // A second purchase within those two seconds starts another copy, and the first to finish
        // hides the panel.
        sucessfullbuy.SetActive(true);
        yield return new WaitForSeconds(2);
        sucessfullbuy.SetActive(false);
    }



    /// <summary>
    /// Static reference set in Start and returned by Instance.
    /// </summary>
    private static GunSeletion instance;

    public static GunSeletion Instance
    {
        get { return GunSeletion.instance; }
    }
}
