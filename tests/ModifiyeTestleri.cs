/*
 * Tests for the Modifiye scene, where owned cars get paint, wheels, spoilers and stickers, played
 * through the OyunTesti base. Each test seeds PlayerPrefs, opens a scene and types command lines.
 * It then checks what the car shows, which buttons can be pressed, and the saved gold and part
 * values. A bought part is checked for its gold deduction, for being saved under that car's name
 * only, and for showing again in the Galeri and Level4 scenes.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ModifiyeTestleri : OyunTesti {

	static Modifiye Betik {
		// Looked up on each use, so it always reads the Modifiye object of the scene that is open
		// now.
		get { return Bul ("Modifiye").GetComponent<Modifiye> (); }
	}

	// The paint of the car of that name, or the sprite of that part of the car.
	static string Gorunum (string nesne) {
		var gorunum = Bul (nesne).GetComponent<Renderer> ();
		// The sprite is read only when the renderer has no material. A missing sprite gives null
		// instead of throwing, which the check of unbought parts depends on.
		return gorunum.material != null ? gorunum.material.name : ((SpriteRenderer)gorunum).sprite?.name;
	}

	[Fact]
	public void SahipOlunanArabaKayitliParcalariylaGorunur () {
		// Saved indices 4, 3 and 5 appear as teker5, ruzgarlik3 and yapiskan5, so wheel sprites
		// are one above their saved index while spoilers and stickers match it.
		PlayerPrefs.SetInt ("bmwAlindiPref", 1);
		PlayerPrefs.SetInt ("bmwRenkKayit", 2);
		PlayerPrefs.SetInt ("bmwTekerKayit", 4);
		PlayerPrefs.SetInt ("bmwRuzgarlikKayit", 3);
		PlayerPrefs.SetInt ("bmwYapiskanKayit", 5);
		Ac ("Modifiye");
		Assert.NotNull (Bul ("sahinButon"));
		Assert.NotNull (Bul ("bmwButon"));
		// Doblo has no purchase flag, so it gets no button, and selecting it at 29 makes no car.
		Assert.Null (Bul ("dobloButon"));
		Oyna ("Modifiye secilenArabaCiksin doblo");
		Assert.Null (GameObject.FindWithTag ("araba"));
		Oyna ("Modifiye secilenArabaCiksin bmw");
		Assert.Equal (new[] { "turuncuRenk", "teker5", "teker5", "ruzgarlik3", "yapiskan5" },
			new[] { Gorunum ("bmw"), Gorunum ("on"), Gorunum ("arka"), Gorunum ("ruzgarlik"), Gorunum ("sticker") });
		Oyna ("Modifiye sekmeButon 1", "wait 1");
		Assert.NotNull (Bul ("jantCanvas"));
		// Opening tab 1 disables that tab's own button and zooms the camera in to 0.6; tab 3 sets
		// the size back to 1.
		Assert.False (Betik.sekmeler [1].interactable);
		Assert.Equal (0.6f, Camera.main.orthographicSize, 3);
		Oyna ("Modifiye sekmeButon 3", "wait 1");
		Assert.Null (Bul ("jantCanvas"));
		Assert.NotNull (Bul ("yapiskanCanvas"));
		Assert.Equal (1f, Camera.main.orthographicSize, 3);
		Oyna ("Modifiye geriGel");
		Assert.Null (GameObject.FindWithTag ("araba"));
		Assert.NotNull (Bul ("sahipOlunanArabalarCanvas"));
		Oyna ("Modifiye menuyeDon");
		Assert.Equal ("Menu", Sahne);
	}

	[Theory]
	[InlineData (0, "renkSecimi 3", "renkSatinAl", 500, "RenkKayit", 3, "doblo", "maviRenk")]
	[InlineData (1, "tekerSec 2", "tekerSatinAl", 15000, "TekerKayit", 2, "arka", "teker3")]
	[InlineData (2, "ruzgarlikSec 4", "ruzgarlikSatinAl", 100000, "RuzgarlikKayit", 4, "ruzgarlik", "ruzgarlik4")]
	[InlineData (3, "yapiskanSec 7", "yapiskanSatinAl", 10000, "YapiskanKayit", 7, "sticker", "yapiskan7")]
	public void ParcaAlinirArabayaKaydedilirHerYerdeGorunur (int sekme, string secim, string satinAl, int fiyat, string kayit, int parca, string nesne, string gorunum) {
		// Gold is set one above the price, so a successful purchase leaves exactly 1, as checked
		// at 64 and 65.
		PlayerPrefs.SetInt ("altinSayiPref", fiyat + 1);
		PlayerPrefs.SetInt ("dobloAlindiPref", 1);
		// A part chosen on one car is not bought for the next one opened.
		Ac ("Modifiye", "Modifiye secilenArabaCiksin sahin", "Modifiye sekmeButon " + sekme, "Modifiye " + secim,
			"Modifiye geriGel", "Modifiye secilenArabaCiksin doblo", "Modifiye " + satinAl);
		Assert.Equal (fiyat + 1, PlayerPrefs.GetInt ("altinSayiPref"));
		Ac ("Modifiye", "Modifiye secilenArabaCiksin doblo", "Modifiye sekmeButon " + sekme, "Modifiye " + secim);
		Assert.Equal (gorunum, Gorunum (nesne));
		Oyna ("Modifiye " + satinAl);
		Assert.Equal ("1", Yazi ("olanAltinText"));
		Assert.Equal (1, PlayerPrefs.GetInt ("altinSayiPref"));
		// The choice is saved under the car's name plus the kayit suffix, so sahin's key stays at
		// 0.
		Assert.Equal (parca, PlayerPrefs.GetInt ("doblo" + kayit));
		Assert.Equal (0, PlayerPrefs.GetInt ("sahin" + kayit));
		Ac ("Galeri", "Garaj sagButton");
		Assert.Equal (gorunum, Gorunum (nesne));
		Ac ("Level4", "aracSecmeManager secilenArabaCiksin doblo");
		Assert.Equal (gorunum, Gorunum (nesne));
	}

	[Theory]
	[InlineData (0, "renkSecimi 1", "renkSatinAl", 500)]
	[InlineData (1, "tekerSec 6", "tekerSatinAl", 35000)]
	[InlineData (2, "ruzgarlikSec 2", "ruzgarlikSatinAl", 40000)]
	[InlineData (3, "yapiskanSec 1", "yapiskanSatinAl", 10000)]
	public void AltinYetmezseParcaAlinamaz (int sekme, string secim, string satinAl, int fiyat) {
		// Gold one short of the price must leave both the gold and the car unchanged.
		PlayerPrefs.SetInt ("altinSayiPref", fiyat - 1);
		Ac ("Modifiye", "Modifiye secilenArabaCiksin sahin", "Modifiye sekmeButon " + sekme, "Modifiye " + secim, "Modifiye " + satinAl);
		Assert.Equal (fiyat - 1, PlayerPrefs.GetInt ("altinSayiPref"));
		Ac ("Modifiye", "Modifiye secilenArabaCiksin sahin");
		// A reopened sahin shows its defaults: beyazRenk, teker1, and no spoiler or sticker
		// sprite.
		Assert.Equal (new[] { "beyazRenk", "teker1", null, null }, new[] { Gorunum ("sahin"), Gorunum ("on"), Gorunum ("ruzgarlik"), Gorunum ("sticker") });
	}

	[Fact]
	public void ArabadakiParcaTekrarAlinamaz () {
		PlayerPrefs.SetInt ("altinSayiPref", 100000);
		Ac ("Modifiye", "Modifiye secilenArabaCiksin sahin", "Modifiye sekmeButon 0", "Modifiye renkSecimi 0");
		Assert.False (Betik.renkSatinAlButonu.interactable);
		Oyna ("Modifiye sekmeButon 1", "Modifiye tekerSec 0");
		Assert.False (Betik.tekerSatinAlButonu.interactable);
		// Sticker 2 costs 10000, taking 100000 to 90000. Selecting it again disables the buy
		// button, and the second buy at 96 takes no more gold.
		Oyna ("Modifiye sekmeButon 3", "Modifiye yapiskanSec 2", "Modifiye yapiskanSatinAl", "Modifiye yapiskanSec 2");
		Assert.False (Betik.yapiskanSatinAlButonu.interactable);
		Oyna ("Modifiye yapiskanSatinAl");
		Assert.Equal (90000, PlayerPrefs.GetInt ("altinSayiPref"));
	}

	[Fact]
	public void RuzgarlikVeYapiskanBirdenTekerSifirdanSayilir () {
		// Wheel choice 0 disables button 0, but spoiler and sticker choice 1 disables button 0, so
		// those two buttons sit one below their choice.
		Ac ("Modifiye", "Modifiye secilenArabaCiksin sahin", "Modifiye sekmeButon 1", "Modifiye tekerSec 0");
		Assert.Equal (new[] { false, true }, new[] { Betik.tekerlekButtonlar [0].interactable, Betik.tekerlekButtonlar [1].interactable });
		Oyna ("Modifiye sekmeButon 2", "Modifiye ruzgarlikSec 1");
		Assert.Equal (new[] { false, true }, new[] { Betik.ruzgarlikButonlar [0].interactable, Betik.ruzgarlikButonlar [1].interactable });
		Assert.Equal ("ruzgarlik1", Gorunum ("ruzgarlik"));
		Oyna ("Modifiye sekmeButon 3", "Modifiye yapiskanSec 1");
		Assert.Equal (new[] { false, true }, new[] { Betik.yapiskanButtonlar [0].interactable, Betik.yapiskanButtonlar [1].interactable });
		Assert.Equal ("yapiskan1", Gorunum ("sticker"));
	}
}
