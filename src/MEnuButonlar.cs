/*
 * Main menu controller: on start it restores the saved language flag and gold count from
 * PlayerPrefs, then routes button clicks to scene loads. It switches between the Turkish and
 * English canvases and grants gold through a rewarded ad. Language is stored as 1 or 0, and
 * dilOptimize runs after every change so only the matching canvas stays active. The reward buttons
 * on both canvases share the static reklamSayac gate.
 */
using UnityEngine;
using UnityEngine.UI;
public class MEnuButonlar : MonoBehaviour {
    public bool turkcemi;
    public GameObject turkceCanvas;
    public GameObject englishCanvas;
    private int altin;
    public Text altinSayiText;
    public static int reklamSayac;
    public Button rewardButtonTurkce;
    public Button rewardButtonEnglish;

        void Start () {
        // A missing key reads as 0, so a first launch shows the English canvas.
        turkcemi = PlayerPrefs.GetInt ("dilTurkcemi") == 1 ? true : false;
        dilOptimize ();


            altin = PlayerPrefs.GetInt ("altinSayiPref");
            altinSayiText.text = altin.ToString ();

        ReklamSayac ();

    }
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// hangiButon is compared exactly with "baslat", "garaj" and "modifiye"; any other string does
    /// nothing.
    /// </summary>
    public void menuButonlar(string hangiButon)
    {
        if(hangiButon == "baslat")
        {
            Application.LoadLevel("LevelManager");
        }
        if(hangiButon == "garaj")
        {
            Application.LoadLevel("Galeri");

        }
        if(hangiButon == "modifiye")
        {
            Application.LoadLevel("Modifiye");
        }
    }

    public void hangiDil(string dil)
    {

        if (dil == "turkce")
        {
            turkcemi = true;
            PlayerPrefs.SetInt("dilTurkcemi", turkcemi? 1 : 0);
        }

        if (dil == "english")
        {
            turkcemi = false; 
            PlayerPrefs.SetInt("dilTurkcemi", turkcemi ? 1 : 0);
        }

        dilOptimize();

    }

    void dilOptimize()
    {

        if (turkcemi)
        {
            turkceCanvas.gameObject.SetActive(true);
            englishCanvas.gameObject.SetActive(false);
        }

        if (!turkcemi)
        {
            turkceCanvas.gameObject.SetActive(false);
            englishCanvas.gameObject.SetActive(true);
        }
    }
    public void Facebook()
    {
        Application.OpenURL("https://m.facebook.com/samplestudioofficial");
    }
    public void RewardVideoGoster()
    {
        ReklamScript.RewardedReklamGoster(RewardedReklamGosterildi);
        // The counter is reset and the buttons are disabled without waiting for the reward
        // callback.
        reklamSayac = 0;
        ReklamSayac();
    }

    void RewardedReklamGosterildi(GoogleMobileAds.Api.Reward odul)
    {
        // Each reward adds 20000 gold and saves it at once, so the total survives a restart.
        altin += 20000;
        PlayerPrefs.SetInt("altinSayiPref", altin);
        altinSayiText.text = altin.ToString();

    }

    void ReklamSayac()
    {
        // Both language versions of the button unlock only once reklamSayac reaches 5; at 4 they
        // stay disabled.
        if(reklamSayac >= 5)
        {
            rewardButtonTurkce.interactable = true;
            rewardButtonEnglish.interactable = true;
        }
        else
        {
            rewardButtonTurkce.interactable = false;
            rewardButtonEnglish.interactable = false;
        }
    }
    public void cikisButton()
    {
        Application.Quit();
    }

}
