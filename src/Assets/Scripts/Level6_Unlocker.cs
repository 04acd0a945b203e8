/*
 * Draws the level 6 end panel after zaman.isFinished becomes true, picking a star tier from the
 * time left on each OnGUI pass. The continue button for that tier stores SavedLevel6, a tier key
 * and lvl6score before loading "levelMenu". Retry reloads this scene, and the menu button loads
 * "menupu3". All three buttons first clear crash.dead and zaman.isFinished and restore
 * Time.timeScale to 1.
 */
using UnityEngine;

public class Level6_Unlocker : MonoBehaviour {
	public GUISkin skinnext;
	public AudioClip ButtonClcik;
	public GUISkin TekrarIcon;
	public GUISkin MoreGameIcon;
	public GUISkin MenuIcon;
static public float zamanBasla;
	public int ZamanYildiz;
	public float birinci;
	public float ikinci;
	public float ikincison;
	public float ucuncu;
	public float ucuncuson;

	static public int lvl1_Star;
	public bool lvl6_3yildiz;
	public bool lvl6_2yildiz;
	public bool lvl6_1yildiz;
	// Use this for initialization
	void Start () {
		zaman.isFinished = false;
	zamanBasla = 120;
		lvl6_3yildiz = false;
		lvl6_2yildiz = false;
		lvl6_1yildiz = false;
	}


	// Update is called once per frame
	void Update () {

	}

	void OnGUI(){
	// The cast truncates, so 120 - 30.9 = 89.1 becomes 89, and a value exactly on a bound such as
	// ikinci still counts for that tier.
	ZamanYildiz=(int)((zaman.startTime)-Time.timeSinceLevelLoad);

	GUI.skin = skinnext;
		if (zaman.isFinished) {
						if (ZamanYildiz >= birinci) {
				lvl6_3yildiz = true;	
				lvl6_2yildiz = false;	
				lvl6_1yildiz = false;
						}	
			// This check runs after the three-star check, so if birinci is at or below ikinci a
			// time in both ranges ends up as two stars.
			if (ZamanYildiz <= ikinci&&ZamanYildiz >= ikincison) {
				lvl6_3yildiz = false;	
				lvl6_2yildiz = true;	
				lvl6_1yildiz = false;
			}	
			if (ZamanYildiz <= ucuncu&&ZamanYildiz >= ucuncuson) {
				lvl6_3yildiz = false;	
				lvl6_2yildiz = false;	
				lvl6_1yildiz = true;
			}	

						if (lvl6_3yildiz) {

								// Example at 1000x600: x≈578, y≈364, width≈83, height≈86, so this
								// button sits just right of the retry button at x≈495.
								if (GUI.Button (new Rect (Screen.width / 1.73f, Screen.height / 1.65f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty)) {
										Application.LoadLevel ("levelMenu");
							    		        	audio.clip = ButtonClcik;
										audio.Play ();
					crash.dead=false;
					PlayerPrefs.SetInt ("SavedLevel6", 6);
										// Only the key for the tier earned is written; keys from
										// other tiers stay as stored before.
										PlayerPrefs.SetInt ("lvl6_uc", 3);
										zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl6score",zaman.SonToplam);
										Time.timeScale = 1;

								}
						}	
						if (lvl6_2yildiz) {
							
							if (GUI.Button (new Rect (Screen.width / 1.73f, Screen.height / 1.65f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty)) {
								Application.LoadLevel ("levelMenu");
								audio.clip = ButtonClcik;
								audio.Play ();
					crash.dead=false;
					PlayerPrefs.SetInt("SavedLevel6",6);
										PlayerPrefs.SetInt ("lvl6_iki", 2);
										zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl6score",zaman.SonToplam);
										Time.timeScale = 1;
							}
						}	
						if (lvl6_1yildiz) {
							
							if (GUI.Button (new Rect (Screen.width / 1.73f, Screen.height / 1.65f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty)) {
								Application.LoadLevel ("levelMenu");
								audio.clip = ButtonClcik;
								audio.Play ();
					crash.dead=false;
					PlayerPrefs.SetInt("SavedLevel6",6);
										PlayerPrefs.SetInt ("lvl6_bir", 1);
					zaman.isFinished=false;
					PlayerPrefs.SetInt("lvl6score",zaman.SonToplam);
										Time.timeScale = 1;
							}
						}	


			GUI.skin = TekrarIcon;
			if (GUI.Button (new Rect (Screen.width / 2.02f, Screen.height / 1.65f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty)) {
				crash.dead=false;
				// Reloading the current scene runs Start again, which resets the tier flags and
				// the finish flag.
				Application.LoadLevel(Application.loadedLevel);
				audio.clip = ButtonClcik;
				audio.Play ();
				zaman.isFinished = false;
				// Time.timeScale is global and survives scene loads, so it is reset here before
				// the reload.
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
