using System;
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTestleri : OyunTesti {

	[Fact]
	public void MenuAltinlariDiliVeOdulButonlariniGosterir () {
		PlayerPrefs.SetInt ("altinSayiPref", 1234);
		MEnuButonlar.reklamSayac = 4;
		Ac ("Menu");
		Assert.Equal ("1234", Yazi ("altinSayiText"));
		Assert.NotNull (Bul ("englishCanvas"));
		Assert.Null (Bul ("turkceCanvas"));
		Assert.False (Basilir ("rewardButtonEnglish"));
		MEnuButonlar.reklamSayac = 5;
		Ac ("Menu");
		Assert.True (Basilir ("rewardButtonEnglish"));
	}

	[Fact]
	public void SecilenDilHerEkranaGecer () {
		Ac ("Menu", "MEnuButonlar hangiDil turkce");
		Assert.NotNull (Bul ("turkceCanvas"));
		Assert.Null (Bul ("englishCanvas"));
		Oyna ("MEnuButonlar menuButonlar baslat");
		Assert.Equal ("Kilitli", Yazi ("level2ButonText"));
		Oyna ("levelButon menuyeDon", "MEnuButonlar hangiDil english", "MEnuButonlar menuButonlar garaj");
		Assert.Equal ("This is yours", Yazi ("sahipsinizText"));
		Assert.Equal (0, PlayerPrefs.GetInt ("dilTurkcemi"));
	}

	[Theory]
	[InlineData ("baslat", "LevelManager", "levelButon")]
	[InlineData ("garaj", "Galeri", "Garaj")]
	[InlineData ("modifiye", "Modifiye", "Modifiye")]
	public void MenudenEkranaGidilirVeGeriDonulur (string buton, string sahne, string betik) {
		Ac ("Menu", "MEnuButonlar menuButonlar " + buton);
		Assert.Equal (sahne, Sahne);
		Oyna (betik + " menuyeDon");
		Assert.Equal ("Menu", Sahne);
	}

	[Fact]
	public void OdulluVideoAltinVerirVeSayaciSifirlar () {
		PlayerPrefs.SetInt ("altinSayiPref", 100);
		MEnuButonlar.reklamSayac = 5;
		Ac ("Menu", "MEnuButonlar RewardVideoGoster");
		Assert.Equal ("20100", Yazi ("altinSayiText"));
		Assert.Equal (20100, PlayerPrefs.GetInt ("altinSayiPref"));
		Assert.Equal (0, MEnuButonlar.reklamSayac);
		Assert.False (Basilir ("rewardButtonEnglish"));
		// The button is off now, so a second click gives nothing.
		Oyna ("MEnuButonlar RewardVideoGoster");
		Assert.Equal ("20100", Yazi ("altinSayiText"));
	}

	[Fact]
	public void StudyoSayfasiAcilirCikisKaydeder () {
		var cikti = Cikti (() => Ac ("Menu", "MEnuButonlar Facebook"));
		Assert.Contains ("https://m.facebook.com/samplestudioofficial", cikti);
		File.Delete (prefsDosyasi);
		PlayerPrefs.SetInt ("altinSayiPref", 700);
		Oyna ("MEnuButonlar cikisButton");
		Assert.True (Program.bitti);
		Assert.Contains ("altinSayiPref=700", File.ReadAllLines (prefsDosyasi));
	}

	[Fact]
	public void GirdiBitinceOyunKapanirVeKaydeder () {
		File.Delete (prefsDosyasi);
		PlayerPrefs.SetInt ("altinSayiPref", 80000);
		var cikti = Cikti (Program.Main, "MEnuButonlar menuButonlar garaj\nGaraj sagButton\nGaraj sagButton\nGaraj arabaSatinAl\n");
		Assert.EndsWith ("== quit" + Environment.NewLine, cikti);
		var kayit = File.ReadAllLines (prefsDosyasi);
		Assert.Contains ("hondaAlindiPref=1", kayit);
		Assert.Contains ("altinSayiPref=40000", kayit);
	}
}
