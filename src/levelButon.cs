/*
 * Runs the level-select screen. Start loads the saved trophy count and language from PlayerPrefs
 * and labels each map button as unlocked or locked. A press on a map button calls Level, which
 * loads the scene if the map is unlocked. If the map is still locked, Level opens either a
 * purchase dialog or a not-enough-trophies dialog. Level stores the chosen map in
 * hangiMapSatinAliniyor and the name and price in haritaIsim and haritaFiyat, and dilOptimize
 * turns these into dialog text. evetSatinAlButton later reads hangiMapSatinAliniyor to spend
 * trophies and save the unlock, so Level must run before it.
 */
using UnityEngine;
using UnityEngine.UI;

public class levelButon : MonoBehaviour {
	/// <summary>
	/// These per-map thresholds are used for the purchase check, shown as the price in the
	/// dialogs through haritaFiyat and subtracted on purchase.
	/// </summary>
	int istanbulGerekenKupa;
	int parisGerekenKupa;
	int londonGerekenKupa;
	int newYorkGerekenKupa;
	int munihGerekenKupa;
	/// <summary>
	/// Element i belongs to Level(i+1). mapResimText reads indices 0 to 4, so at least five buttons
	/// must be assigned.
	/// </summary>
	public Button[] levelButonlar;
	int kupaSayisi;
	Text kupaSayisiText;
	public GameObject satisCanvas;
	public GameObject yetersizCanvas;
	/// <summary>
	/// Level sets this to the map number 2 to 5 when the purchase dialog opens, and
	/// evetSatinAlButton reads it. It is never cleared, so it keeps the last map chosen.
	/// </summary>
	int hangiMapSatinAliniyor;
	public Text satisOnayText;
	public Text yetersizText;
	string haritaIsim;
	int haritaFiyat;
	public bool turkcemi;
	public Text satisOnay;
	public Text satisRed;
	void Start () {
		kupaSayisiText = GameObject.Find("olanKupaText").GetComponent<Text>();
		// A missing key reads as 0, so a new player starts with no trophies.
		kupaSayisi = PlayerPrefs.GetInt("kupaSayisiPref");
		istanbulGerekenKupa = 0;
		parisGerekenKupa = 30;
		londonGerekenKupa = 50;
		newYorkGerekenKupa = 80;
		munihGerekenKupa = 120;
		// This is written on every Start, so the first map is always unlocked whatever the saved
		// data holds.
		PlayerPrefs.SetInt("Level1", 1);
		// A missing key reads as 0, so English is the default language.
		turkcemi = PlayerPrefs.GetInt("dilTurkcemi")==1 ? true : false;
		// This runs after turkcemi is read because the locked captions depend on the language.
		mapResimText ();
		if (turkcemi) {
			satisOnay.text="Evet";
			satisRed.text="Hayır";
		}
		if (!turkcemi) {
			satisOnay.text="Yes";
			satisRed.text="No";
		}
	}
	void Update () {
		// The label is refreshed every frame so it follows the deductions that purchases make.
		kupaSayisiText.text = kupaSayisi.ToString();
	}
	public void Level(string levelIsim){
		// levelIsim serves both as the PlayerPrefs unlock key and as the name of the scene to
		// load.
		if(PlayerPrefs.GetInt(levelIsim)==1){
			Application.LoadLevel(levelIsim);
		}
		else{
			Debug.Log ("LevelKilitli");
		}
		// Only a map that is still locked reaches a dialog. For example, with 45 trophies, Level2
		// (30) opens the purchase dialog and Level3 (50) opens the not-enough dialog showing 50.
		if(levelIsim=="Level2"&&PlayerPrefs.GetInt("Level2")==0){
			if(kupaSayisi>=parisGerekenKupa){
				hangiMapSatinAliniyor=2;
				satisCanvas.gameObject.SetActive(true);
				haritaFiyat=parisGerekenKupa;
				haritaIsim="Paris";
				dilOptimize();
			}
			else{
				haritaFiyat=parisGerekenKupa;
				yetersizCanvas.gameObject.SetActive(true);
				dilOptimize();
			}
		}
		if(levelIsim=="Level3"&&PlayerPrefs.GetInt("Level3")==0){
			if(kupaSayisi>=londonGerekenKupa){
				hangiMapSatinAliniyor=3;
				satisCanvas.gameObject.SetActive(true);
				haritaFiyat=londonGerekenKupa;
				haritaIsim="London";
				dilOptimize();
			}
			else{
				haritaFiyat=londonGerekenKupa;
				yetersizCanvas.gameObject.SetActive(true);
				dilOptimize();
			}
		}
		if(levelIsim=="Level4"&&PlayerPrefs.GetInt("Level4")==0){
			if(kupaSayisi>=newYorkGerekenKupa){
				hangiMapSatinAliniyor=4;
				satisCanvas.gameObject.SetActive(true);
				haritaFiyat=newYorkGerekenKupa;
				haritaIsim="New York";
				dilOptimize();
			}
			else{
				haritaFiyat=newYorkGerekenKupa;
				yetersizCanvas.gameObject.SetActive(true);
				dilOptimize();
			}
		}
		if (levelIsim=="Level5"&&PlayerPrefs.GetInt("Level5")==0){
			if(kupaSayisi>=munihGerekenKupa){
				hangiMapSatinAliniyor=5;
				satisCanvas.gameObject.SetActive(true);
				haritaFiyat=munihGerekenKupa;
				haritaIsim="Munih";
				dilOptimize();
			}
			else{
				haritaFiyat=munihGerekenKupa;
				yetersizCanvas.gameObject.SetActive(true);
				dilOptimize();
			}
		}
	}

	/// <summary>
	/// This is wired to the dialog buttons. "Evet" confirms the purchase that Level set up, "Hayir"
	/// closes the dialog, and any other string does nothing. For example, buying map 2 with 45
	/// trophies leaves 15, which is saved to kupaSayisiPref, and Level2 is set to 1.
	/// </summary>
	public void evetSatinAlButton(string sonuc){
		if(sonuc=="Evet"){
			if(hangiMapSatinAliniyor==2){
				PlayerPrefs.SetInt("Level2",1);
				kupaSayisi-=parisGerekenKupa;
				// The new count is saved immediately so the spent trophies stay spent after the
				// scene is left.
				PlayerPrefs.SetInt("kupaSayisiPref",kupaSayisi);
				// This refreshes the captions so the bought map's button loses its locked label.
				mapResimText();
				satisCanvas.gameObject.SetActive(false);
			}
			if(hangiMapSatinAliniyor==3){
				PlayerPrefs.SetInt("Level3",1);
				kupaSayisi-=londonGerekenKupa;
				PlayerPrefs.SetInt("kupaSayisiPref",kupaSayisi);
				mapResimText();
				satisCanvas.gameObject.SetActive(false);
			}
			if(hangiMapSatinAliniyor==4){
				PlayerPrefs.SetInt("Level4",1);
				kupaSayisi-=newYorkGerekenKupa;
				PlayerPrefs.SetInt("kupaSayisiPref",kupaSayisi);
				mapResimText();
				satisCanvas.gameObject.SetActive(false);
			}
			if (hangiMapSatinAliniyor==5){
				PlayerPrefs.SetInt("Level5",1);
				kupaSayisi-=munihGerekenKupa;
				PlayerPrefs.SetInt("kupaSayisiPref",kupaSayisi);
				mapResimText();
				satisCanvas.gameObject.SetActive(false);
			}
		}
		if(sonuc=="Hayir"){
			satisCanvas.gameObject.SetActive(false);
		}
	}
	/// <summary>
	/// An unlocked level gets an empty caption, and a locked one shows Kilitli or Locked depending
	/// on the language.
	/// </summary>
	void mapResimText(){
		if (PlayerPrefs.GetInt ("Level1") == 1) {
						levelButonlar [0].GetComponentInChildren<Text>().text = string.Empty;
				} else if(turkcemi){
			levelButonlar[0].GetComponentInChildren<Text>().text="Kilitli";
		}
		else{
			levelButonlar[0].GetComponentInChildren<Text>().text="Locked";
		}
		if (PlayerPrefs.GetInt ("Level2") == 1) {
			levelButonlar [1].GetComponentInChildren<Text>().text = string.Empty;
		} else if(turkcemi){levelButonlar[1].GetComponentInChildren<Text>().text="Kilitli";}
		else{levelButonlar[1].GetComponentInChildren<Text>().text="Locked";}
		if (PlayerPrefs.GetInt ("Level3") == 1) {
						levelButonlar [2].GetComponentInChildren<Text>().text = string.Empty;
				} else if(turkcemi){
			levelButonlar[2].GetComponentInChildren<Text>().text="Kilitli";
		}
		else{
			levelButonlar[2].GetComponentInChildren<Text>().text="Locked";
		}
		if (PlayerPrefs.GetInt ("Level4") == 1) {
			levelButonlar [3].GetComponentInChildren<Text>().text = string.Empty;
		} else if(turkcemi){levelButonlar[3].GetComponentInChildren<Text>().text="Kilitli";}
		else{levelButonlar[3].GetComponentInChildren<Text>().text="Locked";}
		if (PlayerPrefs.GetInt ("Level5") == 1) {
						levelButonlar [4].GetComponentInChildren<Text>().text = string.Empty;
				} else if(turkcemi){
			levelButonlar[4].GetComponentInChildren<Text>().text="Kilitli";
		}
		else{
			levelButonlar[4].GetComponentInChildren<Text>().text="Locked";
		}
	}
	/// <summary>
	/// This uses the current haritaIsim and haritaFiyat, so callers must set them first. It
	/// rewrites the text of both dialogs each time, even though only one is shown.
	/// </summary>
	void dilOptimize(){
		if(turkcemi){
			satisOnayText.text=haritaIsim+" haritasını "+haritaFiyat+" kupa karşılığında açmak istiyor musunuz?";
			yetersizText.text="Yetersiz kupa. Gereken "+haritaFiyat+"!";
		}
		if(!turkcemi){
			satisOnayText.text="Do you want open "+haritaIsim+" for "+haritaFiyat+" trophies?";
			yetersizText.text="Not enough trophies. Need "+haritaFiyat+"!";
		}
	}
	public void menuyeDon(){
		Application.LoadLevel("Menu");
	}
	/// <summary>
	/// This closes the not-enough dialog and changes no other state.
	/// </summary>
	public void yetersizTamam(){
		yetersizCanvas.gameObject.SetActive(false);
	}
}
