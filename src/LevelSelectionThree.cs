/*
 * Drives the menu for levels 21 to 30 on the same pattern as LevelSelectionOne. Update hides the
 * gate objects for levels 22 to 30 from the lv21 to lv29 flags, the level buttons store the choice
 * and open the instruction panel, and Ok loads corridors after two seconds. Unlike
 * LevelSelectionOne, it keeps its own static levelNo, shows no banners, hides levelMain when
 * starting and loads with the synchronous Application.LoadLevel call.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LevelSelectionThree : MonoBehaviour {

    /// <summary>
    /// A separate static from LevelSelectionOne.levelNo: choosing level 25 here stores 25 in this
    /// field only and leaves that one unchanged.
    /// </summary>
    public static int levelNo;
    public GameObject LevelSelectionPanel3, instructionpanel;
    public GameObject levelMain;
	public GameObject LoadingPanel;

	public GameObject level22,level23,level24,level25,level26,level27,level28,level29,level30;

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

        // A flag lv21 equal to 1 hides level22, and so on up to lv29 hiding level30. Level 21 has
        // no gated object, and nothing here reactivates a hidden one.
        if (PlayerPrefs.GetInt("lv21") == 1)
        {
            level22.SetActive(false);
        }
        if (PlayerPrefs.GetInt("lv22") == 1)
        {
            level23.SetActive(false);
        }

        if (PlayerPrefs.GetInt("lv23") == 1)
        {
            level24.SetActive(false);
        }
        if (PlayerPrefs.GetInt("lv24") == 1)
        {
            level25.SetActive(false);
        }

        if (PlayerPrefs.GetInt("lv25") == 1)
        {
            level26.SetActive(false);
        }
        if (PlayerPrefs.GetInt("lv26") == 1)
        {
            level27.SetActive(false);
        }

        if (PlayerPrefs.GetInt("lv27") == 1)
        {
            level28.SetActive(false);
        }
        if (PlayerPrefs.GetInt("lv28") == 1)
        {
            level29.SetActive(false);
        }
        if (PlayerPrefs.GetInt("lv29") == 1)
        {
            level30.SetActive(false);
        }


    }

    /// <summary>
    /// these acre buttons for small labled level//
    /// </summary>
    public void lv21()
    {
        // Each level button plays the click, stores its number in levelNo and swaps the level
        // panel for the instruction panel; Ok does the loading.
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        LevelSelectionThree.levelNo = 21;
        instructionpanel.SetActive(true);
		LevelSelectionPanel3.SetActive(false);
	}

	public void lv22()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        LevelSelectionThree.levelNo = 22;

        instructionpanel.SetActive(true);
		LevelSelectionPanel3.SetActive(false);
	}
    /// /// /////
    public void lv23()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        LevelSelectionThree.levelNo = 23;
        instructionpanel.SetActive(true);
		LevelSelectionPanel3.SetActive(false);
	}

    public void lv24()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        LevelSelectionThree.levelNo = 24;
        instructionpanel.SetActive(true);
		LevelSelectionPanel3.SetActive(false);
	}

	/// /// /////
	public void lv25()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        LevelSelectionThree.levelNo = 25;
        instructionpanel.SetActive(true);
		LevelSelectionPanel3.SetActive(false);
	}

    public void lv26()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        LevelSelectionThree.levelNo = 26;
        instructionpanel.SetActive(true);
		LevelSelectionPanel3.SetActive(false);
	}


	/// /// /////
	public void lv27()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        LevelSelectionThree.levelNo = 27;
        instructionpanel.SetActive(true);
		LevelSelectionPanel3.SetActive(false);
	}

    public void lv28()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        LevelSelectionThree.levelNo = 28;
        instructionpanel.SetActive(true);
		LevelSelectionPanel3.SetActive(false);
	}


	/// /// /////
	public void lv29()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        LevelSelectionThree.levelNo = 29;
        instructionpanel.SetActive(true);
		LevelSelectionPanel3.SetActive(false);
	}

    public void lv30()
    {
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        LevelSelectionThree.levelNo = 30;
        instructionpanel.SetActive(true);
		LevelSelectionPanel3.SetActive(false);
	}

    /// <summary>
    /// to back from instructionpanel// 
    /// </summary>
    public void BackLevel()
    {
        // Undoes a level button's panel swap; levelNo keeps the last choice.
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        instructionpanel.SetActive(false);
		LevelSelectionPanel3.SetActive(true);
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
        // Hides both panels and shows the loading panel, then starts gameplay by its name.
        audioSource.GetComponent<AudioSource>().PlayOneShot(Click);
        instructionpanel.SetActive(false);
        LevelSelectionPanel3.SetActive(false);
		LoadingPanel.SetActive (true);


        StartCoroutine("gameplay");
        // Also hides levelMain while the loading panel stays visible.
        levelMain.SetActive(false);
    }

	/// <summary>
	/// Waits two seconds of scaled time, then loads corridors by name with the synchronous call.
	/// </summary>
	IEnumerator gameplay(){
		yield return new WaitForSeconds (2f);
		Application.LoadLevel ("corridors");
	}
}
