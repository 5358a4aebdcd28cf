/*
 * What every test starts from: a new player's saved data, time running, no rounds played. A test
 * opens a scene as the start does and types the player's lines to it.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// The engine's state is static, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior (DisableTestParallelization = true)]

public abstract class OyunTesti {

	protected static readonly string prefsDosyasi = Path.Combine (Path.GetTempPath (), "playerprefs-" + Guid.NewGuid () + ".txt");

	static OyunTesti () {
		Environment.SetEnvironmentVariable ("PLAYERPREFS_PATH", prefsDosyasi);
	}

	protected OyunTesti () {
		PlayerPrefs.DeleteAll ();
		Time.timeScale = 1;
		MEnuButonlar.reklamSayac = 0;
		AirControl.onAir = false;
		Program.bitti = false;
	}

	protected static void Ac (string sahne, params string[] satirlar) {
		Program.Ac (sahne);
		Oyna (satirlar);
	}

	protected static void Oyna (params string[] satirlar) {
		foreach (var satir in satirlar)
			Program.Komut (satir);
	}

	// What the game prints while it runs, reading the typed input given.
	protected static string Cikti (Action calistir, string girdi = "") {
		var cikti = new StringWriter ();
		var eskiCikti = Console.Out;
		var eskiGirdi = Console.In;
		Console.SetOut (cikti);
		Console.SetIn (new StringReader (girdi));
		try {
			calistir ();
		} finally {
			Console.SetOut (eskiCikti);
			Console.SetIn (eskiGirdi);
		}
		return cikti.ToString ();
	}

	protected static GameObject Bul (string isim) {
		return GameObject.Find (isim);
	}

	protected static string Yazi (string isim) {
		return Bul (isim).GetComponent<Text> ().text;
	}

	protected static bool Basilir (string isim) {
		return Bul (isim).GetComponent<Button> ().interactable;
	}

	protected static string Sahne {
		get { return Application.loadedLevelName; }
	}
}
