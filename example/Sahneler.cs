/*
 * The scenes, built in code as Unity would load them from the scene files: only the objects that
 * the scripts look up or bind, each public field that a script reads set as the inspector would.
 * Art is blank: sprites, materials and textures are named placeholders.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Each scene's builder creates its objects as roots, adds the scripts and fills their fields, and
/// records which click string each button is wired to and which prefabs a click may pass.
/// </summary>
public static class Sahneler {

	/// <summary>
	/// The three car arrays line up by index and must keep the same length and order: index 2 is
	/// the object "civic", the script field "honda" and the price field "hondaFiyat", set to 40000.
	/// </summary>
	public static readonly string[] arabaIsimleri = { "sahin", "doblo", "civic", "scirocco", "passatcc", "bmw", "range", "camaro", "lamborghini" };
	// The scripts' fields for the cars, in the same order.
	static readonly string[] arabaAlanlari = { "sahin", "doblo", "honda", "scirocco", "passatcc", "bmw", "range", "camaro", "lambo" };
	static readonly int[] arabaFiyatlari = { 20000, 30000, 40000, 100000, 130000, 150000, 200000, 500000, 1000000 };

	// The click that each bound button is wired to, and the prefabs that a click can hand on.
	public static readonly Dictionary<string, List<GameObject>> baglar = new Dictionary<string, List<GameObject>> ();
	/// <summary>
	/// Car prefabs by object name, such as "civic", filled by Arabalar; Program takes a GameObject
	/// argument from here.
	/// </summary>
	public static readonly Dictionary<string, GameObject> prefablar = new Dictionary<string, GameObject> ();

	/// <summary>
	/// Registration order is the build order that Application.loadedLevel reports: Menu 0,
	/// LevelManager 1, Galeri 2, Modifiye 3, Level1 to Level5 at 4 to 8. All five levels share one
	/// builder.
	/// </summary>
	public static void Kaydet () {
		Sahne ("Menu", Menu);
		Sahne ("LevelManager", LevelManager);
		Sahne ("Galeri", Galeri);
		Sahne ("Modifiye", Modifiye);
		for (int i = 1; i <= 5; i++)
			Sahne ("Level" + i, Level);
	}

	/// <summary>
	/// Each load empties both tables before the builder refills them, so bindings and prefabs of
	/// the scene that was left don't carry over.
	/// </summary>
	static void Sahne (string isim, System.Action kur) {
		SceneManager.Register (isim, () => {
			baglar.Clear ();
			prefablar.Clear ();
			kur ();
		});
	}

	static void Menu () {
		// The object's name is the first word of its click strings, so GameObject.Find in Program
		// reaches this script.
		var menu = Nesne ("MEnuButonlar").AddComponent<MEnuButonlar> ();
		menu.turkceCanvas = Panel ("turkceCanvas");
		menu.englishCanvas = Panel ("englishCanvas");
		menu.altinSayiText = Yazi ("altinSayiText");
		// Both reward buttons share one click, which goes through while either one's canvas is
		// active.
		menu.rewardButtonTurkce = Buton ("rewardButtonTurkce", menu.turkceCanvas, "MEnuButonlar RewardVideoGoster");
		menu.rewardButtonEnglish = Buton ("rewardButtonEnglish", menu.englishCanvas, "MEnuButonlar RewardVideoGoster");
	}

	static void LevelManager () {
		var level = Nesne ("levelButon").AddComponent<levelButon> ();
		Yazi ("olanKupaText");
		level.levelButonlar = new Button[5];
		for (int i = 0; i < 5; i++)
			level.levelButonlar [i] = Buton ("level" + (i + 1) + "Buton", null, "levelButon Level Level" + (i + 1), true);
		// The sale and not-enough panels start inactive, so their buttons can't be clicked until
		// the script shows them.
		level.satisCanvas = Panel ("satisCanvas", null, false);
		level.satisOnayText = Yazi ("satisOnayText", level.satisCanvas);
		// The script's fields receive the yes and no buttons' label Texts, not the buttons; both
		// buttons call evetSatinAlButton, with "Evet" or "Hayir".
		level.satisOnay = Buton ("evetButon", level.satisCanvas, "levelButon evetSatinAlButton Evet", true).GetComponentInChildren<Text> ();
		level.satisRed = Buton ("hayirButon", level.satisCanvas, "levelButon evetSatinAlButton Hayir", true).GetComponentInChildren<Text> ();
		level.yetersizCanvas = Panel ("yetersizCanvas", null, false);
		level.yetersizText = Yazi ("yetersizText", level.yetersizCanvas);
	}

	static void Galeri () {
		var garaj = Nesne ("Garaj").AddComponent<Garaj> ();
		// The cars go into the fields named by arabaAlanlari and each part into the field of its
		// own name; then the price fields, from "sahinFiyat" = 20000 to "lamboFiyat" = 1000000.
		Ata (garaj, Arabalar (), Parcalar ());
		for (int i = 0; i < arabaIsimleri.Length; i++)
			Ata (garaj, arabaAlanlari [i] + "Fiyat", arabaFiyatlari [i]);
		Yazi ("olanAltinText");
		garaj.fiyatisimpanel = Panel ("fiyatisimpanel");
		Yazi ("ArabaIsimText", garaj.fiyatisimpanel);
		Yazi ("ArabaFiyatText", garaj.fiyatisimpanel);
		garaj.sahipsiniz = Panel ("sahipsiniz");
		garaj.sahipsinizText = Yazi ("sahipsinizText", garaj.sahipsiniz);
		garaj.solArabaDegis = Buton ("solArabaDegis", null, "Garaj solButton");
		garaj.sagArabaDegis = Buton ("sagArabaDegis", null, "Garaj sagButton");
		garaj.satinAlButton = Buton ("satinAlButton", null, "Garaj arabaSatinAl", true);
	}

	static void Modifiye () {
		var modifiye = Nesne ("Modifiye").AddComponent<Modifiye> ();
		Ata (modifiye, Arabalar (), Parcalar ());
		for (int i = 1; i <= 7; i++) {
			// Wheels cost 5000 times their number, teker1 5000 up to teker7 35000; every sticker
			// costs 10000.
			Ata (modifiye, "teker" + i + "Fiyat", 5000 * i);
			Ata (modifiye, "yapiskan" + i + "Fiyat", 10000);
		}
		var ruzgarlikFiyatlari = new[] { 30000, 40000, 50000, 100000 };
		for (int i = 1; i <= 4; i++)
			Ata (modifiye, "ruzgarlik" + i + "Fiyat", ruzgarlikFiyatlari [i - 1]);
		// The camera is tagged MainCamera so Camera.main finds it; its size 1 replaces the default
		// 5 and shows on the screen as "size 1".
		Nesne ("Main Camera", "MainCamera").AddComponent<Camera> ().orthographicSize = 1;
		modifiye.olanAltinText = Yazi ("olanAltinText");
		modifiye.turkceCanvas = Panel ("turkceCanvas");
		modifiye.englishCanvas = Panel ("englishCanvas");
		modifiye.sahipOlunanArabalarCanvas = Panel ("sahipOlunanArabalarCanvas");
		modifiye.sahipOldugunuzAraclarText = Yazi ("sahipOldugunuzAraclarText", modifiye.sahipOlunanArabalarCanvas);
		// Ten slots with slot 0 left null: car i goes into slot i + 1, sahin at 1 and lamborghini
		// at 9.
		modifiye.Butonlar = new GameObject[10];
		for (int i = 0; i < arabaIsimleri.Length; i++)
			modifiye.Butonlar [i + 1] = Buton (arabaIsimleri [i] + "Buton", modifiye.sahipOlunanArabalarCanvas, "Modifiye secilenArabaCiksin " + arabaIsimleri [i]).gameObject;
		// Every panel under herseyCanvas starts inactive, so tabs and part buttons can't be
		// clicked until the script opens them.
		var hersey = modifiye.herseyCanvas = Panel ("herseyCanvas", null, false);
		modifiye.sekmelerCanvas = Panel ("sekmelerCanvas", hersey, false);
		// The click strings end in a space so the number becomes the third word: tabs are
		// sekme0Buton to sekme3Buton with "Modifiye sekmeButon 0" to "3"; wheels count from 0,
		// spoilers and stickers from 1.
		modifiye.sekmeler = Butonlar ("sekme", 4, 0, modifiye.sekmelerCanvas, "Modifiye sekmeButon ");
		modifiye.renkCanvas = Panel ("renkCanvas", hersey, false);
		modifiye.renkSatinAlButonu = Buton ("renkSatinAlButonu", modifiye.renkCanvas, "Modifiye renkSatinAl", true);
		modifiye.jantCanvas = Panel ("jantCanvas", hersey, false);
		modifiye.tekerlekButtonlar = Butonlar ("teker", 7, 0, modifiye.jantCanvas, "Modifiye tekerSec ");
		modifiye.tekerSatinAlButonu = Buton ("tekerSatinAlButonu", modifiye.jantCanvas, "Modifiye tekerSatinAl", true);
		modifiye.ruzgarlikCanvas = Panel ("ruzgarlikCanvas", hersey, false);
		modifiye.ruzgarlikButonlar = Butonlar ("ruzgarlik", 4, 1, modifiye.ruzgarlikCanvas, "Modifiye ruzgarlikSec ");
		modifiye.ruzgarlikSatinAlButonu = Buton ("ruzgarlikSatinAlButonu", modifiye.ruzgarlikCanvas, "Modifiye ruzgarlikSatinAl", true);
		modifiye.yapiskanCanvas = Panel ("yapiskanCanvas", hersey, false);
		modifiye.yapiskanButtonlar = Butonlar ("yapiskan", 7, 1, modifiye.yapiskanCanvas, "Modifiye yapiskanSec ");
		modifiye.yapiskanSatinAlButonu = Buton ("yapiskanSatinAlButonu", modifiye.yapiskanCanvas, "Modifiye yapiskanSatinAl", true);
	}

	/// <summary>
	/// Builds each of Level1 to Level5 alike.
	/// </summary>
	static void Level () {
		var secme = Nesne ("aracSecmeManager").AddComponent<BaslangicArabaSecme> ();
		var arabalar = Arabalar ();
		Ata (secme, Parcalar ());
		secme.sahipOlunanArabalarCanvas = Panel ("sahipOlunanArabalarCanvas");
		secme.sahipOlanAraclarText = Yazi ("sahipOlanAraclarText", secme.sahipOlunanArabalarCanvas);
		// Here car i goes into slot i, with no empty first slot as in Modifiye.
		secme.Butonlar = new GameObject[arabaIsimleri.Length];
		for (int i = 0; i < arabaIsimleri.Length; i++)
			secme.Butonlar [i] = Buton (arabaIsimleri [i] + "Buton", secme.sahipOlunanArabalarCanvas, "aracSecmeManager secilenArabaCiksin " + arabaIsimleri [i]).gameObject;
		secme.oyunBittiCanvas = Panel ("oyunBittiCanvas", null, false);
		secme.bitisText = Yazi ("bitisText", secme.oyunBittiCanvas);
		secme.bitisTurkce = Panel ("bitisTurkce", secme.oyunBittiCanvas);
		secme.bitisEnglish = Panel ("bitisEnglish", secme.oyunBittiCanvas);
		secme.pauseCanvas = Panel ("pauseCanvas", null, false);
		secme.durduruldu = Yazi ("durduruldu", secme.pauseCanvas);
		secme.pauseTurkce = Panel ("pauseTurkce", secme.pauseCanvas);
		secme.pauseEnglish = Panel ("pauseEnglish", secme.pauseCanvas);
		// At (0, 5, -10) as a root with a camera, so the screen shows its position.
		var kamera = Nesne ("Main Camera", "MainCamera");
		kamera.AddComponent<Camera> ();
		kamera.AddComponent<SmoothFollow> ();
		kamera.transform.position = new Vector3 (0, 5, -10);
		// The targets of the "down" and "up" commands, found by name.
		Nesne ("GazButon").AddComponent<PointerSystem> ();
		Nesne ("FrenButon").AddComponent<PointerSystem> ();
		Yazi ("altinText");
		Yazi ("kupaText");
		Yazi ("benzinText");
		Nesne ("benzinGosterge").AddComponent<Slider> ();
		// The two road parts, each 161 long with its marker, and the crash zone.
		var motor = arabalar [0].GetComponent<Motor> ();
		// yol1 starts at x 0 and yol2 at 161; their markers, tagged "1" and "2" for "enter 1" and
		// "enter 2", are placed at 80 and 241, and each sonsuzYol lies at its road's position.
		for (int i = 1; i <= 2; i++) {
			var yol = Nesne ("yol" + i);
			yol.AddComponent<Renderer> ().material = motor.ustYol;
			yol.transform.position = new Vector3 (161 * (i - 1), 0, 0);
			var isaret = Nesne ("isaret" + i, i.ToString ());
			isaret.AddComponent<Collider2D> ();
			isaret.transform.parent = yol.transform;
			isaret.transform.position = new Vector3 (161 * (i - 1) + 80, 0, 0);
			var sonsuzYol = Nesne ("sonsuzYol" + i);
			sonsuzYol.AddComponent<Renderer> ().material = motor.altYol;
			sonsuzYol.transform.position = yol.transform.position;
		}
		// Tagged "ter", so "enter ter" reaches it.
		Nesne ("ter", "ter").AddComponent<Collider2D> ();
	}

	// The nine cars, one prefab each, with what Motor needs: the road materials and five textures
	// each, the pickups and the two wheel joints.
	static GameObject[] Arabalar () {
		// One set of materials and textures per call, handed to all nine cars.
		var altYol = new Material { name = "altYol" };
		var ustYol = new Material { name = "ustYol" };
		var altYollar = new Texture2D[5];
		var ustYollar = new Texture2D[5];
		for (int i = 0; i < 5; i++) {
			altYollar [i] = new Texture2D { name = "altYol" + (i + 1) };
			ustYollar [i] = new Texture2D { name = "ustYol" + (i + 1) };
		}
		var altin = Toplanan ("altin");
		var kupa = Toplanan ("kupa");
		var benzinBidon = Toplanan ("benzinBidon");
		var arabalar = new GameObject[arabaIsimleri.Length];
		for (int i = 0; i < arabaIsimleri.Length; i++) {
			// Made a prefab at once, so the car sits in no scene and on no screen until it is
			// instantiated; the tag "araba" is how Program finds the car.
			var araba = SceneManager.Prefab (Nesne (arabaIsimleri [i], "araba"));
			araba.AddComponent<SpriteRenderer> ();
			araba.AddComponent<Rigidbody2D> ();
			araba.AddComponent<AudioSource> ();
			var motor = araba.AddComponent<Motor> ();
			motor.onMotor = araba.AddComponent<WheelJoint2D> ();
			motor.arkaMotor = araba.AddComponent<WheelJoint2D> ();
			motor.altYol = altYol;
			motor.ustYol = ustYol;
			motor.altYollar = altYollar;
			motor.ustYollar = ustYollar;
			motor.altin = altin;
			motor.kupa = kupa;
			motor.benzinBidon = benzinBidon;
			araba.AddComponent<EndlessRoad> ();
			// These children, AirControl among them, are what "land" and "lift" send their
			// collision messages to.
			foreach (var parca in new[] { "on", "arka", "sticker", "ruzgarlik" })
				Nesne (parca).AddComponent<SpriteRenderer> ().transform.parent = araba.transform;
			Nesne ("AirControl").AddComponent<AirControl> ().transform.parent = araba.transform;
			arabalar [i] = prefablar [araba.name] = araba;
		}
		return arabalar;
	}

	/// <summary>
	/// A pickup prefab tagged with its own name, holding a collider and a sprite of the same name.
	/// </summary>
	static GameObject Toplanan (string isim) {
		var toplanan = SceneManager.Prefab (Nesne (isim, isim));
		toplanan.AddComponent<Collider2D> ();
		toplanan.AddComponent<SpriteRenderer> ().sprite = new Sprite { name = isim };
		return toplanan;
	}

	// The paints and the sprites of the wheels, spoilers and stickers, named as the scripts'
	// fields.
	static Object[] Parcalar () {
		// 5 paints, 7 wheels, 7 stickers and 4 spoilers: 23 assets, each named as a script field.
		var parcalar = new List<Object> ();
		foreach (var renk in new[] { "beyazRenk", "sariRenk", "turuncuRenk", "maviRenk", "kirmiziRenk" })
			parcalar.Add (new Material { name = renk });
		for (int i = 1; i <= 7; i++) {
			parcalar.Add (new Sprite { name = "teker" + i });
			parcalar.Add (new Sprite { name = "yapiskan" + i });
			if (i <= 4)
				parcalar.Add (new Sprite { name = "ruzgarlik" + i });
		}
		return parcalar.ToArray ();
	}

	// As the inspector would: each asset into the script's field of its name; a car into the
	// field that the scripts name it by.
	static void Ata (MonoBehaviour betik, Object[] arabalar, Object[] parcalar) {
		for (int i = 0; i < arabaIsimleri.Length; i++)
			Ata (betik, arabaAlanlari [i], arabalar [i]);
		Ata (betik, parcalar);
	}

	static void Ata (MonoBehaviour betik, Object[] varliklar) {
		foreach (var varlik in varliklar)
			Ata (betik, varlik.name, varlik);
	}

	/// <summary>
	/// GetField finds only public fields; a name the script doesn't declare makes it return null
	/// and the load throw.
	/// </summary>
	static void Ata (MonoBehaviour betik, string alan, object deger) {
		betik.GetType ().GetField (alan).SetValue (betik, deger);
	}

	static GameObject Nesne (string isim, string etiket = "Untagged") {
		return new GameObject (isim) { tag = etiket };
	}

	/// <summary>
	/// The Canvas makes the screen show " []"; a null parent leaves the panel a root, and acik
	/// false hides it with everything under it.
	/// </summary>
	static GameObject Panel (string isim, GameObject ebeveyn = null, bool acik = true) {
		var panel = Nesne (isim);
		panel.AddComponent<Canvas> ();
		panel.transform.parent = ebeveyn?.transform;
		panel.SetActive (acik);
		return panel;
	}

	static Text Yazi (string isim, GameObject ebeveyn = null) {
		var yazi = Nesne (isim).AddComponent<Text> ();
		yazi.transform.parent = ebeveyn?.transform;
		return yazi;
	}

	// A button, wired to the click that the start takes for it, with a label if it has one.
	static Button Buton (string isim, GameObject ebeveyn, string tiklama, bool etiketli = false) {
		var buton = Nesne (isim).AddComponent<Button> ();
		buton.transform.parent = ebeveyn?.transform;
		if (etiketli)
			Yazi (isim + "Text", buton.gameObject);
		if (!baglar.ContainsKey (tiklama))
			baglar [tiklama] = new List<GameObject> ();
		baglar [tiklama].Add (buton.gameObject);
		return buton;
	}

	/// <summary>
	/// Both the names and the clicks count from ilk: count 4 from 1 gives ruzgarlik1Buton to
	/// ruzgarlik4Buton, wired to "... 1" to "... 4".
	/// </summary>
	static Button[] Butonlar (string isim, int sayi, int ilk, GameObject ebeveyn, string tiklama) {
		var butonlar = new Button[sayi];
		for (int i = 0; i < sayi; i++)
			butonlar [i] = Buton (isim + (i + ilk) + "Buton", ebeveyn, tiklama + (i + ilk));
		return butonlar;
	}
}
