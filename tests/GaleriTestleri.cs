using UnityEngine;
using Xunit;

public class GaleriTestleri : OyunTesti {

	[Fact]
	public void OklarArabalariFiyatVeSahiplikleGosterir () {
		PlayerPrefs.SetInt ("altinSayiPref", 35000);
		PlayerPrefs.SetInt ("dobloAlindiPref", 1);
		Ac ("Galeri");
		Assert.Equal ("35000", Yazi ("olanAltinText"));
		Assert.Equal ("sahin", GameObject.FindWithTag ("araba").name);
		Assert.NotNull (Bul ("sahipsiniz"));
		Assert.False (Basilir ("solArabaDegis"));
		Assert.False (Basilir ("satinAlButton"));
		Oyna ("Garaj sagButton");
		Assert.Equal ("doblo", GameObject.FindWithTag ("araba").name);
		Assert.NotNull (Bul ("sahipsiniz"));
		Oyna ("Garaj sagButton");
		Assert.Equal ("Honda Civic", Yazi ("ArabaIsimText"));
		Assert.Equal ("40.000", Yazi ("ArabaFiyatText"));
		Assert.Equal ("40,000", Yazi ("satinAlButtonText"));
		Assert.Null (Bul ("sahipsiniz"));
		Assert.False (Basilir ("satinAlButton"));
		Assert.True (Basilir ("solArabaDegis"));
	}

	[Fact]
	public void OklarUclardaKapanir () {
		Ac ("Galeri");
		Oyna ("Garaj solButton");
		Assert.Equal ("sahin", GameObject.FindWithTag ("araba").name);
		for (int i = 0; i < 8; i++)
			Oyna ("Garaj sagButton");
		Assert.Equal ("Lamborghini Huracan", Yazi ("ArabaIsimText"));
		Assert.False (Basilir ("sagArabaDegis"));
		Oyna ("Garaj sagButton", "Garaj solButton");
		Assert.Equal ("Camaro SS", Yazi ("ArabaIsimText"));
		Assert.True (Basilir ("sagArabaDegis"));
		for (int i = 0; i < 7; i++)
			Oyna ("Garaj solButton");
		Assert.Equal ("sahin", GameObject.FindWithTag ("araba").name);
		Assert.False (Basilir ("solArabaDegis"));
	}

	[Fact]
	public void ArabaAltinlaAlinirVeHerEkrandaSahiplenilir () {
		PlayerPrefs.SetInt ("altinSayiPref", 50000);
		Ac ("Galeri", "Garaj sagButton", "Garaj sagButton");
		Assert.True (Basilir ("satinAlButton"));
		Oyna ("Garaj arabaSatinAl");
		Assert.Equal ("10000", Yazi ("olanAltinText"));
		Assert.Equal (10000, PlayerPrefs.GetInt ("altinSayiPref"));
		Assert.NotNull (Bul ("sahipsiniz"));
		Assert.False (Basilir ("satinAlButton"));
		Oyna ("Garaj menuyeDon", "MEnuButonlar menuButonlar modifiye");
		Assert.NotNull (Bul ("civicButon"));
		Ac ("Level1");
		Assert.NotNull (Bul ("civicButon"));
		Assert.Null (Bul ("dobloButon"));
	}

	[Fact]
	public void AltinYetmezseArabaAlinamaz () {
		PlayerPrefs.SetInt ("altinSayiPref", 29999);
		Ac ("Galeri", "Garaj sagButton");
		Assert.False (Basilir ("satinAlButton"));
		Oyna ("Garaj arabaSatinAl");
		Assert.Equal (29999, PlayerPrefs.GetInt ("altinSayiPref"));
		Assert.Equal (0, PlayerPrefs.GetInt ("dobloAlindiPref"));
		Assert.Null (Bul ("sahipsiniz"));
	}
}
