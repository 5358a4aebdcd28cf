/*
 * Sets up a scene where the player picks one of their owned cars and then plays with it, plus the
 * pause, resume, replay and menu buttons. Start reads the saved language and ownership flags from
 * PlayerPrefs and hides the button of each car not owned. When a car button calls
 * secilenArabaCiksin with a prefab, it spawns that car and restores its saved look. HangiArac
 * loads four saved choices into shared fields, which the four apply methods then read, so it must
 * run first.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class BaslangicArabaSecme : MonoBehaviour
{


    /// <summary>
    /// Ownership flags, one per car, filled by hangiArabalarMevcut; each flag matches the Butonlar
    /// entry of the same order (sahin 0 through lambo 8).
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

    public Material beyazRenk;
    public Material sariRenk;
    public Material turuncuRenk;
    public Material maviRenk; 
    public Material kirmiziRenk;

    Renderer rend;
    /// <summary>
    /// Saved customisation indices for the spawned car, set by HangiArac and read by aracHangiRenk,
    /// aractaHangiTekerVar, aractaHangiRuzgarlikVar and aractaHangiYapiskanVar.
    /// </summary>
    int renkKayit;
    int tekerKayit;
    int ruzgarlikKayit;
    int yapiskanKayit;

    /// <summary>
    /// Needs at least nine entries, because hangiArabalarMevcut indexes 0 to 8 directly.
    /// </summary>
    public GameObject[] Butonlar;

    public GameObject sahipOlunanArabalarCanvas;
    public GameObject oyunBittiCanvas;
    public GameObject pauseCanvas;
    public GameObject pauseTurkce;
    public GameObject pauseEnglish;
    public GameObject bitisTurkce;
    public GameObject bitisEnglish;

    GameObject araba;
    public Text bitisText;
    public Text durduruldu;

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

    SpriteRenderer arabaOnTeker;
    SpriteRenderer arabaArkaTeker;
    SpriteRenderer ruzgarlikSprite;
    SpriteRenderer yapiskanSprite;

    public bool turkcemi;

    public Text sahipOlanAraclarText;


	// Use this for initialization
	void Start () {
        // PlayerPrefs.GetInt returns 0 for a missing key, so with no saved setting the English
        // text is used.
        turkcemi = (PlayerPrefs.GetInt("dilTurkcemi") == 1) ? true : false;

        if (turkcemi == true)
        {
            sahipOlanAraclarText.text = "Sahip olduğunuz araçlar";
        }

        if (turkcemi == false)
        {
            sahipOlanAraclarText.text = "Vehicles you own";
        }

        hangiArabalarMevcut();
	}
	
    void hangiArabalarMevcut()
    {
        // sahin is set owned without a stored key, so button 0 is never hidden.
        sahinAlindi = true;
        dobloAlindi = (PlayerPrefs.GetInt("dobloAlindiPref") == 1) ? true : false;
        hondaAlindi = (PlayerPrefs.GetInt("hondaAlindiPref") == 1) ? true : false;
        sciroccoAlindi = (PlayerPrefs.GetInt("sciroccoAlindiPref") == 1) ? true : false;
        passatccAlindi = (PlayerPrefs.GetInt("passatccAlindiPref") == 1) ? true : false;
        bmwAlindi = (PlayerPrefs.GetInt("bmwAlindiPref") == 1) ? true : false;
        rangeAlindi = (PlayerPrefs.GetInt("rangeAlindiPref") == 1) ? true : false;
        camaroAlindi = (PlayerPrefs.GetInt("camaroAlindiPref") == 1) ? true : false;
        lamboAlindi = (PlayerPrefs.GetInt("lamboAlindiPref") == 1) ? true : false;

        // Buttons are only ever deactivated here, never activated, so owned cars rely on their
        // buttons starting active in the scene.
        if (sahinAlindi == false)
        {
            Butonlar[0].gameObject.SetActive(false);
        }

        if (dobloAlindi == false)
        {
            Butonlar[1].gameObject.SetActive(false);
        }

        if (hondaAlindi == false)
        {
            Butonlar[2].gameObject.SetActive(false);
        }

        if (sciroccoAlindi == false)
        {
            Butonlar[3].gameObject.SetActive(false);
        }

        if (passatccAlindi == false)
        {
            Butonlar[4].gameObject.SetActive(false);
        }

        if (bmwAlindi == false)
        {
            Butonlar[5].gameObject.SetActive(false);
        }

        if (rangeAlindi == false)
        {
            Butonlar[6].gameObject.SetActive(false);
        }

        if (camaroAlindi == false)
        {
            Butonlar[7].gameObject.SetActive(false);
        }

        if (lamboAlindi == false)
        {
            Butonlar[8].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Called with the chosen car prefab; the steps must keep this order: spawn, rename, load saved
    /// values, find the part renderers, then apply.
    /// </summary>
    public void secilenArabaCiksin(GameObject  secilenAraba)
    {
        sahipOlunanArabalarCanvas.gameObject.SetActive(false);

        // Every car spawns at the same fixed world position.
        araba = Instantiate(secilenAraba, new Vector2(12.59f, 1.78f), Quaternion.identity) as GameObject;
        // Instantiate names the copy with a "(Clone)" suffix; putting back the prefab name is what
        // lets HangiArac match it against its name strings.
        araba.name = secilenAraba.name;

        HangiArac();

        // GameObject.Find looks up active objects by name across the whole scene, so the spawned
        // car must provide active children named "on", "arka", "sticker" and "ruzgarlik"; if one
        // is missing, GetComponent is called on null and throws.
        arabaOnTeker = GameObject.Find("on").GetComponent<SpriteRenderer>();
        arabaArkaTeker = GameObject.Find("arka").GetComponent<SpriteRenderer>();
        yapiskanSprite = GameObject.Find("sticker").GetComponent<SpriteRenderer>();
        ruzgarlikSprite = GameObject.Find("ruzgarlik").GetComponent<SpriteRenderer>();

         // The material is set on the Renderer of the car's root object, not on its child parts.
         rend = araba.GetComponent<Renderer>();

        aracHangiRenk();
        aractaHangiTekerVar();
        aractaHangiRuzgarlikVar();
        aractaHangiYapiskanVar();

    }

    /// <summary>
    /// Each name builds its keys as that name plus RenkKayit, TekerKayit, RuzgarlikKayit or
    /// YapiskanKayit, e.g. "bmw" reads "bmwTekerKayit". A name matching none of these leaves the
    /// four fields at their earlier values, which start at 0. Missing keys give 0.
    /// </summary>
    void  HangiArac()
    {
        if (araba.name == "sahin")
        {
            renkKayit = PlayerPrefs.GetInt("sahinRenkKayit");
            tekerKayit = PlayerPrefs.GetInt("sahinTekerKayit");
            ruzgarlikKayit = PlayerPrefs.GetInt("sahinRuzgarlikKayit");
            yapiskanKayit = PlayerPrefs.GetInt("sahinYapiskanKayit");
        }

        if (araba.name == "doblo")
        {
            renkKayit = PlayerPrefs.GetInt("dobloRenkKayit");
            tekerKayit = PlayerPrefs.GetInt("dobloTekerKayit");
            ruzgarlikKayit = PlayerPrefs.GetInt("dobloRuzgarlikKayit");
            yapiskanKayit = PlayerPrefs.GetInt("dobloYapiskanKayit");
        }

        if (araba.name == "civic")
        {
            renkKayit = PlayerPrefs.GetInt("civicRenkKayit");
            tekerKayit = PlayerPrefs.GetInt("civicTekerKayit");
            ruzgarlikKayit = PlayerPrefs.GetInt("civicRuzgarlikKayit");
            yapiskanKayit = PlayerPrefs.GetInt("civicYapiskanKayit");
        }

        if (araba.name == "scirocco")
        {
            renkKayit = PlayerPrefs.GetInt("sciroccoRenkKayit");
            tekerKayit = PlayerPrefs.GetInt("sciroccoTekerKayit");
            ruzgarlikKayit = PlayerPrefs.GetInt("sciroccoRuzgarlikKayit");
            yapiskanKayit = PlayerPrefs.GetInt("sciroccoYapiskanKayit");
        }

        if (araba.name == "passatcc")
        {
            renkKayit = PlayerPrefs.GetInt("passatccRenkKayit");
            tekerKayit = PlayerPrefs.GetInt("passatccTekerKayit");
            ruzgarlikKayit = PlayerPrefs.GetInt("passatccRuzgarlikKayit");
            yapiskanKayit = PlayerPrefs.GetInt("passatccYapiskanKayit");
        }

        if (araba.name == "bmw")
        {
            renkKayit = PlayerPrefs.GetInt("bmwRenkKayit");
            tekerKayit = PlayerPrefs.GetInt("bmwTekerKayit");
            ruzgarlikKayit = PlayerPrefs.GetInt("bmwRuzgarlikKayit");
            yapiskanKayit = PlayerPrefs.GetInt("bmwYapiskanKayit");
        }

        if (araba.name == "range")
        {
            renkKayit = PlayerPrefs.GetInt("rangeRenkKayit");
            tekerKayit = PlayerPrefs.GetInt("rangeTekerKayit");
            ruzgarlikKayit = PlayerPrefs.GetInt("rangeRuzgarlikKayit");
            yapiskanKayit = PlayerPrefs.GetInt("rangeYapiskanKayit");
        }

        if (araba.name == "camaro")
        {
            renkKayit = PlayerPrefs.GetInt("camaroRenkKayit");
            tekerKayit = PlayerPrefs.GetInt("camaroTekerKayit");
            ruzgarlikKayit = PlayerPrefs.GetInt("camaroRuzgarlikKayit");
            yapiskanKayit = PlayerPrefs.GetInt("camaroYapiskanKayit");
        }

        if (araba.name == "lamborghini")
        {
            renkKayit = PlayerPrefs.GetInt("lamborghiniRenkKayit");
            tekerKayit = PlayerPrefs.GetInt("lamborghiniTekerKayit");
            ruzgarlikKayit = PlayerPrefs.GetInt("lamborghiniRuzgarlikKayit");
            yapiskanKayit = PlayerPrefs.GetInt("lamborghiniYapiskanKayit");
        }
    }

    /// <summary>
    /// Index 0 to 4 picks one of five materials, e.g. renkKayit 3 gives maviRenk; any other value
    /// leaves the car's own material unchanged. An unsaved colour reads 0 and gives beyazRenk.
    /// </summary>
    void aracHangiRenk()
    {
        if (renkKayit == 0)
        {
            rend.material = beyazRenk;
        }

        if (renkKayit == 1)
        {
            rend.material = sariRenk;
        }

        if (renkKayit == 2)
        {
            rend.material = turuncuRenk;
        }

        if (renkKayit == 3)
        {
            rend.material = maviRenk;
        }

        if (renkKayit == 4)
        {
            rend.material = kirmiziRenk;
        }
    }

    /// <summary>
    /// Front and rear wheels always get the same sprite: index 0 to 6 maps to teker1 to teker7, so
    /// an unsaved value of 0 gives teker1. Values outside that range keep the prefab's sprites.
    /// </summary>
    void aractaHangiTekerVar()
    {
        if (tekerKayit == 0)
        {
            arabaOnTeker.sprite = teker1;
            arabaArkaTeker.sprite = teker1;
        }

        if (tekerKayit == 1)
        {
            arabaOnTeker.sprite = teker2;
            arabaArkaTeker.sprite = teker2;
        }

        if (tekerKayit == 2)
        {
            arabaOnTeker.sprite = teker3;
            arabaArkaTeker.sprite = teker3;
        }

        if (tekerKayit == 3)
        {
            arabaOnTeker.sprite = teker4;
            arabaArkaTeker.sprite = teker4;
        }

        if (tekerKayit == 4)
        {
            arabaOnTeker.sprite = teker5;
            arabaArkaTeker.sprite = teker5;
        }

        if (tekerKayit == 5)
        {
            arabaOnTeker.sprite = teker6;
            arabaArkaTeker.sprite = teker6;
        }

        if (tekerKayit == 6)
        {
            arabaOnTeker.sprite = teker7;
            arabaArkaTeker.sprite = teker7;
        }
    }

    /// <summary>
    /// Index 0 clears the sprite so nothing is drawn there; 1 to 4 map to ruzgarlik1 to ruzgarlik4,
    /// and other values keep the current sprite.
    /// </summary>
    void aractaHangiRuzgarlikVar()
    {
        if (ruzgarlikKayit == 0)
        {
            ruzgarlikSprite.sprite = null;
        }

        if (ruzgarlikKayit == 1)
        {
            ruzgarlikSprite.sprite = ruzgarlik1;
        }

        if (ruzgarlikKayit == 2)
        {
            ruzgarlikSprite.sprite = ruzgarlik2;
        }

        if (ruzgarlikKayit == 3)
        {
            ruzgarlikSprite.sprite = ruzgarlik3;
        }

        if (ruzgarlikKayit == 4)
        {
            ruzgarlikSprite.sprite = ruzgarlik4;
        }
    }

    /// <summary>
    /// Same scheme with seven choices: 0 clears the sprite, and 1 to 7 map to yapiskan1 to
    /// yapiskan7, e.g. 5 gives yapiskan5.
    /// </summary>
    void aractaHangiYapiskanVar()
    {
        if (yapiskanKayit == 0)
        {
            yapiskanSprite.sprite = null;
        }

        if (yapiskanKayit == 1)
        {
            yapiskanSprite.sprite = yapiskan1;
        }

        if (yapiskanKayit == 2)
        {
            yapiskanSprite.sprite = yapiskan2;
        }

        if (yapiskanKayit == 3)
        {
            yapiskanSprite.sprite = yapiskan3;
        }

        if (yapiskanKayit == 4)
        {
            yapiskanSprite.sprite = yapiskan4;
        }

        if (yapiskanKayit == 5)
        {
            yapiskanSprite.sprite = yapiskan5;
        }

        if (yapiskanKayit == 6)
        {
            yapiskanSprite.sprite = yapiskan6;
        }

        if (yapiskanKayit == 7)
        {
            yapiskanSprite.sprite = yapiskan7;
        }
    }

    /// <summary>
    /// Time.timeScale is global and is not reset when a scene loads, so it is set back to 1 here;
    /// otherwise a replay started from a paused state would begin frozen.
    /// </summary>
    public void tekrarOynaButton()
    {
        Time.timeScale = 1;
        // Reloads the current scene by its build index, which runs Start again and brings back the
        // car choice screen.
        Application.LoadLevel(Application.loadedLevel);
    }

    public void menuButton()
    {
        Application.LoadLevel("Menu");
    }

    /// <summary>
    /// A timeScale of 0 stops physics and scaled time, but Update and UI input still run, so the
    /// canvas buttons still respond.
    /// </summary>
    public void pauseButton()
    {
        pauseCanvas.gameObject.SetActive(true);
        Time.timeScale = 0;
    }

    public void devamEtButton()
    {
        pauseCanvas.gameObject.SetActive(false);
        Time.timeScale = 1;
    }
}
