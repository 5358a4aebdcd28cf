using System.Linq;
using UnityEngine;
using Xunit;

public class LevelManagerTestleri : OyunTesti {

	static levelButon Betik {
		get { return Bul ("levelButon").GetComponent<levelButon> (); }
	}

	[Theory]
	[InlineData (0, "Locked", "Yes", "No")]
	[InlineData (1, "Kilitli", "Evet", "Hayır")]
	public void HaritalarKupaVeKilitleriyleGorunur (int turkce, string kilitli, string evet, string hayir) {
		PlayerPrefs.SetInt ("dilTurkcemi", turkce);
		PlayerPrefs.SetInt ("kupaSayisiPref", 12);
		PlayerPrefs.SetInt ("Level3", 1);
		Ac ("LevelManager");
		Assert.Equal ("12", Yazi ("olanKupaText"));
		Assert.Equal (new[] { "", kilitli, "", kilitli, kilitli }, Enumerable.Range (1, 5).Select (i => Yazi ("level" + i + "ButonText")));
		Assert.Equal (evet, Betik.satisOnay.text);
		Assert.Equal (hayir, Betik.satisRed.text);
	}

	[Fact]
	public void AcikHaritaOynanirKilitliOlanSoruSorar () {
		PlayerPrefs.SetInt ("kupaSayisiPref", 40);
		Ac ("LevelManager", "levelButon Level Level2");
		Assert.Equal ("LevelManager", Sahne);
		Assert.NotNull (Bul ("satisCanvas"));
		Oyna ("levelButon evetSatinAlButton Hayir", "levelButon Level Level1");
		Assert.Equal ("Level1", Sahne);
	}

	[Fact]
	public void HaritaKupaylaSatinAlinir () {
		PlayerPrefs.SetInt ("kupaSayisiPref", 45);
		Ac ("LevelManager", "levelButon Level Level2");
		Assert.Equal ("Do you want open Paris for 30 trophies?", Yazi ("satisOnayText"));
		Oyna ("levelButon evetSatinAlButton Evet");
		Assert.Null (Bul ("satisCanvas"));
		Assert.Equal ("15", Yazi ("olanKupaText"));
		Assert.Equal (15, PlayerPrefs.GetInt ("kupaSayisiPref"));
		Assert.Equal ("", Yazi ("level2ButonText"));
		// The dialog is closed, so its Evet cannot buy again.
		Oyna ("levelButon evetSatinAlButton Evet", "levelButon Level Level2");
		Assert.Equal (15, PlayerPrefs.GetInt ("kupaSayisiPref"));
		Assert.Equal ("Level2", Sahne);
	}

	[Fact]
	public void HayirHaritayiKilitliBirakir () {
		PlayerPrefs.SetInt ("dilTurkcemi", 1);
		PlayerPrefs.SetInt ("kupaSayisiPref", 130);
		Ac ("LevelManager", "levelButon Level Level5");
		Assert.Equal ("Munih haritasını 120 kupa karşılığında açmak istiyor musunuz?", Yazi ("satisOnayText"));
		Oyna ("levelButon evetSatinAlButton Hayir");
		Assert.Null (Bul ("satisCanvas"));
		Assert.Equal (0, PlayerPrefs.GetInt ("Level5"));
		Assert.Equal ("130", Yazi ("olanKupaText"));
	}

	[Fact]
	public void YetersizKupaGerekenFiyatiSoyler () {
		PlayerPrefs.SetInt ("kupaSayisiPref", 79);
		Ac ("LevelManager", "levelButon Level Level4");
		Assert.Null (Bul ("satisCanvas"));
		Assert.Equal ("Not enough trophies. Need 80!", Yazi ("yetersizText"));
		Oyna ("levelButon yetersizTamam");
		Assert.Null (Bul ("yetersizCanvas"));
		Assert.Equal (79, PlayerPrefs.GetInt ("kupaSayisiPref"));
		Assert.Equal (0, PlayerPrefs.GetInt ("Level4"));
	}
}
