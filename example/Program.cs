/*
 * The start: plays Unity's part. It opens a scene, reads the player's clicks, presses and the
 * physics' contacts as typed lines, runs the frames and prints the screen as text.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program {

	/// <summary>
	/// One frame lasts a sixtieth of a second, so "wait 0.5" runs Round(0.5 / (1/60)) = 30 frames,
	/// and "wait 0.005" rounds to 0 frames.
	/// </summary>
	const float kare = 1f / 60;
	/// <summary>
	/// Set only by the quitting event hooked below; once true, Main stops reading lines and Komut
	/// stops running frames.
	/// </summary>
	public static bool bitti;

	/// <summary>
	/// The scenes must be registered before Main opens "Menu"; an unregistered name only logs that
	/// it couldn't be loaded.
	/// </summary>
	static Program () {
		Sahneler.Kaydet ();
		Application.quitting += () => bitti = true;
	}

	public static void Main () {
		Ac ("Menu");
		Console.Write (Ekran ());
		string satir;
		// The screen is printed again only after a line that Komut carried out; it returns false
		// for blank lines, comments and once the game has quit.
		while (!bitti && (satir = Console.ReadLine ()) != null) {
			if (Komut (satir))
				Console.Write (Ekran ());
		}
		// The end of input is the window closing: the game quits, as Unity's does.
		if (!bitti)
			Application.Quit ();
		Console.WriteLine ("== quit");
	}

	/// <summary>
	/// One frame right after loading gives each script its Start before the first screen is
	/// printed.
	/// </summary>
	public static void Ac (string sahne) {
		SceneManager.LoadScene (sahne);
		SceneManager.Frame (kare);
	}

	// Carries out one line, then runs its frames. False for a comment or an empty line.
	public static bool Komut (string satir) {
		// Everything after '#' is dropped and runs of spaces collapse, so "down  GazButon # hold"
		// gives ["down", "GazButon"].
		var parca = satir.Split ('#') [0].Split (' ', StringSplitOptions.RemoveEmptyEntries);
		if (parca.Length == 0)
			return false;
		// A lone word is padded with "", so parca[1] exists in every case below; "wait" alone
		// fails to parse "" and still runs one frame.
		if (parca.Length == 1)
			parca = new[] { parca [0], "" };
		int kareler = 1;
		switch (parca [0]) {
		case "wait":
			if (SayiOku (parca, out var saniye))
				kareler = (int)Math.Round (saniye / kare);
			break;
		case "down":
		case "up":
			var nesne = GameObject.Find (parca [1]);
			if (nesne == null)
				Console.WriteLine ("no object " + parca [1] + " in this scene");
			else if (parca [0] == "down")
				nesne.GetComponent<IPointerDownHandler> ()?.OnPointerDown (new PointerEventData ());
			else
				nesne.GetComponent<IPointerUpHandler> ()?.OnPointerUp (new PointerEventData ());
			break;
		case "speed":
		case "enter":
		case "land":
		case "lift":
			// Contacts and velocities come from the physics, which stands still while time does.
			var araba = GameObject.FindWithTag ("araba");
			if (araba == null)
				Console.WriteLine ("no car in this scene");
			else if (Time.timeScale == 0)
				Console.WriteLine ("time is stopped: no physics");
			else
				Fizik (araba, parca);
			break;
		default:
			Tikla (parca);
			break;
		}
		// Frames stop at once if a script quits the game partway.
		for (int i = 0; i < kareler && !bitti; i++)
			SceneManager.Frame (kare);
		return !bitti;
	}

	/// <summary>
	/// "speed" sets only the horizontal velocity; "enter TAG" hands the car the Collider2D of the
	/// first object with that tag; "land" and "lift" send the collision messages to each direct
	/// child of the car, not to the car itself.
	/// </summary>
	static void Fizik (GameObject araba, string[] parca) {
		if (parca [0] == "speed") {
			if (SayiOku (parca, out var hiz))
				araba.GetComponent<Rigidbody2D> ().velocity = new Vector2 (hiz, 0);
		} else if (parca [0] == "enter") {
			var diger = GameObject.FindWithTag (parca [1]);
			if (diger == null)
				Console.WriteLine ("no object tagged " + parca [1] + " in this scene");
			else
				araba.SendMessage ("OnTriggerEnter2D", diger.GetComponent<Collider2D> ());
		} else {
			var mesaj = parca [0] == "land" ? "OnCollisionEnter2D" : "OnCollisionExit2D";
			foreach (Transform cocuk in araba.transform)
				cocuk.gameObject.SendMessage (mesaj, new Collision2D ());
		}
	}

	/// <summary>
	/// The invariant culture makes "0.5" parse the same whatever the machine's locale; on failure
	/// the message is printed and the caller keeps its default.
	/// </summary>
	static bool SayiOku (string[] parca, out float sayi) {
		if (float.TryParse (parca [1], NumberStyles.Float, CultureInfo.InvariantCulture, out sayi))
			return true;
		Console.WriteLine (parca [0] + " takes a number");
		return false;
	}

	// A click on a button wired to that public method of the object's script.
	static void Tikla (string[] parca) {
		var nesne = GameObject.Find (parca [0]);
		if (nesne == null) {
			Console.WriteLine ("no object " + parca [0] + " in this scene");
			return;
		}
		MethodInfo metot = null;
		MonoBehaviour betik = null;
		// The first script on the object whose type has a public instance method of that name is
		// the one called; later scripts are skipped.
		foreach (var b in nesne.GetComponents<MonoBehaviour> ()) {
			if (metot == null) {
				betik = b;
				metot = b.GetType ().GetMethod (parca [1], BindingFlags.Public | BindingFlags.Instance);
			}
		}
		if (metot == null) {
			Console.WriteLine (parca [0] + " has no method " + parca [1]);
			return;
		}
		// Rejoined with single spaces so the key matches the click strings in baglar; a bound
		// click goes through only while one of its buttons is active in the hierarchy and
		// interactable, and a click bound to no button always goes through.
		var tiklama = string.Join (" ", parca);
		if (Sahneler.baglar.TryGetValue (tiklama, out var butonlar)
			&& !butonlar.Exists (b => b.activeInHierarchy && (b.GetComponent<Button> ()?.interactable ?? true))) {
			Console.WriteLine (tiklama + ": its button can't be pressed now");
			return;
		}
		// Methods with no parameter get an empty array; only a single parameter is filled from the
		// third word.
		var argumanlar = new object[metot.GetParameters ().Length];
		if (argumanlar.Length == 1) {
			var tip = metot.GetParameters () [0].ParameterType;
			var deger = parca.Length > 2 ? parca [2] : "";
			// An int is parsed, a GameObject is looked up among the scene's prefabs by car name,
			// and a string is passed as it is, "" when the word is absent.
			if (tip == typeof (int) && int.TryParse (deger, out var sayi))
				argumanlar [0] = sayi;
			else if (tip == typeof (GameObject) && Sahneler.prefablar.ContainsKey (deger))
				argumanlar [0] = Sahneler.prefablar [deger];
			else if (tip == typeof (string))
				argumanlar [0] = deger;
			else {
				Console.WriteLine (parca [1] + " takes " + (tip == typeof (int) ? "a whole number" : "a prefab: " + string.Join (", ", Sahneler.prefablar.Keys)));
				return;
			}
		}
		try {
			metot.Invoke (betik, argumanlar);
		} catch (TargetInvocationException e) {
			Console.WriteLine (e.InnerException.GetType ().Name + " in " + betik.GetType ().Name + "." + metot.Name + ": " + e.InnerException.Message);
		}
	}

	// The screen: each active object that shows something, one line an object.
	public static string Ekran () {
		var ekran = new StringBuilder ("== " + Application.loadedLevelName + "\n");
		foreach (var kok in SceneManager.rootObjects)
			Yaz (kok, "", ekran);
		return ekran.ToString ();
	}

	/// <summary>
	/// An inactive object hides its whole subtree; an object with nothing to show is left out, but
	/// its children are still printed, two more spaces in.
	/// </summary>
	static void Yaz (GameObject nesne, string girinti, StringBuilder ekran) {
		if (!nesne.activeSelf)
			return;
		var satir = Satir (nesne);
		if (satir != "")
			ekran.Append (girinti + nesne.name + satir + "\n");
		foreach (Transform cocuk in nesne.transform)
			Yaz (cocuk.gameObject, girinti + "  ", ekran);
	}

	/// <summary>
	/// A canvas shows only " []". A button shows the label of its child Text and on or off, and a
	/// Text under a button is not shown again on its own line. A position is shown only for roots
	/// with a renderer or camera, so the level camera reads "at (0, 5, -10)".
	/// </summary>
	static string Satir (GameObject nesne) {
		if (nesne.GetComponent<Canvas> () != null)
			return " []";
		var satir = "";
		var yazi = nesne.GetComponent<Text> ();
		var buton = nesne.GetComponent<Button> ();
		var ebeveyn = nesne.transform.parent;
		if (buton != null)
			satir += Tirnak (nesne.GetComponentInChildren<Text> ()) + (buton.interactable ? " on" : " off");
		else if (yazi != null && (ebeveyn == null || ebeveyn.GetComponent<Button> () == null))
			satir += Tirnak (yazi);
		if (nesne.GetComponent<Slider> () != null)
			satir += " " + Sayi (nesne.GetComponent<Slider> ().value);
		var gorunum = nesne.GetComponent<Renderer> ();
		if (gorunum != null && gorunum.material != null)
			satir += " material " + gorunum.material.name + (gorunum.material.mainTexture != null ? " (" + gorunum.material.mainTexture.name + ")" : "");
		else if (gorunum is SpriteRenderer resim)
			satir += " sprite " + (resim.sprite != null ? resim.sprite.name : "none");
		if (ebeveyn == null && (gorunum != null || nesne.GetComponent<Camera> () != null)) {
			var konum = nesne.transform.position;
			satir += " at (" + Sayi (konum.x) + ", " + Sayi (konum.y) + (konum.z != 0 ? ", " + Sayi (konum.z) : "") + ")";
		}
		var motor = nesne.GetComponent<Motor> ();
		if (motor != null && motor.onMotor != null)
			satir += " wheels " + Sayi (motor.onMotor.motor.motorSpeed) + "/" + Sayi (motor.arkaMotor.motor.motorSpeed);
		var ses = nesne.GetComponent<AudioSource> ();
		if (ses != null)
			satir += " sound " + Sayi (ses.volume) + " pitch " + Sayi (ses.pitch);
		if (nesne.GetComponent<Camera> () != null)
			satir += " size " + Sayi (nesne.GetComponent<Camera> ().orthographicSize);
		// An object with nothing to show gives "", which Yaz skips; otherwise the line reads
		// "name: ...".
		return satir == "" ? "" : ":" + satir;
	}

	static string Tirnak (Text yazi) {
		return yazi == null ? "" : " \"" + yazi.text + "\"";
	}

	/// <summary>
	/// At most two decimals, no trailing zeros and always a dot: 2.5f gives "2.5", 1/3f gives
	/// "0.33", 161 gives "161".
	/// </summary>
	static string Sayi (float sayi) {
		return sayi.ToString ("0.##", CultureInfo.InvariantCulture);
	}
}
