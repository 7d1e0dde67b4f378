/*
 * Drives the menu for levels 1 to 10. Update hides each level's gate object once the previous
 * level's PlayerPrefs flag is 1. The level buttons record the choice in the static levelNo and
 * swap the level panel for the instruction panel. Ok then shows the loading panel and banners and,
 * after two seconds, loads the corridors scene asynchronously. BackLevel returns from the
 * instruction panel, and Back leaves for SceneSelection.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
public class LevelSelectionOne : MonoBehaviour {
    /// <summary>
    /// Static, so the chosen number survives the scene load in gameplay. Each level button writes
    /// its own value; for example, lv3 stores 3.
    /// </summary>
    public static int levelNo;
    public GameObject LevelSelectionPanel1 , instructionpanel;
    public GameObject levelMain ;
	public GameObject LoadingPanel;

	public GameObject level2,level3,level4,level5,level6,level7,level8,level9,level10;


    public AudioClip Click;

    private GameObject audioSource;



    void Start () {
        // Keeps the time scale at 1 so the two-second wait in gameplay can finish.
        Time.timeScale = 1f;
    }
	

	void Update () {
        // The click handlers play through this reference, so they depend on Update having run at
        // least once.
        audioSource = GameObject.Find("Click");
        // A flag lvN equal to 1 hides the object for level N+1; for example, lv4 hides level5.
        // Level 1 has no gated object here, and Update only deactivates these objects, never
        // reactivating them.
        if (PlayerPrefs.GetInt ("lv1") == 1) {
			level2.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("lv2") == 1) {
			level3.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("lv3") == 1) {
			level4.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("lv4") == 1) {
			level5.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("lv5") == 1) {
			level6.SetActive (false);
		}
        if (PlayerPrefs.GetInt("lv6") == 1)
        {
            level7.SetActive(false);
        }
        if (PlayerPrefs.GetInt("lv7") == 1)
        {
            level8.SetActive(false);
        }
        if (PlayerPrefs.GetInt("lv8") == 1)
        {
            level9.SetActive(false);
        }
        if (PlayerPrefs.GetInt("lv9") == 1)
        {
            level10.SetActive(false);
        }
    }

    /// <summary>
    /// these acre buttons for small labled level//
    /// </summary>
    public void lv1()
    {
        // Each level button plays the click, stores its number and replaces the level panel with
        // the instruction panel. The scene is only loaded later, through Ok.
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        LevelSelectionOne.levelNo = 1;
        instructionpanel.SetActive(true);
		LevelSelectionPanel1.SetActive(false);
	}

	public void lv2()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        LevelSelectionOne.levelNo = 2;

        instructionpanel.SetActive(true);
		LevelSelectionPanel1.SetActive(false);
	}
    /// /// /////
    public void lv3()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        LevelSelectionOne.levelNo = 3;
        instructionpanel.SetActive(true);
		LevelSelectionPanel1.SetActive(false);
	}

    public void lv4()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        LevelSelectionOne.levelNo = 4;
        instructionpanel.SetActive(true);
		LevelSelectionPanel1.SetActive(false);
	}

	/// /// /////
	public void lv5()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        LevelSelectionOne.levelNo = 5;
        instructionpanel.SetActive(true);
		LevelSelectionPanel1.SetActive(false);
	}

    public void lv6()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        LevelSelectionOne.levelNo = 6;
        instructionpanel.SetActive(true);
		LevelSelectionPanel1.SetActive(false);
	}


	/// /// /////
	public void lv7()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        LevelSelectionOne.levelNo = 7;
        instructionpanel.SetActive(true);
		LevelSelectionPanel1.SetActive(false);
	}

    public void lv8()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        LevelSelectionOne.levelNo = 8;
        instructionpanel.SetActive(true);
		LevelSelectionPanel1.SetActive(false);
	}


	/// /// /////
	public void lv9()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        LevelSelectionOne.levelNo = 9;
        instructionpanel.SetActive(true);
		LevelSelectionPanel1.SetActive(false);
	}

    public void lv10()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        LevelSelectionOne.levelNo = 10;
        instructionpanel.SetActive(true);
		LevelSelectionPanel1.SetActive(false);
	}

    /// <summary>
    /// to back from instructionpanel// 
    /// </summary>
    public void BackLevel()
    {
        // Undoes a level button's panel swap; levelNo keeps the last choice.
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        instructionpanel.SetActive(false);
		LevelSelectionPanel1.SetActive(true);
	}

    /// to back from level selectionScene// 

    public void Back()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        Application.LoadLevel("SceneSelection");
    }


    /// <summary>
    /// to start the level// after the instruction panel comes out and press ok//
    /// </summary>
    public void Ok()
    {
        // Hides both panels, shows the loading panel and the two banners through AdsManager, then
        // starts gameplay by its name.
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        instructionpanel.SetActive(false);
        LevelSelectionPanel1.SetActive(false);
		LoadingPanel.SetActive (true);
        AdsManager.Instance.ShowAdmobSmallBannerTopRight();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();

        StartCoroutine ("gameplay");
    }

	/// <summary>
	/// Waits two seconds of scaled time while the loading panel shows, then starts the asynchronous
	/// load of corridors.
	/// </summary>
	IEnumerator gameplay(){
		yield return new WaitForSeconds (2f);

        SceneManager.LoadSceneAsync("corridors");
    }




}
