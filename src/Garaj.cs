/*
 * Runs the garage screen, where the player browses nine cars, buys them with saved gold, and sees
 * each car with its stored paint, wheels, spoiler and sticker. Start loads the ownership flags and
 * gold from PlayerPrefs and spawns the first car. sagButton and solButton move the shared index
 * butonSayac and call arabaDegis, which replaces the displayed instance araba. Every frame, Update
 * refreshes the owned/price panels and the buy button, reads the displayed car's customisation
 * indices by its object name, re-finds the part renderers, then applies the material and sprites
 * in that order. arabaSatinAl spends gold and saves the purchase under per-car keys.
 */
using UnityEngine;
using UnityEngine.UI;

public class Garaj : MonoBehaviour {
	/// <summary>
	/// Car prefabs in index order 0 to 8 as used by butonSayac: sahin, doblo, honda, scirocco,
	/// passatcc, bmw, range, camaro, lambo.
	/// </summary>
	public GameObject sahin;
	public GameObject doblo;
	public GameObject honda;
	public GameObject scirocco;
	public GameObject passatcc;
	public GameObject bmw;
	public GameObject range;
	public GameObject camaro;
	public GameObject lambo;
	/// <summary>
	/// Index of the displayed car, kept within 0..8 by sagButton and solButton; every per-car
	/// branch in this class keys off this value.
	/// </summary>
	public int butonSayac;
	/// <summary>
	/// Gold balance, loaded from altinSayiPref in Start and written back there after each purchase;
	/// the buy-button thresholds compare against it.
	/// </summary>
	private int altinSayisi;
	/// <summary>
	/// The showroom instance currently shown. Its name is reset to its prefab's name, which
	/// HangiArac uses to choose PlayerPrefs keys.
	/// </summary>
	private GameObject araba;
	public int arabaSahipSayac;
	public Button sagArabaDegis;
	public Button solArabaDegis;
	public Button satinAlButton;
	public Text arabaFiyatEtiket;
	public Text arabaGarajIsim;
	public Text sahipsinizText;
	/// <summary>
	/// Set by HangiArac to the matched key prefix; if araba's name matches no branch, it keeps its
	/// last value.
	/// </summary>
	private string hangiArac;
	private Text olanAltinText;

	/// <summary>
	/// Ownership flags, mirrored in PlayerPrefs as 1 or 0 under keys of the form car name plus
	/// AlindiPref; Start forces sahinAlindi to true regardless of what is saved.
	/// </summary>
	public bool sahinAlindi;
	public bool dobloAlindi;
	public bool hondaAlindi;
	public bool sciroccoAlindi;
	public bool passatccAlindi;
	public bool bmwAlindi;
	public bool rangeAlindi;
	public bool camaroAlindi;
	public bool lamboAlindi;

	/// <summary>
	/// Prices charged by arabaSatinAl. They are not assigned in this class, so their values come
	/// from the serialized Inspector fields. The shown labels and the button-enabling thresholds
	/// are separate literals, so changing a price means changing those as well.
	/// </summary>
	public int sahinFiyat;
	public int dobloFiyat;
	public int hondaFiyat;
	public int sciroccoFiyat;
	public int passatccFiyat;
	public int bmwFiyat;
	public int rangeFiyat;
	public int camaroFiyat;
	public int lamboFiyat; 

	/// <summary>
	/// Mutually exclusive panels: arabalarKontrol shows sahipsiniz for an owned car and
	/// fiyatisimpanel otherwise.
	/// </summary>
	public GameObject sahipsiniz; 
	public GameObject fiyatisimpanel; 

	public bool turkcemi;
	/// <summary>
	/// Customisation indices for the displayed car, re-read from PlayerPrefs every frame by
	/// HangiArac; a missing key reads as 0.
	/// </summary>
	private int renkKayit;
	private int tekerKayit;
	private int ruzgarlikKayit;
	private int yapiskanKayit;

	public Material beyazRenk;
	public Material sariRenk;
	public Material turuncuRenk;
	public Material maviRenk;
	public Material kirmiziRenk;
	/// <summary>
	/// Re-fetched from the current araba every frame by aracParcalariOptimize, because the instance
	/// is replaced on each car switch.
	/// </summary>
	private Renderer rend; 

	public Sprite teker1;
	public Sprite teker2;
	public Sprite teker3;
	public Sprite teker4;
	public Sprite teker5;
	public Sprite teker6;
	public Sprite teker7;
	
	public Sprite ruzgarlik1;
	public Sprite ruzgarlik2;
	public Sprite ruzgarlik3;
	public Sprite ruzgarlik4;
	
	public Sprite yapiskan1;
	public Sprite yapiskan2;
	public Sprite yapiskan3;
	public Sprite yapiskan4;
	public Sprite yapiskan5;
	public Sprite yapiskan6;
	public Sprite yapiskan7;
	
	/// <summary>
	/// Found by object name ("on", "arka", "ruzgarlik", "sticker") every frame in
	/// aracParcalariOptimize, before the apply methods use them.
	/// </summary>
	private SpriteRenderer arabaOnTeker;
	private SpriteRenderer arabaArkaTeker;
	private SpriteRenderer ruzgarlikSprite;
	private SpriteRenderer yapiskanSprite;
	
	private void Start () {
		// Time.timeScale persists across scene loads; setting it to 1 makes the garage run at
		// normal speed even if the previous scene changed it.
		Time.timeScale = 1;
		sahinAlindi = true;
		// GetInt returns 0 for a missing key, so a car never bought reads as not owned.
		dobloAlindi = PlayerPrefs.GetInt("dobloAlindiPref") == 1 ? true : false;
		hondaAlindi = PlayerPrefs.GetInt("hondaAlindiPref") == 1 ? true : false;
		sciroccoAlindi = PlayerPrefs.GetInt("sciroccoAlindiPref") == 1 ? true : false;
		passatccAlindi = PlayerPrefs.GetInt("passatccAlindiPref") == 1 ? true : false;
		bmwAlindi = PlayerPrefs.GetInt("bmwAlindiPref") == 1 ? true : false;
		rangeAlindi = PlayerPrefs.GetInt("rangeAlindiPref") == 1 ? true : false;
		camaroAlindi = PlayerPrefs.GetInt("camaroAlindiPref") == 1 ? true : false;
		lamboAlindi = PlayerPrefs.GetInt("lamboAlindiPref") == 1 ? true : false;
		olanAltinText = GameObject.Find ("olanAltinText").GetComponent<Text> ();	
		 // Reads 0 on a first run, when no gold has been saved yet.
		 altinSayisi = PlayerPrefs.GetInt ("altinSayiPref");
		olanAltinText.text = altinSayisi.ToString ();
		arabaFiyatEtiket = GameObject.Find ("ArabaFiyatText").GetComponent<Text> ();	
		arabaGarajIsim = GameObject.Find ("ArabaIsimText").GetComponent<Text> ();	

		// The index starts at 0, the first car, so there is nothing to the left.
		solArabaDegis.interactable = false;
		// Removes any car already tagged "araba" before spawning the showroom copy at the origin;
		// arabaDegis repeats this same sequence for every index.
		Destroy (GameObject.FindWithTag ("araba"));
		araba = Instantiate (sahin, new Vector2 (0f, 0f), Quaternion.identity) as GameObject; 
		// Instantiate appends "(Clone)" to the object name; resetting the name to the prefab's
		// name lets HangiArac match it against its key prefixes.
		araba.name = sahin.name;
		// Strips AudioSource, AirControl (searched in children), Motor and EndlessRoad so the copy
		// is only displayed; Destroy on a component takes effect at the end of the current frame.
		Destroy (araba.GetComponent<AudioSource>());
		Destroy (araba.GetComponentInChildren<AirControl>());
		Destroy (araba.GetComponent<Motor>());
		Destroy (araba.GetComponent<EndlessRoad> ());
		
		// A stored 1 selects Turkish; any other value, including a missing key, selects English
		// for the ownership caption.
		turkcemi = PlayerPrefs.GetInt("dilTurkcemi") == 1 ? true : false;
		if(turkcemi == true)
		{
			sahipsinizText.text = "Bu araca sahipsiniz";
		}
		if(turkcemi == false)
		{
			sahipsinizText.text = "This is yours";
		}
	}
	
	/// <summary>
	/// Order matters: HangiArac loads the indices and aracParcalariOptimize fetches the renderers
	/// before the four apply methods use them. On the first frame the renderer fields are null
	/// until aracParcalariOptimize has run.
	/// </summary>
	void Update () {
		arabalarKontrol ();
		HangiArac ();
		aracParcalariOptimize ();
		aracHangiRenk ();
		aractaHangiTekerVar ();
		aractaHangiRuzgarlikVar ();
		aractaHangiYapiskanVar ();
	}

	/// <summary>
	/// The check runs before the increment: at 7 the index is about to become 8, the last car, so
	/// the right button is disabled. For example, at 7 the button turns off, the counter becomes 8
	/// and arabaDegis shows lambo. The &lt; 8 guard keeps the counter at 8 if the method is called
	/// again.
	/// </summary>
	public void sagButton()
	{
		solArabaDegis.interactable = true;
		if (butonSayac == 7) {
			sagArabaDegis.interactable = false;
		}
		if (butonSayac < 8) {
			butonSayac++;
		}
		arabaDegis ();
			}
	
	/// <summary>
	/// Mirror of sagButton: at 1 the index is about to become 0, so the left button is disabled,
	/// and the &gt; 0 guard stops it going negative.
	/// </summary>
	public void solButton()
	{
		sagArabaDegis.interactable = true;
		if (butonSayac == 1) {
			solArabaDegis.interactable = false;
		}
		if (butonSayac > 0) {
			butonSayac--;
		}
		arabaDegis ();
	}

	/// <summary>
	/// Each branch sets the button text (comma separators), the price label (dot separators) and
	/// the name label, then destroys the current car and spawns the matching prefab with the same
	/// component stripping as Start. Only indices 2 to 8 set the buy button's interactable state
	/// here; arabalarKontrol recomputes it for every index each frame anyway.
	/// </summary>
	private void arabaDegis()
	{
		if (butonSayac == 0) {
			satinAlButton.GetComponentInChildren<Text>().text = "20,000";
			arabaFiyatEtiket.text = "20.000";
			arabaGarajIsim.text = "Tofas Sahin SLX";

			Destroy (GameObject.FindWithTag ("araba"));
			araba = Instantiate (sahin, new Vector2 (0f, 0f), Quaternion.identity) as GameObject; 
			araba.name = sahin.name;
			Destroy (araba.GetComponent<AudioSource>());
			Destroy (araba.GetComponentInChildren<AirControl>());
			Destroy (araba.GetComponent<Motor>());
			Destroy (araba.GetComponent<EndlessRoad> ());
 		}

		if (butonSayac == 1) {
			satinAlButton.GetComponentInChildren<Text>().text = "30,000";
			arabaFiyatEtiket.text = "30.000";
			arabaGarajIsim.text = "Fiat Doblo";

			Destroy (GameObject.FindWithTag ("araba"));
			araba = Instantiate (doblo, new Vector2 (0f, 0f), Quaternion.identity) as GameObject; 
			araba.name = doblo.name;
			Destroy (araba.GetComponent<AudioSource>());
			Destroy (araba.GetComponentInChildren<AirControl>());
			Destroy (araba.GetComponent<Motor>());
			Destroy (araba.GetComponent<EndlessRoad> ());
		}

		if (butonSayac == 2) {
			// For example, with 35000 gold, 35000 < 40000 disables the button; with 45000 gold and
			// the honda not owned, it is enabled.
			if (altinSayisi < 40000 || hondaAlindi) {
				satinAlButton.interactable = false;
			} else {
				satinAlButton.interactable = true;		
			}
			satinAlButton.GetComponentInChildren<Text>().text = "40,000";
			arabaFiyatEtiket.text = "40.000";
			arabaGarajIsim.text = "Honda Civic";

			Destroy (GameObject.FindWithTag ("araba"));
			araba = Instantiate (honda, new Vector2 (0f, 0f), Quaternion.identity) as GameObject; 
			araba.name = honda.name;
			Destroy (araba.GetComponent<AudioSource>());
			Destroy (araba.GetComponentInChildren<AirControl>());
			Destroy (araba.GetComponent<Motor>());
			Destroy (araba.GetComponent<EndlessRoad> ());
			
		}
		
		if (butonSayac == 3) {
			if (altinSayisi < 100000 || sciroccoAlindi) {
				satinAlButton.interactable = false;
			} else {
				satinAlButton.interactable = true;		
			}
			satinAlButton.GetComponentInChildren<Text>().text = "100,000";
			arabaFiyatEtiket.text = "100.000";
			arabaGarajIsim.text = "Volkswagen Scirocco";

			Destroy (GameObject.FindWithTag ("araba"));
			araba = Instantiate (scirocco, new Vector2 (0f, 0f), Quaternion.identity) as GameObject; 
			araba.name = scirocco.name;
			Destroy (araba.GetComponent<AudioSource>());
			Destroy (araba.GetComponentInChildren<AirControl>());
			Destroy (araba.GetComponent<Motor>());
			Destroy (araba.GetComponent<EndlessRoad> ());
		
		}

		if (butonSayac == 4) {
			if (altinSayisi < 130000 || passatccAlindi) {
				satinAlButton.interactable = false;
			} else {
				satinAlButton.interactable = true;		
			}
			satinAlButton.GetComponentInChildren<Text>().text = "130,000";
			arabaFiyatEtiket.text = "130.000";
			arabaGarajIsim.text = "Volkwagen Passat CC";

			Destroy (GameObject.FindWithTag ("araba"));
			araba = Instantiate (passatcc, new Vector2 (0f, 0f), Quaternion.identity) as GameObject; 
			araba.name = passatcc.name;
			Destroy (araba.GetComponent<AudioSource>());
			Destroy (araba.GetComponentInChildren<AirControl>());
			Destroy (araba.GetComponent<Motor>());
			Destroy (araba.GetComponent<EndlessRoad> ());
			
		}

		if (butonSayac == 5) {
			if (altinSayisi < 150000 || bmwAlindi) {
				satinAlButton.interactable = false;
			} else {
				satinAlButton.interactable = true;		
			}
			satinAlButton.GetComponentInChildren<Text>().text = "150,000";
			arabaFiyatEtiket.text = "150.000";
			arabaGarajIsim.text = "Bmw 320i";

			Destroy (GameObject.FindWithTag ("araba"));
			araba = Instantiate (bmw, new Vector2 (0f, 0f), Quaternion.identity) as GameObject; 
			araba.name = bmw.name;
			Destroy (araba.GetComponent<AudioSource>());
			Destroy (araba.GetComponentInChildren<AirControl>());
			Destroy (araba.GetComponent<Motor>());
			Destroy (araba.GetComponent<EndlessRoad> ());
			
		}

		if (butonSayac == 6) {
			if (altinSayisi < 200000 || rangeAlindi) {
				satinAlButton.interactable = false;
			} else {
				satinAlButton.interactable = true;		
			}
			satinAlButton.GetComponentInChildren<Text>().text = "200,000";
			arabaFiyatEtiket.text = "200.000";
			arabaGarajIsim.text = "Range Rover";

			Destroy (GameObject.FindWithTag ("araba"));
			araba = Instantiate (range, new Vector2 (0f, 0f), Quaternion.identity) as GameObject; 
			araba.name = range.name;
			Destroy (araba.GetComponent<AudioSource>());
			Destroy (araba.GetComponentInChildren<AirControl>());
			Destroy (araba.GetComponent<Motor>());
			Destroy (araba.GetComponent<EndlessRoad> ());
			
		}

		if (butonSayac == 7) {
			if (altinSayisi < 500000 || camaroAlindi) {
				satinAlButton.interactable = false;
			} else {
				satinAlButton.interactable = true;		
			}
			satinAlButton.GetComponentInChildren<Text>().text = "500,000";
			arabaFiyatEtiket.text = "500.000";
			arabaGarajIsim.text = "Camaro SS";

			Destroy (GameObject.FindWithTag ("araba"));
			araba = Instantiate (camaro, new Vector2 (0f, 0f), Quaternion.identity) as GameObject; 
			araba.name = camaro.name;
			Destroy (araba.GetComponent<AudioSource>());
			Destroy (araba.GetComponentInChildren<AirControl>());
			Destroy (araba.GetComponent<Motor>());
			Destroy (araba.GetComponent<EndlessRoad> ());
			
		}

		if (butonSayac == 8) {
			if (altinSayisi < 1000000 || lamboAlindi) {
				satinAlButton.interactable = false;
			} else {
				satinAlButton.interactable = true;		
			}
			satinAlButton.GetComponentInChildren<Text>().text = "1,000,000";
			arabaFiyatEtiket.text = "1.000.000";
			arabaGarajIsim.text = "Lamborghini Huracan";

			Destroy (GameObject.FindWithTag ("araba"));
			araba = Instantiate (lambo, new Vector2 (0f, 0f), Quaternion.identity) as GameObject; 
			araba.name = lambo.name;
			Destroy (araba.GetComponent<AudioSource>());
			Destroy (araba.GetComponentInChildren<AirControl>());
			Destroy (araba.GetComponent<Motor>());
			Destroy (araba.GetComponent<EndlessRoad> ());
			
		}
	}

	/// <summary>
	/// Buys the car at butonSayac if gold covers its price field: it sets the flag, saves it,
	/// subtracts the price, and updates the gold text and pref. Ownership is not checked here;
	/// arabalarKontrol keeps the button disabled for owned cars. For example, at index 2 with 45000
	/// gold and hondaFiyat at 40000, hondaAlindi becomes true and gold drops to 5000.
	/// </summary>
	public void arabaSatinAl()
	{
		if (butonSayac == 0 && altinSayisi >= sahinFiyat) {
			sahinAlindi = true;
			PlayerPrefs.SetInt ("sahinAlindiPref", sahinAlindi ? 1 : 0);
			PlayerPrefs.Save ();
			altinSayisi -= sahinFiyat;
			olanAltinText.text = altinSayisi.ToString ();
			// The new gold value is set after the Save call above, so it reaches disk at the next
			// Save or when the application quits normally.
			PlayerPrefs.SetInt ("altinSayiPref", altinSayisi);
		}
		
		if (butonSayac == 1 && altinSayisi >= dobloFiyat) {
			dobloAlindi = true;
			PlayerPrefs.SetInt ("dobloAlindiPref", dobloAlindi ? 1 : 0);
			PlayerPrefs.Save ();
			altinSayisi -= dobloFiyat;
			olanAltinText.text = altinSayisi.ToString ();
			PlayerPrefs.SetInt ("altinSayiPref", altinSayisi);
		}

		if (butonSayac == 2 && altinSayisi >= hondaFiyat) {
			hondaAlindi = true;
			PlayerPrefs.SetInt ("hondaAlindiPref", hondaAlindi ? 1 : 0);
			PlayerPrefs.Save ();
			altinSayisi -= hondaFiyat;
			olanAltinText.text = altinSayisi.ToString ();
			PlayerPrefs.SetInt ("altinSayiPref", altinSayisi);
		}

		if (butonSayac == 3 && altinSayisi >= sciroccoFiyat) {
			sciroccoAlindi = true;
			PlayerPrefs.SetInt ("sciroccoAlindiPref", sciroccoAlindi ? 1 : 0);
			PlayerPrefs.Save ();
			altinSayisi -= sciroccoFiyat;
			olanAltinText.text = altinSayisi.ToString ();
			PlayerPrefs.SetInt ("altinSayiPref", altinSayisi);
		}

		if (butonSayac == 4 && altinSayisi >= passatccFiyat) {
			passatccAlindi = true;
			PlayerPrefs.SetInt ("passatccAlindiPref", passatccAlindi ? 1 : 0);
			PlayerPrefs.Save ();
			altinSayisi -= passatccFiyat;
			olanAltinText.text = altinSayisi.ToString ();
			PlayerPrefs.SetInt ("altinSayiPref", altinSayisi);
		}

		if (butonSayac == 5 && altinSayisi >= bmwFiyat) {
			bmwAlindi = true;
			PlayerPrefs.SetInt ("bmwAlindiPref", bmwAlindi ? 1 : 0);
			PlayerPrefs.Save ();
			altinSayisi -= bmwFiyat;
			olanAltinText.text = altinSayisi.ToString ();
			PlayerPrefs.SetInt ("altinSayiPref", altinSayisi);
		}

		if (butonSayac == 6 && altinSayisi >= rangeFiyat) {
			rangeAlindi = true;
			PlayerPrefs.SetInt ("rangeAlindiPref", rangeAlindi ? 1 : 0);
			PlayerPrefs.Save ();
			altinSayisi -= rangeFiyat;
			olanAltinText.text = altinSayisi.ToString ();
			PlayerPrefs.SetInt ("altinSayiPref", altinSayisi);
		}

		if (butonSayac == 7 && altinSayisi >= camaroFiyat) {
			camaroAlindi = true;
			PlayerPrefs.SetInt ("camaroAlindiPref", camaroAlindi ? 1 : 0);
			PlayerPrefs.Save ();
			altinSayisi -= camaroFiyat;
			olanAltinText.text = altinSayisi.ToString ();
			PlayerPrefs.SetInt ("altinSayiPref", altinSayisi);
		}

		if (butonSayac == 8 && altinSayisi >= lamboFiyat) {
			lamboAlindi = true;
			PlayerPrefs.SetInt ("lamboAlindiPref", lamboAlindi ? 1 : 0);
			PlayerPrefs.Save ();
			altinSayisi -= lamboFiyat;
			olanAltinText.text = altinSayisi.ToString ();
			PlayerPrefs.SetInt ("altinSayiPref", altinSayisi);
		}
	}

	/// <summary>
	/// Runs every frame, so the panels and the buy button follow the current index, the owned flags
	/// and the gold, including right after a purchase. The button is enabled only when gold reaches
	/// the literal threshold and the car is not owned. At index 0 sahinAlindi is always true, so
	/// the owned panel shows and the button stays disabled.
	/// </summary>
	private void arabalarKontrol()
	{
		if (butonSayac == 0) {
			if (sahinAlindi) {
				sahipsiniz.gameObject.SetActive (true);
				fiyatisimpanel.gameObject.SetActive (false);
			} else {
				sahipsiniz.gameObject.SetActive(false);
				fiyatisimpanel.gameObject.SetActive(true);
			}
			if (altinSayisi < 20000 || sahinAlindi) {
				satinAlButton.interactable = false;
			} else {
				satinAlButton.interactable = true;		
			}
		}
		
		if (butonSayac == 1) {
			if (dobloAlindi) {
				sahipsiniz.gameObject.SetActive (true);
				fiyatisimpanel.gameObject.SetActive (false);
			} else {
				sahipsiniz.gameObject.SetActive(false);
				fiyatisimpanel.gameObject.SetActive(true);
			}
			if (altinSayisi < 30000 || dobloAlindi) {
				satinAlButton.interactable = false;
			} else {
				satinAlButton.interactable = true;		
			}
		}

		if (butonSayac == 2) {
			if (hondaAlindi) {
				sahipsiniz.gameObject.SetActive (true);
				fiyatisimpanel.gameObject.SetActive (false);
			} else {
				sahipsiniz.gameObject.SetActive(false);
				fiyatisimpanel.gameObject.SetActive(true);
			}
			if (altinSayisi < 40000 || hondaAlindi) {
				satinAlButton.interactable = false;
			} else {
				satinAlButton.interactable = true;		
			}
		}
		
		if (butonSayac == 3) {
			if (sciroccoAlindi) {
				sahipsiniz.gameObject.SetActive (true);
				fiyatisimpanel.gameObject.SetActive (false);
			} else {
				sahipsiniz.gameObject.SetActive(false);
				fiyatisimpanel.gameObject.SetActive(true);
			}
			if (altinSayisi < 100000 || sciroccoAlindi) {
				satinAlButton.interactable = false;
			} else {
				satinAlButton.interactable = true;		
			}
		}
		
		if (butonSayac == 4) {
			if (passatccAlindi) {
				sahipsiniz.gameObject.SetActive (true);
				fiyatisimpanel.gameObject.SetActive (false);
			} else {
				sahipsiniz.gameObject.SetActive(false);
				fiyatisimpanel.gameObject.SetActive(true);
			}
			if (altinSayisi < 130000 || passatccAlindi) {
				satinAlButton.interactable = false;
			} else {
				satinAlButton.interactable = true;		
			}
		}

		if (butonSayac == 5) {
			if (bmwAlindi) {
				sahipsiniz.gameObject.SetActive (true);
				fiyatisimpanel.gameObject.SetActive (false);
			} else {
				sahipsiniz.gameObject.SetActive(false);
				fiyatisimpanel.gameObject.SetActive(true);
			}
			if (altinSayisi < 150000 || bmwAlindi) {
				satinAlButton.interactable = false;
			} else {
				satinAlButton.interactable = true;		
			}
		}

		if (butonSayac == 6) {
			if (rangeAlindi) {
				sahipsiniz.gameObject.SetActive (true);
				fiyatisimpanel.gameObject.SetActive (false);
			} else {
				sahipsiniz.gameObject.SetActive(false);
				fiyatisimpanel.gameObject.SetActive(true);
			}
			if (altinSayisi < 200000 || rangeAlindi) {
				satinAlButton.interactable = false;
			} else {
				satinAlButton.interactable = true;		
			}
		}

		if (butonSayac == 7) {
			if (camaroAlindi) {
				sahipsiniz.gameObject.SetActive (true);
				fiyatisimpanel.gameObject.SetActive (false);
			} else {
				sahipsiniz.gameObject.SetActive(false);
				fiyatisimpanel.gameObject.SetActive(true);
			}
			if (altinSayisi < 500000 || camaroAlindi) {
				satinAlButton.interactable = false;
			} else {
				satinAlButton.interactable = true;		
			}
		}

		if (butonSayac == 8) {
			if (lamboAlindi) {
				sahipsiniz.gameObject.SetActive (true);
				fiyatisimpanel.gameObject.SetActive (false);
			} else {
				sahipsiniz.gameObject.SetActive(false);
				fiyatisimpanel.gameObject.SetActive(true);
			}
			if (altinSayisi < 1000000 || lamboAlindi) {
				satinAlButton.interactable = false;
			} else {
				satinAlButton.interactable = true;		
			}
		}
	}

	/// <summary>
	/// Loads the scene named "Menu" by name; that scene must be included in the build settings.
	/// </summary>
	public void menuyeDon()
	{
		Application.LoadLevel ("Menu");
	}

	/// <summary>
	/// Maps renkKayit 0..4 to a material on the car's Renderer; any other value leaves the current
	/// material unchanged.
	/// </summary>
	private void aracHangiRenk()
	{
		if (renkKayit == 0) {
			rend.material = beyazRenk;
		}
		if (renkKayit == 1) {
			rend.material = sariRenk;
		}
		if (renkKayit == 2) {
			rend.material = turuncuRenk;
		}
		if (renkKayit == 3) {
			rend.material = maviRenk;
		}
		if (renkKayit == 4) {
			rend.material = kirmiziRenk;
		}	
	}

	/// <summary>
	/// Index 0..6 picks teker1..teker7 and applies the same sprite to both the front and rear
	/// wheels; out-of-range values keep the previous sprites.
	/// </summary>
	private void aractaHangiTekerVar()
	{
		if (tekerKayit == 0) {
			arabaOnTeker.sprite = teker1;
			arabaArkaTeker.sprite = teker1;
		}
		
		if (tekerKayit == 1) {
			arabaOnTeker.sprite = teker2;
			arabaArkaTeker.sprite = teker2;
		}
		
		if (tekerKayit == 2) {
			arabaOnTeker.sprite = teker3;
			arabaArkaTeker.sprite = teker3;
		}

		if (tekerKayit == 3) {
			arabaOnTeker.sprite = teker4;
			arabaArkaTeker.sprite = teker4;
		}
		
		if (tekerKayit == 4) {
			arabaOnTeker.sprite = teker5;
			arabaArkaTeker.sprite = teker5;
		}

		if (tekerKayit == 5) {
			arabaOnTeker.sprite = teker6;
			arabaArkaTeker.sprite = teker6;
		}

		if (tekerKayit == 6) {
			arabaOnTeker.sprite = teker7;
			arabaArkaTeker.sprite = teker7;
		}
	}

	/// <summary>
	/// 0 clears the sprite so no spoiler is drawn, and 1..4 select ruzgarlik1..4. Because a missing
	/// key reads as 0, a car never customised shows no spoiler.
	/// </summary>
	private void aractaHangiRuzgarlikVar()
	{
		if (ruzgarlikKayit == 0) {
			ruzgarlikSprite.sprite = null;
		}
		
		if (ruzgarlikKayit == 1) {
			ruzgarlikSprite.sprite = ruzgarlik1;
		}
		
		if (ruzgarlikKayit == 2) {
			ruzgarlikSprite.sprite = ruzgarlik2;
		}
		
		if (ruzgarlikKayit == 3) {
			ruzgarlikSprite.sprite = ruzgarlik3;
		}
		
		if (ruzgarlikKayit == 4) {
			ruzgarlikSprite.sprite = ruzgarlik4;
		}
	}

	/// <summary>
	/// Same scheme for the sticker: 0 draws none, and 1..7 select yapiskan1..7; other values keep
	/// the current sprite.
	/// </summary>
	private void aractaHangiYapiskanVar()
	{
		if (yapiskanKayit == 0) {
			yapiskanSprite.sprite = null;
		}
		
		if (yapiskanKayit == 1) {
			yapiskanSprite.sprite = yapiskan1;
		}
		
		if (yapiskanKayit == 2) {
			yapiskanSprite.sprite = yapiskan2;
		}
		
		if (yapiskanKayit == 3) {
			yapiskanSprite.sprite =  yapiskan3;
		}
		
		if (yapiskanKayit == 4) {
			yapiskanSprite.sprite = yapiskan4;
		}
		
		if (yapiskanKayit == 5) {
			yapiskanSprite.sprite = yapiskan5;
		}

		if (yapiskanKayit == 6) {
			yapiskanSprite.sprite = yapiskan6;
		}
		
		if (yapiskanKayit == 7) {
			yapiskanSprite.sprite = yapiskan7;
		}
	}

	/// <summary>
	/// Chooses the PlayerPrefs key prefix from araba.name and loads all four indices; for example,
	/// a car named "bmw" reads bmwRenkKayit, bmwTekerKayit, bmwRuzgarlikKayit and bmwYapiskanKayit.
	/// A name matching no branch leaves the previous car's indices in place. Reading every frame
	/// means values saved by other code show up without a reload.
	/// </summary>
	private void HangiArac()
	{
		if (araba.name == "sahin") {
			renkKayit = PlayerPrefs.GetInt("sahinRenkKayit");
			tekerKayit = PlayerPrefs.GetInt("sahinTekerKayit");
			ruzgarlikKayit = PlayerPrefs.GetInt("sahinRuzgarlikKayit");
			yapiskanKayit = PlayerPrefs.GetInt ("sahinYapiskanKayit");
			hangiArac = "sahin";
		}
		
		if (araba.name == "doblo") {
			renkKayit = PlayerPrefs.GetInt("dobloRenkKayit");
			tekerKayit = PlayerPrefs.GetInt("dobloTekerKayit");
			ruzgarlikKayit = PlayerPrefs.GetInt("dobloRuzgarlikKayit");
			yapiskanKayit = PlayerPrefs.GetInt ("dobloYapiskanKayit");
			hangiArac = "doblo";
		}

		// This branch matches the object name "civic" rather than the field name honda, and the
		// last branch matches "lamborghini"; araba takes its name from the prefab, so these
		// strings must equal the prefabs' names.
		if (araba.name == "civic") {
			renkKayit = PlayerPrefs.GetInt("civicRenkKayit");
			tekerKayit = PlayerPrefs.GetInt("civicTekerKayit");
			ruzgarlikKayit = PlayerPrefs.GetInt("civicRuzgarlikKayit");
			yapiskanKayit = PlayerPrefs.GetInt ("civicYapiskanKayit");
			hangiArac = "civic";
		}
		
		if (araba.name == "scirocco") {
			renkKayit = PlayerPrefs.GetInt("sciroccoRenkKayit");
			tekerKayit = PlayerPrefs.GetInt("sciroccoTekerKayit");
			ruzgarlikKayit = PlayerPrefs.GetInt("sciroccoRuzgarlikKayit");
			yapiskanKayit = PlayerPrefs.GetInt ("sciroccoYapiskanKayit");
			hangiArac = "scirocco";
		}
		
		if (araba.name == "passatcc") {
			renkKayit = PlayerPrefs.GetInt("passatccRenkKayit");
			tekerKayit = PlayerPrefs.GetInt("passatccTekerKayit");
			ruzgarlikKayit = PlayerPrefs.GetInt("passatccRuzgarlikKayit");
			yapiskanKayit = PlayerPrefs.GetInt ("passatccYapiskanKayit");
			hangiArac = "passatcc";
		}

		if (araba.name == "bmw") {
			renkKayit = PlayerPrefs.GetInt("bmwRenkKayit");
			tekerKayit = PlayerPrefs.GetInt("bmwTekerKayit");
			ruzgarlikKayit = PlayerPrefs.GetInt("bmwRuzgarlikKayit");
			yapiskanKayit = PlayerPrefs.GetInt ("bmwYapiskanKayit");
			hangiArac = "bmw";
		}
		
		if (araba.name == "range") {
			renkKayit = PlayerPrefs.GetInt("rangeRenkKayit");
			tekerKayit = PlayerPrefs.GetInt("rangeTekerKayit");
			ruzgarlikKayit = PlayerPrefs.GetInt("rangeRuzgarlikKayit");
			yapiskanKayit = PlayerPrefs.GetInt ("rangeYapiskanKayit");
			hangiArac = "range";
		}
		
		if (araba.name == "camaro") {
			renkKayit = PlayerPrefs.GetInt("camaroRenkKayit");
			tekerKayit = PlayerPrefs.GetInt("camaroTekerKayit");
			ruzgarlikKayit = PlayerPrefs.GetInt("camaroRuzgarlikKayit");
			yapiskanKayit = PlayerPrefs.GetInt ("camaroYapiskanKayit");
			hangiArac = "camaro";
		}
		
		if (araba.name == "lamborghini") {
			renkKayit = PlayerPrefs.GetInt("lamborghiniRenkKayit");
			tekerKayit = PlayerPrefs.GetInt("lamborghiniTekerKayit");
			ruzgarlikKayit = PlayerPrefs.GetInt("lamborghiniRuzgarlikKayit");
			yapiskanKayit = PlayerPrefs.GetInt ("lamborghiniYapiskanKayit");
			hangiArac = "lamborghini";
		}
	}

	/// <summary>
	/// GameObject.Find searches active objects across the scene by name and returns the first
	/// match, or null, in which case GetComponent throws. Objects named "on", "arka", "sticker" and
	/// "ruzgarlik" must therefore be present and active every frame.
	/// </summary>
	private void aracParcalariOptimize()
	{
		arabaOnTeker = GameObject.Find ("on").GetComponent<SpriteRenderer> ();
		arabaArkaTeker = GameObject.Find ("arka").GetComponent<SpriteRenderer> ();
		yapiskanSprite = GameObject.Find ("sticker").GetComponent<SpriteRenderer> ();
		ruzgarlikSprite = GameObject.Find ("ruzgarlik").GetComponent<SpriteRenderer> ();
		// rend is taken from araba itself, so it always follows the most recently spawned
		// instance.
		rend = araba.GetComponent<Renderer>();
	}
}
