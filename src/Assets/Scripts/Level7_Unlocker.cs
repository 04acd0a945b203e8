/*
 * Provides the level 7 results buttons, which appear only while zaman.isFinished is true. The
 * remaining time from zaman.startTime picks one of three tier flags. The matching continue button
 * then saves SavedLevel7, the tier key and zaman.SonToplam and opens "levelMenu". Retry and menu
 * buttons sit beside it, and every button resets crash.dead, zaman.isFinished and Time.timeScale.
 */
using UnityEngine;

public class Level7_Unlocker : MonoBehaviour {
	public GUISkin skinnext;
	public AudioClip ButtonClcik;
	public GUISkin TekrarIcon;
	public GUISkin MoreGameIcon;
	public GUISkin MenuIcon;
static public float zamanBasla;
	public int ZamanYildiz;
	/// <summary>
	/// Inclusive bounds for the tiers: three stars at or above birinci, two from ikincison to
	/// ikinci, and one from ucuncuson to ucuncu.
	/// </summary>
	public float birinci;
	public float ikinci;
	public float ikincison;
	public float ucuncu;
	public float ucuncuson;

	static public int lvl1_Star;
	public bool lvl7_3yildiz;
	public bool lvl7_2yildiz;
	public bool lvl7_1yildiz;
	// Use this for initialization
	void Start () {
		zaman.isFinished = false;
	zamanBasla = 120;
		lvl7_3yildiz = false;
		lvl7_2yildiz = false;
		lvl7_1yildiz = false;
	}


	// Update is called once per frame
	void Update () {

	}

	void OnGUI(){
	// Subtracting scaled time since load from zaman.startTime gives seconds left, for example 120
	// - 15.2 = 104.8, truncated to 104.
	ZamanYildiz=(int)((zaman.startTime)-Time.timeSinceLevelLoad);

	GUI.skin = skinnext;
		if (zaman.isFinished) {
						if (ZamanYildiz >= birinci) {
				lvl7_3yildiz = true;	
				lvl7_2yildiz = false;	
				lvl7_1yildiz = false;
						}	
			// The later tests override earlier ones, so overlapping ranges favour the lower tier,
			// and a time outside every range draws no continue button.
			if (ZamanYildiz <= ikinci&&ZamanYildiz >= ikincison) {
				lvl7_3yildiz = false;	
				lvl7_2yildiz = true;	
				lvl7_1yildiz = false;
			}	
			if (ZamanYildiz <= ucuncu&&ZamanYildiz >= ucuncuson) {
				lvl7_3yildiz = false;	
				lvl7_2yildiz = false;	
				lvl7_1yildiz = true;
			}	

						if (lvl7_3yildiz) {

								// All tier buttons share one rect; each button is about 8.3% of
								// screen width wide and one seventh of screen height tall.
								if (GUI.Button (new Rect (Screen.width / 1.73f, Screen.height / 1.65f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty)) {
										Application.LoadLevel ("levelMenu");
							    		        	audio.clip = ButtonClcik;
										audio.Play ();
					crash.dead=false;
					PlayerPrefs.SetInt ("SavedLevel7", 7);
										PlayerPrefs.SetInt ("lvl7_uc", 3);
										zaman.isFinished = false;
					// The score key is overwritten on every continue, whatever tier was earned.
					PlayerPrefs.SetInt("lvl7score",zaman.SonToplam);
										Time.timeScale = 1;

								}
						}	
						if (lvl7_2yildiz) {
							
							if (GUI.Button (new Rect (Screen.width / 1.73f, Screen.height / 1.65f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty)) {
								Application.LoadLevel ("levelMenu");
								audio.clip = ButtonClcik;
								audio.Play ();
					crash.dead=false;
					PlayerPrefs.SetInt("SavedLevel7",7);
										PlayerPrefs.SetInt ("lvl7_iki", 2);
										zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl7score",zaman.SonToplam);
										Time.timeScale = 1;
							}
						}	
						if (lvl7_1yildiz) {
							
							if (GUI.Button (new Rect (Screen.width / 1.73f, Screen.height / 1.65f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty)) {
								Application.LoadLevel ("levelMenu");
								audio.clip = ButtonClcik;
								audio.Play ();
					crash.dead=false;
					PlayerPrefs.SetInt("SavedLevel7",7);
										PlayerPrefs.SetInt ("lvl7_bir", 1);
					zaman.isFinished=false;
					PlayerPrefs.SetInt("lvl7score",zaman.SonToplam);
										Time.timeScale = 1;
							}
						}	


			GUI.skin = TekrarIcon;
			if (GUI.Button (new Rect (Screen.width / 2.02f, Screen.height / 1.65f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty)) {
				crash.dead=false;
				// Reloading this scene runs Start again, which clears the tier flags.
				Application.LoadLevel(Application.loadedLevel);
				audio.clip = ButtonClcik;
				audio.Play ();
				zaman.isFinished = false;
				Time.timeScale = 1;
			}
			GUI.skin = MenuIcon;
			if (GUI.Button (new Rect (Screen.width / 3, Screen.height / 1.65f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty)) {
				Application.LoadLevel("menupu3");
				audio.clip = ButtonClcik;
				audio.Play ();
				crash.dead=false;
				zaman.isFinished=false;
				Time.timeScale=1;
			}
						}

				

	}
}
