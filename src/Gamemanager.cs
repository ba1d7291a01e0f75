/*
 * Runs one level's UI, timer and end-of-level flow. Start shows the instruction panel. Update
 * counts timermain down each frame and shows it as mm:ss, and on reaching zero it starts the fail
 * path once: an ad unless "Removeads" is set, then the fail panel 2.5 s later. Pause and fail
 * nearly freeze the game with a tiny timeScale, and every scene-loading button puts it back to 1.
 * Awake stores the component in a static field that Instance exposes.
 */
using UnityEngine;
using UnityEngine.UI;

public class Gamemanager : MonoBehaviour {

	public GameObject counterimggg;
	/// <summary>
	/// Set in Awake; the last Gamemanager to wake wins.
	/// </summary>
	static Gamemanager instance;

	public GameObject levelfailpanel;
	public GameObject levelcompltepanel;

	public GameObject levelpausepanel;
	public GameObject levelintructionpanel;
	public GameObject maincanvas;
	public GameObject sliderlevelcompleteimg;
	public GameObject crashtext;

	public	AudioClip carcrashsound;
	public	AudioSource soundsource;

	public	AudioClip carcrashsoundtwo;
	public	AudioSource soundsourcetwo;
	public float FuelHealth;
	public float FuelTotalhealth = 100f;
	public float FuelHealthSpeed = 10f;
	public float TimerFuel;
	public Slider Fuelcurrenthealth;
	public GameObject sliderFuel;
	public GameObject loadingimg;
	bool isadshow;

	public SpriteRenderer sprite;

	public GameObject carone;
	public GameObject cartwo;
	public GameObject carthree;
	public GameObject carfour;
	public GameObject carfive;
	

	public int countergm;
	private string timeString;
	public float timermain;
	public Text timermaintext;

	public float timercounter;
	public Text timercountertxt;


	// Use this for initialization
	void Awake () {
		instance = this;
	}
	void Start () {
		timercounter = 3;

		levelintructionpanel.SetActive (true);

		Time.timeScale = 1f;

		maincanvas.SetActive (true);

		loadingimg.SetActive (false);
	}
	public void onintructback(){
		Application.LoadLevel (1);
		Time.timeScale = 1f;

	}
	public void onplaybtnintruct(){
		levelintructionpanel.SetActive (false);
		Time.timeScale = 1f;

		counterimggg.SetActive (true);
	}

	public void onlevelcompletesound(){
		soundsourcetwo.clip = carcrashsoundtwo;
		soundsourcetwo.Play ();
	}
	public void onlevelcomplteinvoke(){
		// Saves the level just finished as the "Unlocked" value, unless a higher one is saved, before
		// the delayed completion call.
		PlayerPrefs.SetInt ("Unlocked", Mathf.Max (PlayerPrefs.GetInt ("Unlocked"), levelselectionmenu.levelselected));
		Invoke ("onlevelcomplete", 0.1f);
	}
	public void onlevelcomplete()
	{
		if(PlayerPrefs.GetInt("Removeads",0) == 0)
		{
			AdsManager.Instance.ShowUnityAdmobStartapp ();
		}
		Debug.Log ("levels complte method newww");
	}
	public void onlevelfail(){
		levelfailpanel.SetActive (true);
		// A tiny nonzero timeScale makes scaled deltaTime almost zero, so the timer in Update
		// practically stops while the panel is shown.
		Time.timeScale = 0.000001f;
	}
	public void onlevelfailnew(){
		if(PlayerPrefs.GetInt("Removeads",0) == 0)
		{
			AdsManager.Instance.ShowHeyzappAmobunityStartapp ();
		}
		// Invoke runs on scaled time, so the panel appears 2.5 s after the call at normal speed.
		Invoke ("onlevelfail", 2.5f);
	}
	public void onpause(){
		if(PlayerPrefs.GetInt("Removeads",0) == 0)
		{
			AdsManager.Instance.ShowHeyzappAmobunityStartapp ();
		}
		
		levelpausepanel.SetActive (true);
		Time.timeScale = 0.000001f;
	}
	public void onresume(){
		levelpausepanel.SetActive (false);
		Time.timeScale = 1f;
	}
	public void onrestart(){
		Application.LoadLevel (Application.loadedLevel);
		// Time.timeScale is global and outlives scene loads, so it is reset here or the reloaded
		// scene would start nearly frozen.
		Time.timeScale = 1f;
	}
	public void onnext(){
		Application.LoadLevel (2);
		Time.timeScale = 1f;
	}
	public void onmainmenu(){
		Application.LoadLevel (0);
		Time.timeScale = 1f;
	}
	public string GetTimeString (int timeTkn)
	{
		int minCalc;
		int secCalc;
		
		// Whole minutes and leftover seconds, e.g. 125 gives 2 and 5, so the output is "02:05";
		// 605 gives "10:05".
		minCalc = timeTkn / 60;
		secCalc = timeTkn % 60;
		
		// Each branch adds a leading zero only to parts below 10.
		if(secCalc < 10 && minCalc < 10)
		{
			timeString = "0" + minCalc.ToString () + ":0" + secCalc.ToString ();
		}
		else if (secCalc > 9 && minCalc < 10) {
			timeString = "0" + minCalc.ToString () + ":" + secCalc.ToString ();
		}
		else if (secCalc < 10 && minCalc > 9) {
			timeString = minCalc.ToString () + ":0" + secCalc.ToString ();
		}
		else
		{
			timeString = minCalc.ToString () + ":" + secCalc.ToString ();
		}
		
		return timeString;
	}
	
	public void ontimerstop(){
		timermain = 0;
	}

	void Update () {
		AdsManager.Instance.HideBanner ();
		instance.loadingimg.SetActive (false);
		// Clamping at 0 stops the timer going negative, so the zero check below stays true after
		// expiry.
		timermain = Mathf.Max (timermain - Time.deltaTime, 0);

		timercounter -= Time.deltaTime;


		// isadshow makes the fail sequence run once, even though timermain stays at zero on later
		// frames.
		if (timermain <= 0 && !isadshow) {
			onlevelfailnew ();
			ontimerstop();

			isadshow = true;
		}

		timermaintext.text = string.Format ("{00:00}", timermain);
		// The cast truncates, so 59.9 s left shows as "00:59".
		timermaintext.text = GetTimeString ((int)timermain);
	}

	public static Gamemanager Instance {
		get{ 
			return instance;

		}
	}
}
