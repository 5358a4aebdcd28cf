/*
 * Runs a car customization screen. The player picks an owned car, and the car is spawned as a
 * static preview. The player then browses tabs for paint, wheels, spoilers and stickers, and each
 * tab has its own buy button. Gold and the part choices for each car live in PlayerPrefs: Start
 * loads gold and ownership flags, and HangiArac loads the four saved part indices for the spawned
 * car. The Sec methods only change the preview, and the matching SatinAl method deducts gold and
 * writes the new index back. secilenArabaCiksin must run before any tab or part method, because
 * those methods use the preview object and the sprite renderers it looks up.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The public methods take the index of a tab or an item. Item indices are 0-based for paint and
/// wheels but 1-based for spoilers and stickers, where a saved value of 0 means no part is fitted.
/// </summary>
public class Modifiye : MonoBehaviour {

	/// <summary>
	/// Ownership flags are filled from PlayerPrefs by hangiArabalarMevcut. A flag is true only when
	/// its stored key equals exactly 1, and sahinAlindi is set to true without reading any key.
	/// </summary>
	public bool	 	sahinAlindi,
					dobloAlindi,
					hondaAlindi,
					sciroccoAlindi,
					passatccAlindi,
					bmwAlindi,
					rangeAlindi,
					camaroAlindi,
					lamboAlindi;
	
	public GameObject 	sahin,
						doblo,
						honda,
						scirocco,
						passatcc,
						bmw,
						range,
						camaro,
						lambo;

	/// <summary>
	/// Car selection buttons. Slots 1 to 9 are hidden for unowned cars, in the same order as the
	/// flags above, and slot 0 is never touched by this class.
	/// </summary>
	public GameObject[] Butonlar;

	/// <summary>
	/// The owned-car list is shown while no preview exists. sekmeButon switches the four part
	/// canvases so that at most one of them is active.
	/// </summary>
	public GameObject	sahipOlunanArabalarCanvas,
						renkCanvas,
						sekmelerCanvas,
						jantCanvas,
						ruzgarlikCanvas,
						yapiskanCanvas;

	/// <summary>
	/// araba holds the spawned preview. Its name is compared against fixed strings to build every
	/// PlayerPrefs key for parts, so it has to stay equal to one of those strings.
	/// </summary>
	private GameObject araba,hangiAraba;

	/// <summary>
	/// Paint materials for colour indices 0 to 4, in this order. renkSecimi uses the same mapping
	/// for previewing and aracHangiRenk uses it for restoring.
	/// </summary>
	public Material	beyazRenk,
					sariRenk,
					turuncuRenk,
					maviRenk,
					kirmiziRenk;

	/// <summary>
	/// Renderer on the preview's root object; its material is swapped to show paint.
	/// </summary>
	private Renderer rend;
	/// <summary>
	/// The Kayit fields hold the bought index for the current car as loaded by HangiArac, and the
	/// secilen fields hold the index being previewed. olanAltin is the gold balance, written to the
	/// altinSayiPref key after every purchase.
	/// </summary>
	private int 
		renkKayit,
		olanAltin, 
		renkFiyati,
		secilenRenk,		
		tekerKayit,
		secilenTeker,
		ruzgarlikKayit,
		secilenRuzgarlik,
		yapiskanKayit,
		secilenYapiskan;
	/// <summary>
	/// Name of the car whose records were last loaded, set in HangiArac.
	/// </summary>
	private string hangiArac;

	/// <summary>
	/// One buy button per part type. Each is disabled whenever the previewed item is unaffordable
	/// or is already the saved one, and its child Text shows the price label.
	/// </summary>
	public Button 	renkSatinAlButonu,
					tekerSatinAlButonu,
					ruzgarlikSatinAlButonu,
					yapiskanSatinAlButonu;
	public Text 	olanAltinText,
					sahipOldugunuzAraclarText;
	/// <summary>
	/// sekmeler are the tab buttons, indexed as in sekmeButon: 0 paint, 1 wheels, 2 spoilers, 3
	/// stickers. The other arrays are item buttons, where the button at the previewed item's
	/// position is disabled to mark it as selected.
	/// </summary>
	public Button[] sekmeler,
					tekerlekButtonlar,
					ruzgarlikButonlar,
					yapiskanButtonlar;

	/// <summary>
	/// herseyCanvas wraps the customization view. Start makes exactly one of the Turkish and
	/// English canvases active.
	/// </summary>
	public GameObject herseyCanvas,
						turkceCanvas,
						englishCanvas;

	/// <summary>
	/// Wheel sprites map to wheel indices 0 to 6. Spoiler sprites map to indices 1 to 4 and sticker
	/// sprites to indices 1 to 7.
	/// </summary>
	public Sprite 	teker1,
					teker2,
					teker3,
					teker4,
					teker5,
					teker6,
					teker7,
					ruzgarlik1,
					ruzgarlik2,
					ruzgarlik3,
					ruzgarlik4,
					yapiskan1,
					yapiskan2,
					yapiskan3,
					yapiskan4,
					yapiskan5,
					yapiskan6,
					yapiskan7;

	/// <summary>
	/// These renderers are looked up by object name each time a car is spawned. Both wheel
	/// renderers always receive the same sprite.
	/// </summary>
	private SpriteRenderer 	arabaOnTeker,
							arabaArkaTeker,
							ruzgarlikSprite,
							yapiskanSprite;

	/// <summary>
	/// target is the orthographic size that Update eases the camera toward. 0.6 zooms in for the
	/// paint and wheel tabs, and 1 is the default view.
	/// </summary>
	private float current=0, target=0;

	/// <summary>
	/// Affordability checks and deductions use these prices. The button labels are fixed strings
	/// written in the Sec methods, so changing a price here does not change its label.
	/// </summary>
	public int 	
	ruzgarlik1Fiyat,
	ruzgarlik2Fiyat,
	ruzgarlik3Fiyat,
	ruzgarlik4Fiyat,

	teker1Fiyat,
	teker2Fiyat,
	teker3Fiyat,
	teker4Fiyat,
	teker5Fiyat,
	teker6Fiyat,
	teker7Fiyat;

	/// <summary>
	/// Sticker prices are compared against gold in yapiskanSec and deducted in yapiskanSatinAl. All
	/// seven labels read 10,000 whatever these values are.
	/// </summary>
	public int 	
	yapiskan1Fiyat,
	yapiskan2Fiyat,
	yapiskan3Fiyat,
	yapiskan4Fiyat,
	yapiskan5Fiyat,
	yapiskan6Fiyat,
	yapiskan7Fiyat;

	private int arabaSayac;

	public Button sagButton;
	public Button solButton;

	public bool[] hangiArabalarSatinAlinmis;
	public Canvas genelCanvas;

	/// <summary>
	/// Price of the previewed wheel, set in tekerSec alongside secilenTeker.
	/// </summary>
	private int secilenFiyat;
	/// <summary>
	/// Language flag set in Start; it is true only when dilTurkcemi is stored as 1.
	/// </summary>
	public bool turkcemi;

	/// <summary>
	/// Sets the time scale to 1, sets the camera target to the default zoom and loads the gold
	/// balance. A missing altinSayiPref key reads as 0, so a new player starts with no gold.
	/// </summary>
	void Start(){
		Time.timeScale =1;
		target = 1;
		olanAltin = PlayerPrefs.GetInt("altinSayiPref");
		// Paint has one flat price for all five colours, and renkSecimi labels every colour with a
		// matching 500.
		renkFiyati = 500;//renk fiyatı
		hangiArabalarMevcut();
		olanAltinText.text = olanAltin.ToString();


		// Any stored value other than 1, including a missing key, selects English.
		if(PlayerPrefs.GetInt("dilTurkcemi") == 1){
			turkcemi = true;
		}else{
			turkcemi = false;
		}
		if(turkcemi){
			// Only the language canvas and the owned-cars heading change with language; the price
			// labels set elsewhere are the same in both languages.
			turkceCanvas.gameObject.SetActive(true);
			englishCanvas.gameObject.SetActive(false);
			sahipOldugunuzAraclarText.text = "Sahip olduğunuz araçlar";
		}
		if(!turkcemi){
			turkceCanvas.gameObject.SetActive(false);
			englishCanvas.gameObject.SetActive(true);
			sahipOldugunuzAraclarText.text = "Vehicles you own";
		}
	}
	void Update(){
		// Lerp with a fixed factor of 0.25 closes a quarter of the remaining gap each frame, so
		// the speed depends on frame rate. Easing from size 1 toward 0.6 gives 0.9, then 0.825,
		// then about 0.769, and so on, approaching the target without landing on it exactly.
		Camera.main.orthographicSize = Mathf.Lerp(Camera.main.orthographicSize, target, .25f);
	}
	/// <summary>
	/// Reads each car's ownership key, then hides the selection button of every car not owned.
	/// Buttons of owned cars are left in whatever state they had and are never re-shown here.
	/// </summary>
	private void hangiArabalarMevcut(){
		// The first car counts as owned without any stored key, so Butonlar[1] is never hidden.
		sahinAlindi = true;

		if(PlayerPrefs.GetInt("dobloAlindiPref") == 1){
			dobloAlindi = true;
		}else{
			dobloAlindi = false;
		}
		if(PlayerPrefs.GetInt("hondaAlindiPref") == 1){
			hondaAlindi = true;
		}else{
			hondaAlindi = false;
		}
		if(PlayerPrefs.GetInt("sciroccoAlindiPref") == 1){
			sciroccoAlindi = true;
		}else{
			sciroccoAlindi = false;
		}
		if(PlayerPrefs.GetInt("passatccAlindiPref") == 1){
			passatccAlindi = true;
		}else{
			passatccAlindi = false;
		}
		if(PlayerPrefs.GetInt("bmwAlindiPref") == 1){
			bmwAlindi = true;
		}else{
			bmwAlindi = false;
		}
		if(PlayerPrefs.GetInt("rangeAlindiPref") == 1){
			rangeAlindi = true;
		}else{
			rangeAlindi = false;
		}
		if(PlayerPrefs.GetInt("camaroAlindiPref") == 1){
			camaroAlindi = true;
		}else{
			camaroAlindi = false;
		}
		if(PlayerPrefs.GetInt("lamboAlindiPref") == 1){
			lamboAlindi = true;
		}else{
			lamboAlindi = false;
		}
		// The Butonlar index is the flag's position plus one: sahin is at 1 and lambo is at 9.
		if(!sahinAlindi){
			Butonlar[1].gameObject.SetActive(false);
		}
		if(!dobloAlindi){
			Butonlar[2].gameObject.SetActive(false);
		}
		if(!hondaAlindi){
			Butonlar[3].gameObject.SetActive(false);
		}
		if(!sciroccoAlindi){
			Butonlar[4].gameObject.SetActive(false);
		}
		if(!passatccAlindi){
			Butonlar[5].gameObject.SetActive(false);
		}
		if(!bmwAlindi){
			Butonlar[6].gameObject.SetActive(false);
		}
		if(!rangeAlindi){
			Butonlar[7].gameObject.SetActive(false);
		}
		if(!camaroAlindi){
			Butonlar[8].gameObject.SetActive(false);
		}
		if(!lamboAlindi){
			Butonlar[9].gameObject.SetActive(false);
		}
	}
	/// <summary>
	/// Takes a car prefab, spawns a copy at the origin, loads that car's saved parts onto it and
	/// turns it into a static preview.
	/// </summary>
	public void secilenArabaCiksin(GameObject secilenAraba){
		herseyCanvas.gameObject.SetActive(true);
		sahipOlunanArabalarCanvas.gameObject.SetActive(false);
		araba =  Instantiate (secilenAraba, new Vector2 (0, 0), Quaternion.identity) as GameObject;
		// Instantiate gives the copy a name ending in (Clone). Restoring the prefab name lets
		// HangiArac and the save methods match it against their fixed car names.
		araba.name =secilenAraba.name;
		// This must run before the restore calls below, which read the Kayit fields it loads.
		HangiArac();
		satinAlmaButonlariOptimizasyon();
		sekmelerCanvas.gameObject.SetActive(true);
		// GameObject.Find returns an active object with this name from anywhere in the scene. The
		// preview only shows part changes if that object is one of the preview's own parts.
		arabaOnTeker = GameObject.Find("on").GetComponent<SpriteRenderer>();
		arabaArkaTeker = GameObject.Find("arka").GetComponent<SpriteRenderer>();
		yapiskanSprite = GameObject.Find("sticker").GetComponent<SpriteRenderer>();
		ruzgarlikSprite = GameObject.Find("ruzgarlik").GetComponent<SpriteRenderer>();
		rend = araba.GetComponent<Renderer> ();
		aracHangiRenk ();
		aractaHangiTekerVar();
		aractaHangiRuzgarlikVar();
		aractaHangiYapiskanVar();

		// Removing the audio, driving and air-control components leaves the copy as a display
		// model. Destroy takes effect at the end of the frame, after the setup above has run.
		Destroy (araba.GetComponent<AudioSource>());
		Destroy (araba.GetComponent<Motor>());
		Destroy (araba.GetComponent<EndlessRoad>());
		Destroy (araba.GetComponentInChildren<AirControl>());
	}
	/// <summary>
	/// Switches to tab hangiButon. It clears all buy buttons, reloads the saved indices and
	/// restores the preview to the bought parts, so anything previewed on the previous tab but not
	/// bought is discarded.
	/// </summary>
	public void sekmeButon(int hangiButon){
		satinAlmaButonlariOptimizasyon();
		HangiArac();
		aractaHangiRuzgarlikVar();
		aractaHangiTekerVar();
		aractaHangiYapiskanVar();
		aracHangiRenk();
		// All item buttons become clickable again, which drops the selected marker left by the
		// previous tab.
		for(int x =0;x < tekerlekButtonlar.Length;x++){
			tekerlekButtonlar[x].interactable = true;
		}
		for(int x =0;x < ruzgarlikButonlar.Length;x++){
			ruzgarlikButonlar[x].interactable = true;
		}
		for(int x =0;x < yapiskanButtonlar.Length;x++){
			yapiskanButtonlar[x].interactable = true;
		}
		// The active tab's own button is disabled so it cannot be pressed again; the other tabs
		// stay enabled.
		for(int x =0;x < sekmeler.Length;x++){
			if(x == hangiButon){
				sekmeler[x].interactable = false;
			}else{
				sekmeler[x].interactable = true;
			}
		}


		// The else branch of this first check sets target to 1 for every other tab. The wheel
		// check below must come after it to set the zoom back to 0.6, and tabs 2 and 3 keep the
		// default zoom of 1.
		if(hangiButon == 0){	
			target = .6f;
			renkCanvas.gameObject.SetActive(true);
		}else{
			target = 1;
			renkCanvas.gameObject.SetActive(false);
		}
		if(hangiButon == 1){
			target = .6f;
			jantCanvas.gameObject.SetActive(true);
		}else{
			jantCanvas.gameObject.SetActive(false);
		}
		if(hangiButon == 2){
			ruzgarlikCanvas.gameObject.SetActive(true);
		}else{
			ruzgarlikCanvas.gameObject.SetActive(false);
		}
		if(hangiButon == 3){
			yapiskanCanvas.gameObject.SetActive (true);		
		}else{
			yapiskanCanvas.gameObject.SetActive(false);
		}

	}

	//COLOR
	public void renkSecimi(int kacinciRenk) {
		//BUTONA TIKLAYINCA BURASI ÇALIŞIYOR TÜM ARAÇLAR İÇİN AYNI! BU RENK SEÇME BÖLÜMÜ SADECE RENKLERİN HEPSİNİ KAPSIYOR!
		if (kacinciRenk == 0) {
			// For colour index 0 to 4, sets the label to the flat price, swaps the material and
			// enables buying only when gold covers renkFiyati. An index outside 0 to 4 changes
			// nothing except through the final saved-index check.
			renkSatinAlButonu.GetComponentInChildren<Text>().text ="500";
			rend.material=beyazRenk;
			secilenRenk=kacinciRenk;
			if(olanAltin < renkFiyati){
				renkSatinAlButonu.interactable = false;
			}else{
				renkSatinAlButonu.interactable = true;
			}
		}		
		if (kacinciRenk == 1) {
			renkSatinAlButonu.GetComponentInChildren<Text>().text ="500";
			rend.material=sariRenk;
			secilenRenk=kacinciRenk;
			if(renkFiyati>olanAltin){
				renkSatinAlButonu.interactable = false;
			}else{
				renkSatinAlButonu.interactable = true;
			}
			
		}
		if (kacinciRenk == 2) {
			renkSatinAlButonu.GetComponentInChildren<Text>().text ="500";
			rend.material=turuncuRenk;
			secilenRenk=kacinciRenk;
			if(renkFiyati>olanAltin){
				renkSatinAlButonu.interactable = false;
			}else{
				renkSatinAlButonu.interactable = true;
			}
		}
		if (kacinciRenk == 3) {
			renkSatinAlButonu.GetComponentInChildren<Text>().text ="500";
			rend.material=maviRenk;
			secilenRenk=kacinciRenk;
			if(renkFiyati>olanAltin){
				renkSatinAlButonu.interactable = false;
			}else{
				renkSatinAlButonu.interactable = true;
			}
		}
		if (kacinciRenk == 4) {
			renkSatinAlButonu.GetComponentInChildren<Text>().text ="500";
			rend.material=kirmiziRenk;
			secilenRenk=kacinciRenk;
			if(renkFiyati>olanAltin){
				renkSatinAlButonu.interactable = false;
			}else{
				renkSatinAlButonu.interactable = true;
			}
		}	
		// This check runs after the affordability check, so it takes precedence. Re-picking the
		// colour already bought leaves the buy button disabled, for example index 0 on a car with
		// no saved colour key.
		if(kacinciRenk == renkKayit){
			renkSatinAlButonu.interactable = false;
		}
	}
	/// <summary>
	/// Buys the previewed colour if gold is at least the flat price. For example, 1200 gold becomes
	/// 700, the balance is saved to altinSayiPref, and secilenRenk becomes this car's saved colour.
	/// The button ends disabled either way, so a new selection is needed before buying again.
	/// </summary>
	public void renkSatinAl(){
		//satın almaca sağ buttona tıklandığındaki olaylar...
		if(olanAltin >= renkFiyati){
			olanAltin-=renkFiyati;
			PlayerPrefs.SetInt("altinSayiPref",olanAltin);
			olanAltinText.text = olanAltin.ToString();
			renkKayit = secilenRenk;
			AracRenkPlayerPrefsKaydet();
			renkSatinAlButonu.interactable = false;
		}else{
			renkSatinAlButonu.interactable = false;
		}
	}
	/// <summary>
	/// Applies the saved colour to the preview. A missing key reads as 0, so a car with no saved
	/// colour shows white, and a value outside 0 to 4 leaves the current material unchanged.
	/// </summary>
	private void aracHangiRenk(){
		//modifiye açıldığında arabanın rengi ne ise onu berabere gösterecek kuruluş.
		if(renkKayit == 0){
			rend.material=beyazRenk;
		}
		if(renkKayit == 1){
			rend.material=sariRenk;
		}
		if(renkKayit == 2){
			rend.material=turuncuRenk;
		}
		if(renkKayit == 3){
			rend.material=maviRenk;
		}
		if(renkKayit == 4){
			rend.material=kirmiziRenk;
		}
	}



	//TEKER
	public void tekerSec(int hangiTeker){
		// The button at the previewed wheel's index is disabled as the selected marker, and the
		// rest are enabled.
		for(int x =0;x < tekerlekButtonlar.Length;x++){
			if(x == hangiTeker){
				tekerlekButtonlar[x].interactable = false;
			}else{
				tekerlekButtonlar[x].interactable = true;
			}
		}
		//tekerler için hazırladığım script.
		if(hangiTeker == 0){
			// Each branch sets a fixed label, records the previewed index and price, swaps both
			// wheel sprites and enables buying only when the matching wheel price is within the
			// gold balance.
			tekerSatinAlButonu.GetComponentInChildren<Text>().text ="5,000";
			secilenTeker = hangiTeker;
			secilenFiyat = teker1Fiyat;
			arabaOnTeker.sprite = teker1;
			arabaArkaTeker.sprite = teker1;
			if(teker1Fiyat>olanAltin){
				tekerSatinAlButonu.interactable = false;
			}else{
				tekerSatinAlButonu.interactable = true;
			}
		}
		if(hangiTeker == 1){
			tekerSatinAlButonu.GetComponentInChildren<Text>().text ="10,000";
			secilenTeker = hangiTeker;
			secilenFiyat = teker2Fiyat;
			arabaOnTeker.sprite = teker2;
			arabaArkaTeker.sprite = teker2;
			if(teker2Fiyat>olanAltin){
				tekerSatinAlButonu.interactable = false;
			}else{
				tekerSatinAlButonu.interactable = true;
			}
		}
		if(hangiTeker == 2){
			tekerSatinAlButonu.GetComponentInChildren<Text>().text ="15,000";
			secilenTeker = hangiTeker;
			secilenFiyat = teker3Fiyat;
			arabaOnTeker.sprite = teker3;
			arabaArkaTeker.sprite = teker3;
			if(teker3Fiyat>olanAltin){
				tekerSatinAlButonu.interactable = false;
			}else{
				tekerSatinAlButonu.interactable = true;
			}
		}
		if(hangiTeker == 3){
			tekerSatinAlButonu.GetComponentInChildren<Text>().text ="20,000";
			secilenTeker = hangiTeker;
			secilenFiyat = teker4Fiyat;
			arabaOnTeker.sprite = teker4;
			arabaArkaTeker.sprite = teker4;
			if(teker4Fiyat>olanAltin){
				tekerSatinAlButonu.interactable = false;
			}else{
				tekerSatinAlButonu.interactable = true;
			}
		}
		if(hangiTeker == 4){
			tekerSatinAlButonu.GetComponentInChildren<Text>().text ="25,000";
			secilenTeker = hangiTeker;
			secilenFiyat = teker5Fiyat;
			arabaOnTeker.sprite = teker5;
			arabaArkaTeker.sprite = teker5;
			if(teker5Fiyat>olanAltin){
				tekerSatinAlButonu.interactable = false;
			}else{
				tekerSatinAlButonu.interactable = true;
			}
		}
		if(hangiTeker == 5){
			tekerSatinAlButonu.GetComponentInChildren<Text>().text ="30,000";
			secilenTeker = hangiTeker;
			secilenFiyat = teker6Fiyat;
			arabaOnTeker.sprite = teker6;
			arabaArkaTeker.sprite = teker6;
			if(teker6Fiyat>olanAltin){
				tekerSatinAlButonu.interactable = false;
			}else{
				tekerSatinAlButonu.interactable = true;
			}
		}
		if(hangiTeker == 6){
			tekerSatinAlButonu.GetComponentInChildren<Text>().text ="35,000";
			secilenTeker = hangiTeker;
			secilenFiyat = teker7Fiyat;
			arabaOnTeker.sprite = teker7;
			arabaArkaTeker.sprite = teker7;
			if(teker7Fiyat>olanAltin){
				tekerSatinAlButonu.interactable = false;
			}else{
				tekerSatinAlButonu.interactable = true;
			}
			
		}
		// A wheel equal to the saved one cannot be bought again. Since a missing key reads as 0,
		// the first wheel counts as already bought on a fresh car.
		if(hangiTeker == tekerKayit){
			tekerSatinAlButonu.interactable = false;
		}
	}
	/// <summary>
	/// Buys the previewed wheel. When gold is at least that wheel's price, the price is deducted,
	/// the balance is shown and saved, and the index is stored for this car. Each branch tests one
	/// index, so at most one runs; a value outside 0 to 6 does nothing and leaves the button state
	/// as it was.
	/// </summary>
	public void tekerSatinAl(){
		if(secilenTeker == 0){
			if(olanAltin >= teker1Fiyat){
				olanAltin-=teker1Fiyat;
				olanAltinText.text = olanAltin.ToString();
				PlayerPrefs.SetInt("altinSayiPref",olanAltin);
				tekerKayit = secilenTeker;
				AracTekerPlayerPrefsKaydet();
				tekerSatinAlButonu.interactable = false;
			}else{
				tekerSatinAlButonu.interactable = false;
			}
		}
		if(secilenTeker == 1){
			if(olanAltin >= teker2Fiyat){
				olanAltin-=teker2Fiyat;
				olanAltinText.text = olanAltin.ToString();
				PlayerPrefs.SetInt("altinSayiPref",olanAltin);
				tekerKayit = secilenTeker;
				AracTekerPlayerPrefsKaydet();
				tekerSatinAlButonu.interactable = false;
			}else{
				tekerSatinAlButonu.interactable = false;
			}
		}
		if(secilenTeker == 2){
			if(olanAltin >= teker3Fiyat){
				olanAltin-=teker3Fiyat;
				olanAltinText.text = olanAltin.ToString();
				PlayerPrefs.SetInt("altinSayiPref",olanAltin);
				tekerKayit = secilenTeker;
				AracTekerPlayerPrefsKaydet();
				tekerSatinAlButonu.interactable = false;
			}else{
				tekerSatinAlButonu.interactable = false;
			}
		}
		if(secilenTeker == 3){
			if(olanAltin >= teker4Fiyat){
				olanAltin-=teker4Fiyat;
				olanAltinText.text = olanAltin.ToString();
				PlayerPrefs.SetInt("altinSayiPref",olanAltin);
				tekerKayit = secilenTeker;
				AracTekerPlayerPrefsKaydet();
				tekerSatinAlButonu.interactable = false;
			}else{
				tekerSatinAlButonu.interactable = false;
			}
		}
		if(secilenTeker == 4){
			if(olanAltin >= teker5Fiyat){
				olanAltin-=teker5Fiyat;
				olanAltinText.text = olanAltin.ToString();
				PlayerPrefs.SetInt("altinSayiPref",olanAltin);
				tekerKayit = secilenTeker;
				AracTekerPlayerPrefsKaydet();
				tekerSatinAlButonu.interactable = false;
			}else{
				tekerSatinAlButonu.interactable = false;
			}
		}
		if(secilenTeker == 5){
			if(olanAltin >= teker6Fiyat){
				olanAltin-=teker6Fiyat;
				olanAltinText.text = olanAltin.ToString();
				PlayerPrefs.SetInt("altinSayiPref",olanAltin);
				tekerKayit = secilenTeker;
				AracTekerPlayerPrefsKaydet();
				tekerSatinAlButonu.interactable = false;
			}else{
				tekerSatinAlButonu.interactable = false;
			}
		}
		if(secilenTeker == 6){
			if(olanAltin >= teker7Fiyat){
				olanAltin-=teker7Fiyat;
				olanAltinText.text = olanAltin.ToString();
				PlayerPrefs.SetInt("altinSayiPref",olanAltin);
				tekerKayit = secilenTeker;
				AracTekerPlayerPrefsKaydet();
				tekerSatinAlButonu.interactable = false;
			}else{
				tekerSatinAlButonu.interactable = false;
			}
			
		}
	}
	/// <summary>
	/// Shows the saved wheel on both wheel renderers. Index 0 is the default first wheel, not an
	/// empty slot.
	/// </summary>
	private void aractaHangiTekerVar(){
		if(tekerKayit == 0){			
			arabaOnTeker.sprite = teker1;
			arabaArkaTeker.sprite = teker1;
		}
		if(tekerKayit == 1){
			arabaOnTeker.sprite = teker2;
			arabaArkaTeker.sprite = teker2;
		}
		if(tekerKayit == 2){
			arabaOnTeker.sprite = teker3;
			arabaArkaTeker.sprite = teker3;
		}
		if(tekerKayit == 3){
			arabaOnTeker.sprite = teker4;
			arabaArkaTeker.sprite = teker4;			
		}
		if(tekerKayit == 4){
			arabaOnTeker.sprite = teker5;
			arabaArkaTeker.sprite = teker5;
		}
		if(tekerKayit == 5){
			arabaOnTeker.sprite = teker6;
			arabaArkaTeker.sprite = teker6;
		}
		if(tekerKayit == 6){
			arabaOnTeker.sprite = teker7;
			arabaArkaTeker.sprite = teker7;
		}

	}

	
	//RÜZGARLIK
	public void ruzgarlikSec(int hangiRuzgarlik){
		// Spoiler indices start at 1, so the item button at hangiRuzgarlik-1 is the one disabled.
		// For example, index 3 disables button 2, shows ruzgarlik3 and sets the label to 50,000.
		for(int x =0;x < ruzgarlikButonlar.Length;x++){
			if(x == hangiRuzgarlik-1){
				ruzgarlikButonlar[x].interactable = false;
			}else{
				ruzgarlikButonlar[x].interactable = true;
			}
		}
		//rüzgarlıklar için
		if(hangiRuzgarlik == 1){
			ruzgarlikSatinAlButonu.GetComponentInChildren<Text>().text ="30,000";
			secilenRuzgarlik = hangiRuzgarlik;
			ruzgarlikSprite.sprite = ruzgarlik1;
			if(ruzgarlik1Fiyat>olanAltin){
				ruzgarlikSatinAlButonu.interactable = false;
			}else{
				ruzgarlikSatinAlButonu.interactable = true;
			}
		}
		if(hangiRuzgarlik == 2){
			ruzgarlikSatinAlButonu.GetComponentInChildren<Text>().text ="40,000";
			secilenRuzgarlik = hangiRuzgarlik;
			ruzgarlikSprite.sprite = ruzgarlik2;
			if(ruzgarlik2Fiyat>olanAltin){
				ruzgarlikSatinAlButonu.interactable = false;
			}else{
				ruzgarlikSatinAlButonu.interactable = true;
			}
		}
		if(hangiRuzgarlik == 3){
			ruzgarlikSatinAlButonu.GetComponentInChildren<Text>().text ="50,000";
			secilenRuzgarlik = hangiRuzgarlik;
			ruzgarlikSprite.sprite = ruzgarlik3;
			if(ruzgarlik3Fiyat>olanAltin){
				ruzgarlikSatinAlButonu.interactable = false;
			}else{
				ruzgarlikSatinAlButonu.interactable = true;
			}
		}
		if(hangiRuzgarlik == 4){
			
			ruzgarlikSatinAlButonu.GetComponentInChildren<Text>().text ="100,000";
			secilenRuzgarlik = hangiRuzgarlik;
			ruzgarlikSprite.sprite = ruzgarlik4;
			if(ruzgarlik4Fiyat>olanAltin){
				ruzgarlikSatinAlButonu.interactable = false;
			}else{
				ruzgarlikSatinAlButonu.interactable = true;
			}
		}
		// Re-selecting the spoiler already bought keeps the buy button disabled.
		if(hangiRuzgarlik == ruzgarlikKayit){
			ruzgarlikSatinAlButonu.interactable = false;
		}
	}

	/// <summary>
	/// Deducts the price of the previewed spoiler and stores its index under this car's key. When
	/// secilenRuzgarlik is 0 or outside 1 to 4, no branch runs and no gold is taken.
	/// </summary>
	public void ruzgarlikSatinAl(){

		if(secilenRuzgarlik == 1){
			if(olanAltin >= ruzgarlik1Fiyat){
				olanAltin-=ruzgarlik1Fiyat;
				olanAltinText.text = olanAltin.ToString();
				PlayerPrefs.SetInt("altinSayiPref",olanAltin);
				ruzgarlikKayit = secilenRuzgarlik;
				AracRuzgarlikPlayerPrefsKaydet();
				ruzgarlikSatinAlButonu.interactable = false;
			}else{
				ruzgarlikSatinAlButonu.interactable = false;
			}
		}
		if(secilenRuzgarlik == 2){
			if(olanAltin >= ruzgarlik2Fiyat){
				olanAltin-=ruzgarlik2Fiyat;
				olanAltinText.text = olanAltin.ToString();
				PlayerPrefs.SetInt("altinSayiPref",olanAltin);
				ruzgarlikKayit = secilenRuzgarlik;
				AracRuzgarlikPlayerPrefsKaydet();
				ruzgarlikSatinAlButonu.interactable = false;
			}else{
				ruzgarlikSatinAlButonu.interactable = false;
			}
		}
		if(secilenRuzgarlik == 3){
			if(olanAltin >= ruzgarlik3Fiyat){
				olanAltin-=ruzgarlik3Fiyat;
				olanAltinText.text = olanAltin.ToString();
				PlayerPrefs.SetInt("altinSayiPref",olanAltin);
				ruzgarlikKayit = secilenRuzgarlik;
				AracRuzgarlikPlayerPrefsKaydet();
				ruzgarlikSatinAlButonu.interactable = false;
			}else{
				ruzgarlikSatinAlButonu.interactable = false;
			}
		}
		if(secilenRuzgarlik == 4){
			if(olanAltin >= ruzgarlik4Fiyat){
				olanAltin-=ruzgarlik4Fiyat;
				olanAltinText.text = olanAltin.ToString();
				PlayerPrefs.SetInt("altinSayiPref",olanAltin);
				ruzgarlikKayit = secilenRuzgarlik;
				AracRuzgarlikPlayerPrefsKaydet();
				ruzgarlikSatinAlButonu.interactable = false;
			}else{
				ruzgarlikSatinAlButonu.interactable = false;
			}
		}

	}
	/// <summary>
	/// A saved value of 0 clears the sprite so the car shows no spoiler; values 1 to 4 show the
	/// matching sprite.
	/// </summary>
	private void aractaHangiRuzgarlikVar(){
		if(ruzgarlikKayit == 0){
			ruzgarlikSprite.sprite = null;
		}
		if(ruzgarlikKayit == 1){			
			ruzgarlikSprite.sprite = ruzgarlik1;
		}
		if(ruzgarlikKayit == 2){
			ruzgarlikSprite.sprite = ruzgarlik2;
		}
		if(ruzgarlikKayit == 3){
			ruzgarlikSprite.sprite = ruzgarlik3;
		}
		if(ruzgarlikKayit == 4){
			ruzgarlikSprite.sprite = ruzgarlik4;
		}
		
	}




	//ETİKET
	public void yapiskanSec(int hangiYapiskan){
		// Stickers use the same 1-based scheme as spoilers: sticker n disables item button n-1 and
		// shows yapiskan n.
		for(int x =0;x < yapiskanButtonlar.Length;x++){
			if(x == hangiYapiskan-1){
				yapiskanButtonlar[x].interactable = false;
			}else{
				yapiskanButtonlar[x].interactable = true;
			}
		}
		////yapışkanlar için hazırladığım script
		if(hangiYapiskan == 1){
			yapiskanSatinAlButonu.GetComponentInChildren<Text>().text ="10,000";
			secilenYapiskan = hangiYapiskan;
			yapiskanSprite.sprite = yapiskan1;
			if(yapiskan1Fiyat>olanAltin){
				yapiskanSatinAlButonu.interactable = false;
			}else{
				yapiskanSatinAlButonu.interactable = true;
			}
		}
		if(hangiYapiskan == 2){
			yapiskanSatinAlButonu.GetComponentInChildren<Text>().text ="10,000";
			secilenYapiskan = hangiYapiskan;
			yapiskanSprite.sprite = yapiskan2;
			if(yapiskan2Fiyat>olanAltin){
				yapiskanSatinAlButonu.interactable = false;
			}else{
				yapiskanSatinAlButonu.interactable = true;
			}
		}
		if(hangiYapiskan == 3){
			yapiskanSatinAlButonu.GetComponentInChildren<Text>().text ="10,000";
			secilenYapiskan = hangiYapiskan;
			yapiskanSprite.sprite = yapiskan3;
			if(yapiskan3Fiyat>olanAltin){
				yapiskanSatinAlButonu.interactable = false;
			}else{
				yapiskanSatinAlButonu.interactable = true;
			}
		}
		if(hangiYapiskan == 4){
			yapiskanSatinAlButonu.GetComponentInChildren<Text>().text ="10,000";
			secilenYapiskan = hangiYapiskan;
			yapiskanSprite.sprite = yapiskan4;
			if(yapiskan4Fiyat>olanAltin){
				yapiskanSatinAlButonu.interactable = false;
			}else{
				yapiskanSatinAlButonu.interactable = true;
			}
		}
		if(hangiYapiskan == 5){
			yapiskanSatinAlButonu.GetComponentInChildren<Text>().text ="10,000";
			secilenYapiskan = hangiYapiskan;
			yapiskanSprite.sprite = yapiskan5;
			if(yapiskan5Fiyat>olanAltin){
				yapiskanSatinAlButonu.interactable = false;
			}else{
				yapiskanSatinAlButonu.interactable = true;
			}
		}
		if(hangiYapiskan == 6){
			yapiskanSatinAlButonu.GetComponentInChildren<Text>().text ="10,000";
			secilenYapiskan = hangiYapiskan;
			yapiskanSprite.sprite = yapiskan6;
			if(yapiskan6Fiyat>olanAltin){
				yapiskanSatinAlButonu.interactable = false;
			}else{
				yapiskanSatinAlButonu.interactable = true;
			}
		}
		if(hangiYapiskan == 7){
			yapiskanSatinAlButonu.GetComponentInChildren<Text>().text ="10,000";
			secilenYapiskan = hangiYapiskan;
			yapiskanSprite.sprite = yapiskan7;
			if(yapiskan7Fiyat>olanAltin){
				yapiskanSatinAlButonu.interactable = false;
			}else{
				yapiskanSatinAlButonu.interactable = true;
			}
		}
		// Keeps the buy button disabled when the previewed sticker is already the saved one.
		if(yapiskanKayit == hangiYapiskan){
			yapiskanSatinAlButonu.interactable = false;
		}
	}
	/// <summary>
	/// Deducts the previewed sticker's price and saves its index for this car. Each branch repeats
	/// the same steps for one index from 1 to 7.
	/// </summary>
	public void yapiskanSatinAl(){
		if(secilenYapiskan == 1){
			if(olanAltin >= yapiskan1Fiyat){
				olanAltin-=yapiskan1Fiyat;
				olanAltinText.text = olanAltin.ToString();
				PlayerPrefs.SetInt("altinSayiPref",olanAltin);
				yapiskanKayit = secilenYapiskan;
				AracYapiskanPlayerPrefsKaydet();
				yapiskanSatinAlButonu.interactable = false;
			}else{
				yapiskanSatinAlButonu.interactable = false;
			}
		}
		if(secilenYapiskan == 2){
			if(olanAltin >= yapiskan2Fiyat){
				olanAltin-=yapiskan2Fiyat;
				olanAltinText.text = olanAltin.ToString();
				PlayerPrefs.SetInt("altinSayiPref",olanAltin);
				yapiskanKayit = secilenYapiskan;
				AracYapiskanPlayerPrefsKaydet();
				yapiskanSatinAlButonu.interactable = false;
			}else{
				yapiskanSatinAlButonu.interactable = false;
			}
		}
		if(secilenYapiskan == 3){
			if(olanAltin >= yapiskan3Fiyat){
				olanAltin-=yapiskan3Fiyat;
				olanAltinText.text = olanAltin.ToString();
				PlayerPrefs.SetInt("altinSayiPref",olanAltin);
				yapiskanKayit = secilenYapiskan;
				AracYapiskanPlayerPrefsKaydet();
				yapiskanSatinAlButonu.interactable = false;
			}else{
				yapiskanSatinAlButonu.interactable = false;
			}
		}
		if(secilenYapiskan == 4){
			if(olanAltin >= yapiskan4Fiyat){
				olanAltin-=yapiskan4Fiyat;
				olanAltinText.text = olanAltin.ToString();
				PlayerPrefs.SetInt("altinSayiPref",olanAltin);
				yapiskanKayit = secilenYapiskan;
				AracYapiskanPlayerPrefsKaydet();
				yapiskanSatinAlButonu.interactable = false;
			}else{
				yapiskanSatinAlButonu.interactable = false;
			}
		}
		if(secilenYapiskan == 5){
			if(olanAltin >= yapiskan5Fiyat){
				olanAltin-=yapiskan5Fiyat;
				olanAltinText.text = olanAltin.ToString();
				PlayerPrefs.SetInt("altinSayiPref",olanAltin);
				yapiskanKayit = secilenYapiskan;
				AracYapiskanPlayerPrefsKaydet();
				yapiskanSatinAlButonu.interactable = false;
			}else{
				yapiskanSatinAlButonu.interactable = false;
			}
		}
		if(secilenYapiskan == 6){
			if(olanAltin >= yapiskan6Fiyat){
				olanAltin-=yapiskan6Fiyat;
				olanAltinText.text = olanAltin.ToString();
				PlayerPrefs.SetInt("altinSayiPref",olanAltin);
				yapiskanKayit = secilenYapiskan;
				AracYapiskanPlayerPrefsKaydet();
				yapiskanSatinAlButonu.interactable = false;
			}else{
				yapiskanSatinAlButonu.interactable = false;
			}
		}
		if(secilenYapiskan == 7){
			if(olanAltin >= yapiskan7Fiyat){
				olanAltin-=yapiskan7Fiyat;
				olanAltinText.text = olanAltin.ToString();
				PlayerPrefs.SetInt("altinSayiPref",olanAltin);
				yapiskanKayit = secilenYapiskan;
				AracYapiskanPlayerPrefsKaydet();
				yapiskanSatinAlButonu.interactable = false;
			}else{
				yapiskanSatinAlButonu.interactable = false;
			}			
		}
	}
	/// <summary>
	/// Restores the saved sticker. A value of 0, which is also what a missing key reads as, removes
	/// the sticker sprite.
	/// </summary>
	private void aractaHangiYapiskanVar(){
		if(yapiskanKayit == 0){
			yapiskanSprite.sprite = null;
		}
		if(yapiskanKayit == 1){			
			yapiskanSprite.sprite = yapiskan1;
		}
		if(yapiskanKayit == 2){
			yapiskanSprite.sprite = yapiskan2;
		}
		if(yapiskanKayit == 3){
			yapiskanSprite.sprite = yapiskan3;
		}
		if(yapiskanKayit == 4){
			yapiskanSprite.sprite = yapiskan4;
		}
		if(yapiskanKayit == 5){
			yapiskanSprite.sprite = yapiskan5;
		}
		if(yapiskanKayit == 6){
			yapiskanSprite.sprite = yapiskan6;
		}
		if(yapiskanKayit == 7){
			yapiskanSprite.sprite = yapiskan7;
		}		
	}


	/// <summary>
	/// Loads the four saved part indices for the preview by building keys from its name, such as
	/// civicRenkKayit for a car named civic. Missing keys read as 0. If the name matches none of
	/// the nine strings, the four fields keep the values from the previously viewed car. The names
	/// checked here, civic and lamborghini, differ from the honda and lambo used in the ownership
	/// keys.
	/// </summary>
	private void HangiArac(){
		if(araba.name == "sahin"){
			renkKayit = PlayerPrefs.GetInt("sahinRenkKayit");
			tekerKayit = PlayerPrefs.GetInt("sahinTekerKayit");
			ruzgarlikKayit = PlayerPrefs.GetInt("sahinRuzgarlikKayit");
			yapiskanKayit = PlayerPrefs.GetInt("sahinYapiskanKayit");
			hangiArac = "sahin";				
		}
		if(araba.name == "doblo"){
			renkKayit = PlayerPrefs.GetInt("dobloRenkKayit");
			tekerKayit = PlayerPrefs.GetInt("dobloTekerKayit");
			ruzgarlikKayit = PlayerPrefs.GetInt("dobloRuzgarlikKayit");
			yapiskanKayit = PlayerPrefs.GetInt("dobloYapiskanKayit");
			hangiArac = "doblo";
		}
		if(araba.name == "civic"){
			renkKayit = PlayerPrefs.GetInt("civicRenkKayit");
			tekerKayit = PlayerPrefs.GetInt("civicTekerKayit");
			ruzgarlikKayit = PlayerPrefs.GetInt("civicRuzgarlikKayit");
			yapiskanKayit = PlayerPrefs.GetInt("civicYapiskanKayit");
			hangiArac = "civic";
		}
		if(araba.name == "scirocco"){
			renkKayit = PlayerPrefs.GetInt("sciroccoRenkKayit");
			tekerKayit = PlayerPrefs.GetInt("sciroccoTekerKayit");
			ruzgarlikKayit = PlayerPrefs.GetInt("sciroccoRuzgarlikKayit");
			yapiskanKayit = PlayerPrefs.GetInt("sciroccoYapiskanKayit");
			hangiArac = "scirocco";
		}
		if(araba.name == "passatcc"){
			renkKayit = PlayerPrefs.GetInt("passatccRenkKayit");
			tekerKayit = PlayerPrefs.GetInt("passatccTekerKayit");
			ruzgarlikKayit = PlayerPrefs.GetInt("passatccRuzgarlikKayit");
			yapiskanKayit = PlayerPrefs.GetInt("passatccYapiskanKayit");
			hangiArac = "passatcc";
		}
		if(araba.name == "bmw"){
			renkKayit = PlayerPrefs.GetInt("bmwRenkKayit");
			tekerKayit = PlayerPrefs.GetInt("bmwTekerKayit");
			ruzgarlikKayit = PlayerPrefs.GetInt("bmwRuzgarlikKayit");
			yapiskanKayit = PlayerPrefs.GetInt("bmwYapiskanKayit");
			hangiArac = "bmw";
		}
		if(araba.name == "range"){
			renkKayit = PlayerPrefs.GetInt("rangeRenkKayit");
			tekerKayit = PlayerPrefs.GetInt("rangeTekerKayit");
			ruzgarlikKayit = PlayerPrefs.GetInt("rangeRuzgarlikKayit");
			yapiskanKayit = PlayerPrefs.GetInt("rangeYapiskanKayit");
			hangiArac = "range";
		}
		if(araba.name == "camaro"){
			renkKayit = PlayerPrefs.GetInt("camaroRenkKayit");
			tekerKayit = PlayerPrefs.GetInt("camaroTekerKayit");
			ruzgarlikKayit = PlayerPrefs.GetInt("camaroRuzgarlikKayit");
			yapiskanKayit = PlayerPrefs.GetInt("camaroYapiskanKayit");
			hangiArac = "camaro";
		}
		if(araba.name == "lamborghini"){
			renkKayit = PlayerPrefs.GetInt("lamborghiniRenkKayit");
			tekerKayit = PlayerPrefs.GetInt("lamborghiniTekerKayit");
			ruzgarlikKayit = PlayerPrefs.GetInt("lamborghiniRuzgarlikKayit");
			yapiskanKayit = PlayerPrefs.GetInt("lamborghiniYapiskanKayit");
			hangiArac = "lamborghini";
		}
	}
	/// <summary>
	/// Writes renkKayit under the key for the current car's name. The name tests mirror HangiArac,
	/// so a car that loads from a key also saves to it.
	/// </summary>
	private void AracRenkPlayerPrefsKaydet(){
		//renk seçimini playerprefse kaydediyor..
		if(araba.name == "sahin"){
			PlayerPrefs.SetInt("sahinRenkKayit" , renkKayit);
		}
		if(araba.name == "doblo"){
			PlayerPrefs.SetInt("dobloRenkKayit" , renkKayit);
		}
		if(araba.name == "civic"){
			PlayerPrefs.SetInt("civicRenkKayit" , renkKayit);
		}
		if(araba.name == "scirocco"){
			PlayerPrefs.SetInt("sciroccoRenkKayit" , renkKayit);
		}
		if(araba.name == "passatcc"){
			PlayerPrefs.SetInt("passatccRenkKayit" , renkKayit);
		}
		if(araba.name == "bmw"){
			PlayerPrefs.SetInt("bmwRenkKayit" , renkKayit);
		}
		if(araba.name == "range"){
			PlayerPrefs.SetInt("rangeRenkKayit" , renkKayit);
		}
		if(araba.name == "camaro"){
			PlayerPrefs.SetInt("camaroRenkKayit" , renkKayit);
		}
		if(araba.name == "lamborghini"){
			PlayerPrefs.SetInt("lamborghiniRenkKayit" , renkKayit);
		}
	}
	/// <summary>
	/// Saves the wheel index the same way. A name outside the nine writes nothing, so the choice is
	/// kept only in tekerKayit while gold has already been saved.
	/// </summary>
	private void AracTekerPlayerPrefsKaydet(){
		//teker seçimini playerprefse kaydediyor..
		if(araba.name == "sahin"){
			PlayerPrefs.SetInt("sahinTekerKayit" , tekerKayit);
		}
		if(araba.name == "doblo"){
			PlayerPrefs.SetInt("dobloTekerKayit" , tekerKayit);
		}
		if(araba.name == "civic"){
			PlayerPrefs.SetInt("civicTekerKayit" , tekerKayit);
		}
		if(araba.name == "scirocco"){
			PlayerPrefs.SetInt("sciroccoTekerKayit" , tekerKayit);
		}
		if(araba.name == "passatcc"){
			PlayerPrefs.SetInt("passatccTekerKayit" , tekerKayit);
		}
		if(araba.name == "bmw"){
			PlayerPrefs.SetInt("bmwTekerKayit" , tekerKayit);
		}
		if(araba.name == "range"){
			PlayerPrefs.SetInt("rangeTekerKayit" , tekerKayit);
		}
		if(araba.name == "camaro"){
			PlayerPrefs.SetInt("camaroTekerKayit" , tekerKayit);
		}
		if(araba.name == "lamborghini"){
			PlayerPrefs.SetInt("lamborghiniTekerKayit" , tekerKayit);
		}
	}
	/// <summary>
	/// Saves the spoiler index under the name followed by RuzgarlikKayit for the current car.
	/// </summary>
	private void AracRuzgarlikPlayerPrefsKaydet(){
		//ruzgarlik seçimini playerprefse kaydediyor..
		if(araba.name == "sahin"){
			PlayerPrefs.SetInt("sahinRuzgarlikKayit" , ruzgarlikKayit);
		}
		if(araba.name == "doblo"){
			PlayerPrefs.SetInt("dobloRuzgarlikKayit" , ruzgarlikKayit);
		}
		if(araba.name == "civic"){
			PlayerPrefs.SetInt("civicRuzgarlikKayit" , ruzgarlikKayit);
		}
		if(araba.name == "scirocco"){
			PlayerPrefs.SetInt("sciroccoRuzgarlikKayit" , ruzgarlikKayit);
		}
		if(araba.name == "passatcc"){
			PlayerPrefs.SetInt("passatccRuzgarlikKayit" , ruzgarlikKayit);
		}
		if(araba.name == "bmw"){
			PlayerPrefs.SetInt("bmwRuzgarlikKayit" , ruzgarlikKayit);
		}
		if(araba.name == "range"){
			PlayerPrefs.SetInt("rangeRuzgarlikKayit" , ruzgarlikKayit);
		}
		if(araba.name == "camaro"){
			PlayerPrefs.SetInt("camaroRuzgarlikKayit" , ruzgarlikKayit);
		}
		if(araba.name == "lamborghini"){
			PlayerPrefs.SetInt("lamborghiniRuzgarlikKayit" , ruzgarlikKayit);
		}

	}
	/// <summary>
	/// Saves the sticker index under the name followed by YapiskanKayit. Together with the three
	/// methods above, this is where part choices reach storage.
	/// </summary>
	private void AracYapiskanPlayerPrefsKaydet(){
		//yapışkan seçimini playerprefse kaydediyor..
		if(araba.name == "sahin"){
			PlayerPrefs.SetInt("sahinYapiskanKayit" , yapiskanKayit);
		}
		if(araba.name == "doblo"){
			PlayerPrefs.SetInt("dobloYapiskanKayit" , yapiskanKayit);
		}
		if(araba.name == "civic"){
			PlayerPrefs.SetInt("civicYapiskanKayit" , yapiskanKayit);
		}
		if(araba.name == "scirocco"){
			PlayerPrefs.SetInt("sciroccoYapiskanKayit" , yapiskanKayit);
		}
		if(araba.name == "passatcc"){
			PlayerPrefs.SetInt("passatccYapiskanKayit" , yapiskanKayit);
		}
		if(araba.name == "bmw"){
			PlayerPrefs.SetInt("bmwYapiskanKayit" , yapiskanKayit);
		}
		if(araba.name == "range"){
			PlayerPrefs.SetInt("rangeYapiskanKayit" , yapiskanKayit);
		}
		if(araba.name == "camaro"){
			PlayerPrefs.SetInt("camaroYapiskanKayit" , yapiskanKayit);
		}
		if(araba.name == "lamborghini"){
			PlayerPrefs.SetInt("lamborghiniYapiskanKayit" , yapiskanKayit);
		}
	}
	/// <summary>
	/// Puts all four buy buttons into a disabled, unlabelled state. They stay that way until a Sec
	/// method sets a label and re-checks affordability for a previewed item.
	/// </summary>
	private void satinAlmaButonlariOptimizasyon(){
		//bütün satın alma butonlarını yakalayıp hepsini standart hale getiriyor.
		renkSatinAlButonu.interactable = false;
		tekerSatinAlButonu.interactable = false;
		ruzgarlikSatinAlButonu.interactable = false;
		yapiskanSatinAlButonu.interactable = false;
		renkSatinAlButonu.GetComponentInChildren<Text>().text ="";
		tekerSatinAlButonu.GetComponentInChildren<Text>().text ="";
		ruzgarlikSatinAlButonu.GetComponentInChildren<Text>().text ="";
		yapiskanSatinAlButonu.GetComponentInChildren<Text>().text ="";
	}
	/// <summary>
	/// Leaves the customization view. FindWithTag returns one active object tagged araba, which is
	/// destroyed, and the camera eases back to size 1 while the owned-car list returns.
	/// </summary>
	public void geriGel(){
		herseyCanvas.gameObject.SetActive(false);
		Destroy(GameObject.FindWithTag("araba"));
		sahipOlunanArabalarCanvas.SetActive(true);
		target = 1;
	}
	public void menuyeDon(){
		// Loads the scene named Menu by name.
		Application.LoadLevel("Menu");
	}
}
