using UnityEngine;
using Xunit;

public class LevelTestleri : OyunTesti {

	static GameObject Araba {
		get { return GameObject.FindWithTag ("araba"); }
	}

	// The speeds of the front and the back wheel motors.
	static float[] Tekerler {
		get {
			var motor = Araba.GetComponent<Motor> ();
			return new[] { motor.onMotor.motor.motorSpeed, motor.arkaMotor.motor.motorSpeed };
		}
	}

	static void Yaklasik (float beklenen, float[] tekerler) {
		Assert.All (tekerler, teker => Assert.InRange (teker, beklenen - 1, beklenen + 1));
	}

	[Theory]
	[InlineData (1)]
	[InlineData (2)]
	[InlineData (3)]
	[InlineData (4)]
	[InlineData (5)]
	public void SecilenArabaParcalariylaVeHaritaninYoluylaCikar (int level) {
		PlayerPrefs.SetInt ("camaroAlindiPref", 1);
		PlayerPrefs.SetInt ("camaroRenkKayit", 1);
		PlayerPrefs.SetInt ("camaroTekerKayit", 6);
		Ac ("Level" + level);
		Assert.NotNull (Bul ("sahinButon"));
		Assert.NotNull (Bul ("camaroButon"));
		Assert.Null (Bul ("bmwButon"));
		Oyna ("aracSecmeManager secilenArabaCiksin camaro", "speed 6", "wait 1");
		Assert.Null (Bul ("sahipOlunanArabalarCanvas"));
		Assert.Equal ("camaro", Araba.name);
		Assert.Equal ("sariRenk", Araba.GetComponent<Renderer> ().material.name);
		Assert.Equal ("teker7", Bul ("on").GetComponent<SpriteRenderer> ().sprite.name);
		Assert.Equal ("ustYol" + level, Bul ("yol1").GetComponent<Renderer> ().material.mainTexture.name);
		Assert.Equal ("altYol" + level, Bul ("sonsuzYol2").GetComponent<Renderer> ().material.mainTexture.name);
		Assert.InRange (Araba.transform.position.x, 18.6f, 18.8f);
		Assert.Equal (Araba.transform.position.x, Camera.main.transform.position.x);
	}

	[Fact]
	public void ArabaGazVeFrenleSurulur () {
		Ac ("Level1", "aracSecmeManager secilenArabaCiksin sahin", "down GazButon", "wait 1");
		Yaklasik (-305, Tekerler);
		Assert.Equal ("%98", Yazi ("benzinText"));
		Oyna ("speed 8", "wait 0.1");
		var ses = Araba.GetComponent<AudioSource> ();
		Assert.Equal (new[] { 0.1f, 2.6f }, new[] { ses.volume, ses.pitch });
		// In the air the throttle stays as it was, pressed or not.
		Oyna ("lift", "up GazButon", "wait 1");
		Yaklasik (-340, Tekerler);
		Oyna ("land", "wait 0.5");
		Yaklasik (-185, Tekerler);
		Oyna ("down FrenButon", "wait 0.5");
		Yaklasik (310, Tekerler);
	}

	[Fact]
	public void GazFrenVeBirakmaKurallari () {
		Ac ("Level1", "aracSecmeManager secilenArabaCiksin sahin", "down GazButon", "wait 0.3");
		Assert.Equal ("%100", Yazi ("benzinText"));
		Oyna ("wait 11");
		Yaklasik (-3000, Tekerler);
		// The brake first drops the gas to 0, then rises to 700 at most; released, it goes to 0.
		Oyna ("up GazButon", "down FrenButon");
		Yaklasik (10, Tekerler);
		Oyna ("wait 2");
		Yaklasik (700, Tekerler);
		Oyna ("up FrenButon");
		Yaklasik (0, Tekerler);
		Oyna ("lift", "down GazButon", "wait 1");
		Yaklasik (0, Tekerler);
	}

	[Fact]
	public void ToplananlarIleridenDogarVeAlinir () {
		Ac ("Level1", "aracSecmeManager secilenArabaCiksin sahin", "down GazButon", "speed 6", "wait 1.1");
		var altin = GameObject.FindWithTag ("altin").transform.position;
		var kupa = GameObject.FindWithTag ("kupa").transform.position;
		Assert.True (altin.x > Araba.transform.position.x && kupa.x > Araba.transform.position.x);
		Assert.Equal (new[] { 0.2f, 0.3f }, new[] { altin.y, kupa.y });
		Oyna ("enter altin", "enter kupa");
		Assert.Equal (new[] { "10", "1" }, new[] { Yazi ("altinText"), Yazi ("kupaText") });
		Assert.Equal (new[] { 10, 1 }, new[] { PlayerPrefs.GetInt ("altinSayiPref"), PlayerPrefs.GetInt ("kupaSayisiPref") });
		Oyna ("wait 9");
		Assert.Equal ("%70", Yazi ("benzinText"));
		Oyna ("enter benzinBidon");
		Assert.Equal ("%90", Yazi ("benzinText"));
	}

	[Fact]
	public void DururkenYalnizBenzinBidonuDogarDepoYuzuGecmez () {
		Ac ("Level2", "aracSecmeManager secilenArabaCiksin sahin", "down GazButon", "wait 2", "up GazButon", "wait 8.5");
		Assert.Null (GameObject.FindWithTag ("altin"));
		Assert.Null (GameObject.FindWithTag ("kupa"));
		Assert.Equal (0.3f, GameObject.FindWithTag ("benzinBidon").transform.position.y);
		Assert.Equal ("%95", Yazi ("benzinText"));
		Oyna ("enter benzinBidon");
		Assert.Equal ("%100", Yazi ("benzinText"));
	}

	[Theory]
	[InlineData (0, "enter ter", "You crashed", "bitisEnglish")]
	[InlineData (1, "wait 34", "Benzin bitti", "bitisTurkce")]
	public void TurKazaVeyaBenzinleBirKezBiter (int turkce, string son, string bitis, string panel) {
		PlayerPrefs.SetInt ("dilTurkcemi", turkce);
		var cikti = Cikti (() => Ac ("Level5", "aracSecmeManager secilenArabaCiksin sahin", "down GazButon", son));
		Assert.Equal (bitis, Yazi ("bitisText"));
		Assert.NotNull (Bul (panel));
		Assert.Equal (0, Time.timeScale);
		Assert.Contains ("Interstitial ad shown", cikti);
		Assert.Equal (1, MEnuButonlar.reklamSayac);
		Oyna ("wait 1", "enter ter");
		Assert.Equal (1, MEnuButonlar.reklamSayac);
	}

	[Fact]
	public void DuraklatDevamTekrarVeMenu () {
		Ac ("Level1", "aracSecmeManager secilenArabaCiksin sahin", "aracSecmeManager pauseButton");
		Assert.NotNull (Bul ("pauseEnglish"));
		Assert.Equal ("Paused", Yazi ("durduruldu"));
		Assert.Equal (0, Time.timeScale);
		Oyna ("aracSecmeManager devamEtButton");
		Assert.Null (Bul ("pauseCanvas"));
		Assert.Equal (1, Time.timeScale);
		Oyna ("enter ter", "aracSecmeManager tekrarOynaButton");
		Assert.Equal ("Level1", Sahne);
		Assert.Null (Araba);
		Assert.NotNull (Bul ("sahipOlunanArabalarCanvas"));
		Assert.Equal (1, Time.timeScale);
		Oyna ("aracSecmeManager menuButton");
		Assert.Equal ("Menu", Sahne);
	}

	[Fact]
	public void YolParcalariSirayla322IleriGider () {
		Ac ("Level1", "aracSecmeManager secilenArabaCiksin sahin", "enter 1");
		Assert.Equal (new[] { 0f, 161f }, new[] { Bul ("yol1").transform.position.x, Bul ("yol2").transform.position.x });
		Oyna ("enter 2");
		Assert.Equal (322f, Bul ("yol1").transform.position.x);
		Assert.Null (Bul ("sonsuzYol2"));
		Oyna ("enter 1");
		Assert.Equal (483f, Bul ("yol2").transform.position.x);
		Assert.NotNull (Bul ("sonsuzYol2"));
		Assert.Null (Bul ("sonsuzYol1"));
	}
}
