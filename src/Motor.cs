/*
 * Drives the car and runs one round. Each frame it reads the throttle and brake buttons, changes
 * the gas button's shared `guc` value, and copies that value into both wheel joint motors. It
 * burns fuel while accelerating, spawns coins, trophies and fuel cans ahead of the car at a ground
 * point found by a raycast, and saves coin and trophy totals to PlayerPrefs. The round ends, by
 * setting `Time.timeScale` to 0, when the tank is empty or the car touches a "ter" trigger.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

public class Motor : MonoBehaviour {

public PointerSystem Gaz;
public PointerSystem Fren;
	public float aracHizi;
	public WheelJoint2D arkaMotor;
	public WheelJoint2D onMotor;
	public int maxSpeed;
	
	JointMotor2D onMotorJ;
	JointMotor2D arkaMotorJ;

	public Material altYol;
	public Material ustYol;
	public Texture2D[] altYollar;
	public Texture2D[] ustYollar;
	public Renderer yol1;
	public Renderer yol2;

	private int altinSayisi;
	private Text altinText;
	private Text kupaText;
	private int kupaSayisi;

	RaycastHit2D rayHit;
	Vector2 toplamaObjePosRay;
	Vector2 altinToplamaPos;
	Vector2 kupaToplamaPos;
	Vector2 benzinBidonToplamaPos;
	
	public GameObject altin;
	public GameObject kupa;
	public GameObject benzinBidon;

	private Rigidbody2D rb2d;
	private float currentSpeed;
	private float timer;
	private float benzin;
	public Slider benzinGosterge;
	private Text benzinText;

	public Text bitisText;

	public GameObject oyunBitisCanvas;
	public GameObject bitisTurkce;
	public GameObject bitisEnglish;

	public GameObject pauseCanvas; 
    public GameObject pauseTurkce;
    public GameObject pauseEnglish;

	AudioSource audio;



	public bool turkcemi;
	public Text durduruldu;
	/// <summary>
	/// Reads the language preference, where 1 means Turkish. It fills the tank, points the camera
	/// at the car, starts the spawn timers, loads the saved totals and finds the scene's UI
	/// objects. `rb2d` must be set here before `Update` uses it.
	/// </summary>
	void Start () {
		Time.timeScale = 1;
		if (PlayerPrefs.GetInt ("dilTurkcemi") == 1) {
			turkcemi = true;
		} else
			turkcemi = false;
		benzin = 100f;
		
		GameObject.Find ("Main Camera").GetComponent<SmoothFollow> ().target = GameObject.FindWithTag ("araba").GetComponent<Transform> ();
		rb2d = GetComponent<Rigidbody2D> ();
		// The fuel can first spawns after 10 s, then every 15 s. The five coin timers use periods
		// from 2.1 to 2.5 s, so their spawns drift apart instead of landing together.
		InvokeRepeating ("benzinBidonIns", 10, 15);
		InvokeRepeating ("altinIns1", 0.1f, 2.1f);
		InvokeRepeating ("altinIns2", 0.1f, 2.2f);
		InvokeRepeating ("altinIns3", 0.1f, 2.3f);
		InvokeRepeating ("altinIns4", 0.1f, 2.4f);
		InvokeRepeating ("altinIns5", 0.1f, 2.5f);
		InvokeRepeating ("kupaIns", 1, 30);
		altinSayisi = PlayerPrefs.GetInt ("altinSayiPref");
		kupaSayisi = PlayerPrefs.GetInt ("kupaSayisiPref");
		altinText = GameObject.Find ("altinText").GetComponent<Text> ();
		kupaText = GameObject.Find ("kupaText").GetComponent<Text> ();

		oyunBitisCanvas = GameObject.Find ("aracSecmeManager").GetComponent<BaslangicArabaSecme> ().oyunBittiCanvas;
		
		bitisText = GameObject.Find ("aracSecmeManager").GetComponent<BaslangicArabaSecme> ().bitisText;

		benzinGosterge = GameObject.Find ("benzinGosterge").GetComponent<Slider> ();
		benzinText = GameObject.Find ("benzinText").GetComponent<Text> ();
		audio = GetComponent<AudioSource> ();
		dilOptimize ();
		// Scenes "Level1" to "Level5" use texture index 0 to 4. Any other scene keeps the
		// materials' current textures, so both arrays need at least five entries.
		if (Application.loadedLevelName == "Level1") {
			altYol.mainTexture = altYollar [0];
			ustYol.mainTexture = ustYollar [0];
		}
		if (Application.loadedLevelName == "Level2") {
			altYol.mainTexture = altYollar [1];
			ustYol.mainTexture = ustYollar [1];
		}
		if (Application.loadedLevelName == "Level3") {
			altYol.mainTexture = altYollar [2];
			ustYol.mainTexture = ustYollar [2];
		}
		if (Application.loadedLevelName == "Level4") {
			altYol.mainTexture = altYollar [3];
			ustYol.mainTexture = ustYollar [3];
		}
		if (Application.loadedLevelName == "Level5") {
			altYol.mainTexture = altYollar [4];
			ustYol.mainTexture = ustYollar [4];
		}

Gaz=GameObject.Find("GazButon").GetComponent<PointerSystem>();
Fren=GameObject.Find("FrenButon").GetComponent<PointerSystem>();




maxSpeed= 2000;


		// Only the torque is set here; `motorSpeed` is written every frame in `Update`.
		onMotorJ.maxMotorTorque = maxSpeed;
		arkaMotorJ.maxMotorTorque = maxSpeed;

	}
	
	// Update is called once per frame
	void Update () {
		// A time scale of 0 means paused or game over, so the engine sound is muted.
		if (Time.timeScale == 0)
			audio.volume = 0;
		else
			audio.volume = 0.1f;


		if(audio.pitch==1.5f)
			audio.pitch=0.6f;
		// Pitch follows last frame's speed; for example, a speed of 8 gives 8/4 + 0.6 = 2.6.
		audio.pitch = (currentSpeed) / 4f + 0.6f;
		if (benzin < 0) {
			benzin = 0;
		}
		if (benzin > 100) {
			benzin = 100;
		}
		// The slider runs from 0 to 1. The fuel is shown after it is clamped to the range 0 to
		// 100 above.
		benzinGosterge.value = (benzin) / 100f;
		benzinText.text = "%" + benzin.ToString ("0");
		// The time-scale check makes `oyunuBitir` run only once, because it sets the time scale to
		// 0.
		if (benzin == 0 && Time.timeScale != 0) {
			oyunuBitir ();
			bitisText.text = turkcemi ? "Benzin bitti" : "Out of fuel";
		}
		currentSpeed = rb2d.velocity.magnitude;

		// Casts straight down from 10 units ahead of the car and 30 above it, so pickups appear on
		// the ground ahead. Coins sit 0.2 above the hit point; trophies and cans sit 0.3 above it.
		toplamaObjePosRay= new Vector2(( transform.position.x + 10), transform.position.y + 30);
		RaycastHit2D hit = Physics2D.Raycast (toplamaObjePosRay, Vector2.down);

		altinToplamaPos = new Vector2 (hit.point.x, hit.point.y + 0.2f);
		kupaToplamaPos = new Vector2 (hit.point.x, hit.point.y + 0.3f);
		benzinBidonToplamaPos = new Vector2 (hit.point.x, hit.point.y + 0.3f);
		altinText.text = altinSayisi.ToString ();
		kupaText.text = kupaSayisi.ToString ();
		
		
			// Throttle only changes while the car is on the ground. In the air, `guc` keeps its
			// last value.
			if(!AirControl.onAir
				)
			{
				// Holding gas lowers `guc` by 300 per second, kept between -3000 and 0. Fuel burns
				// at 3 per second once `guc` drops below -100. For example, from 0, `guc` is -300
				// after 1 s, and fuel is being burned.
				if (Gaz.basiliTutma == true) {
				Gaz.guc -= Time.deltaTime * 300f;
				if (Gaz.guc > 0) {
					Gaz.guc = 0;
				}
				if (Gaz.guc < -3000) {
					Gaz.guc = -3000;
				}
				if (Gaz.guc < -100) {
					benzin -= Time.deltaTime * 3f;
				}
				} else if (Fren.basiliTutma == true) {
						// Braking first resets a negative value to 0 so it takes effect at once.
						// It then rises 600 per second up to 700, reaching the cap about 1.17 s
						// after the reset.
						if (Gaz.guc < 0) {
							Gaz.guc = 0;
						}
						Gaz.guc += Time.deltaTime * 600f;
						if (Gaz.guc > 700) {
							Gaz.guc = 700;
						}
		}
		else{
			// With no button held, a negative `guc` eases back toward 0 at 300 per second. A
			// positive value left by braking drops straight to 0.
			Gaz.guc += Time.deltaTime * 300f;
				if (Gaz.guc > 0) {
					Gaz.guc = 0;
				}
		}
			}
		aracHizi = Gaz.guc;
		onMotorJ.motorSpeed = aracHizi;
		arkaMotorJ.motorSpeed = aracHizi;
		// `JointMotor2D` is a struct, so the edited copies must be assigned back to the joints
		// before the change applies.
		onMotor.motor = onMotorJ;
		arkaMotor.motor = arkaMotorJ;

	}
	/// <summary>
	/// Coins add 10 and trophies add 1, each saved at once. A fuel can adds 20, and the next
	/// `Update` clamps the result to 100. A "ter" contact sets the crash text in the current
	/// language and ends the round.
	/// </summary>
	void OnTriggerEnter2D(Collider2D col) { 
		if (col.gameObject.tag == "altin") {
			Destroy (col.gameObject);
			altinSayisi += 10;
			PlayerPrefs.SetInt ("altinSayiPref", altinSayisi);
		}
		if (col.gameObject.tag == "kupa") {
			Destroy (col.gameObject);
			kupaSayisi += 1; 
			PlayerPrefs.SetInt ("kupaSayisiPref", kupaSayisi);
		}
		if (col.gameObject.tag == "benzinBidon") {
			benzin += 20f;
			Destroy (col.gameObject);
		}
		if (col.gameObject.tag == "ter") {
			if (turkcemi) {
				bitisText.text = "Kaza Yaptınız";
			}if(!turkcemi){
				bitisText.text = "You crashed";
			}
			oyunuBitir ();
		}
	}

	/// <summary>
	/// Each coin timer spawns only when speed is above 2, at the ground point found in the last
	/// frame.
	/// </summary>
	void altinIns1(){ 
		if (currentSpeed > 2) 
				Instantiate (altin, altinToplamaPos, Quaternion.identity);
	}
	void altinIns2(){ 
		if (currentSpeed > 2) 
			Instantiate (altin, altinToplamaPos, Quaternion.identity);
	}
	void altinIns3(){ 
		if (currentSpeed > 2) 
			Instantiate (altin, altinToplamaPos, Quaternion.identity);
	}
	void altinIns4(){ 
		if (currentSpeed > 2) 
			Instantiate (altin, altinToplamaPos, Quaternion.identity);
	}
	void altinIns5(){ 
		if (currentSpeed > 2) 
			Instantiate (altin, altinToplamaPos, Quaternion.identity);
	}

	void kupaIns(){ 
		if (currentSpeed > 2) {
			Instantiate (kupa, kupaToplamaPos, Quaternion.identity);
			timer = 0;
		}

	}
	/// <summary>
	/// Unlike coins and trophies, fuel cans spawn whatever the speed.
	/// </summary>
	void benzinBidonIns(){ 
		Instantiate (benzinBidon, benzinBidonToplamaPos, Quaternion.identity);
	}

	/// <summary>
	/// Shows the interstitial ad, freezes time, counts one more game over in
	/// `MEnuButonlar.reklamSayac` and shows the game over panel.
	/// </summary>
	void oyunuBitir(){
		ReklamScript.InsterstitialGoster ();
		Time.timeScale = 0;
		MEnuButonlar.reklamSayac ++;
		oyunBitisCanvas.gameObject.SetActive (true);
	}
	/// <summary>
	/// Takes the pause and game over panels and the pause label from the `BaslangicArabaSecme`
	/// component, then shows only the panels for the chosen language.
	/// </summary>
	void dilOptimize(){
		pauseTurkce = GameObject.Find ("aracSecmeManager").GetComponent<BaslangicArabaSecme> ().pauseTurkce;
		pauseEnglish = GameObject.Find ("aracSecmeManager").GetComponent<BaslangicArabaSecme> ().pauseEnglish;
		bitisTurkce = GameObject.Find ("aracSecmeManager").GetComponent<BaslangicArabaSecme> ().bitisTurkce;
		bitisEnglish = GameObject.Find ("aracSecmeManager").GetComponent<BaslangicArabaSecme> ().bitisEnglish;
		durduruldu = GameObject.Find ("aracSecmeManager").GetComponent<BaslangicArabaSecme> ().durduruldu;
		if (turkcemi) {
			bitisTurkce.gameObject.SetActive (true);
			pauseTurkce.gameObject.SetActive (true);
			bitisEnglish.gameObject.SetActive (false);
			pauseEnglish.gameObject.SetActive (false);
			durduruldu.text = "Durduruldu"; 
		}
		if (!turkcemi) {
			bitisTurkce.gameObject.SetActive (false);
			pauseTurkce.gameObject.SetActive (false);
			bitisEnglish.gameObject.SetActive (true);
			pauseEnglish.gameObject.SetActive (true);
			durduruldu.text = "Paused"; 
		}
	}
}
