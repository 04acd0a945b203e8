/*
 * Presents the level 18 results panel while zaman.isFinished holds. The int time left picks a
 * single flag from three Inspector ranges, and that flag draws one continue button. The continue
 * button records level 18 progress, its tier key and zaman.SonToplam in PlayerPrefs, then loads
 * levelMenu. Retry and menu buttons sit beside it. Each button clears zaman.isFinished and
 * crash.dead and resets Time.timeScale.
 */
using UnityEngine;

[System.Serializable]
public class Level18_Unlocker : MonoBehaviour
{
	
	public GUISkin skinnext;
	public AudioClip ButtonClcik;
	public GUISkin TekrarIcon;
	public GUISkin MoreGameIcon;
	public GUISkin MenuIcon;
	
	public static float zamanBasla;
	public int ZamanYildiz = 0;
	
	/// <summary>
	/// These floats are compared against an int, so a bound of 30.5 with an inclusive lower test is
	/// first met by 31.
	/// </summary>
	public float birinci = 0.0f;
	public float ikinci = 0.0f;
	public float ikincison = 0.0f;
	public float ucuncu = 0.0f;
	public float ucuncuson = 0.0f;
	
	public static int lvl1_Star;


	public bool lvl18_3yildiz = false;
	
	public bool lvl18_2yildiz = false;
	
	public bool lvl18_1yildiz = false;
	
	void Start ()
	{
		
		zaman.isFinished = false;
		zamanBasla = 120;
		
		lvl18_3yildiz = false;
		
		lvl18_2yildiz = false;
		
		lvl18_1yildiz = false;
	
	}


	void Update ()
	{
		
		
	}
	
	
	void OnGUI ()
	{
		// The value is recomputed whenever OnGUI is called. The flags below are only updated
		// inside the isFinished block.
		ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad);
		
		GUI.skin = skinnext;
		if(zaman.isFinished)

{
		
		if( ZamanYildiz >= birinci )
		{
			lvl18_3yildiz = true;
			lvl18_2yildiz = false;
			lvl18_1yildiz = false;
		}
		
		// Because the checks run in order, when ranges overlap the lowest tier tested wins. For
		// example, with ucuncu 50 and ikincison 40, a value of 45 ends on the third flag.
		if( ZamanYildiz <= ikinci && ZamanYildiz >= ikincison  )
		{
			lvl18_3yildiz = false;
			lvl18_2yildiz = true;
			lvl18_1yildiz = false;
		}
		
		
		
		if( ZamanYildiz <= ucuncu && ZamanYildiz >= ucuncuson  )
		{
			lvl18_3yildiz = false;
			lvl18_2yildiz = false;
			lvl18_1yildiz = true;
		}
		
	
	
		if( lvl18_3yildiz )
		{
			// Button size scales with the screen. A 720 px height gives Screen.height/7 = 102
			// through integer division.
			if (GUI.Button(new Rect( 
			(Screen.width / 1.73f),
			(Screen.height / 1.65f), 
			Screen.width - Screen.width / 1.09f, 
			(Screen.height / 7)), 
			""))
			{
			    Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt ("SavedLevel18",18);
				// Only these three continue buttons write lvl18score; the retry and menu buttons
				// do not.
				PlayerPrefs.SetInt ("lvl18_uc",3);
				zaman.isFinished = false;
				PlayerPrefs.SetInt ("lvl18score",zaman.SonToplam);
				Time.timeScale = 1;
			}
		}
		if( lvl18_2yildiz )
		{
			if (GUI.Button (new Rect(
			(Screen.width / 1.73f),
			(Screen.height / 1.65f), 
			Screen.width - Screen.width / 1.09f, 
			(Screen.height / 7)), 
			""))
			{
			    Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt ("SavedLevel18",18);
				PlayerPrefs.SetInt ("lvl18_iki",2);
				zaman.isFinished = false;
				PlayerPrefs.SetInt ("lvl18score",zaman.SonToplam);
				Time.timeScale = 1;
			}
		}
		if( lvl18_1yildiz )
		{
			if (GUI.Button (new Rect(
			(Screen.width / 1.73f), 
			(Screen.height / 1.65f), 
			Screen.width - Screen.width / 1.09f, 
			(Screen.height / 7)), 
			""))
			{
			    Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt ("SavedLevel18",18);
				PlayerPrefs.SetInt ("lvl18_bir",1);
				zaman.isFinished = false;
				PlayerPrefs.SetInt ("lvl18score",zaman.SonToplam);
				Time.timeScale = 1;
			}
		}
		
		GUI.skin = TekrarIcon;
			if (GUI.Button (new Rect(
			(Screen.width / 2.02f),
			(Screen.height / 1.65f), 
			Screen.width - Screen.width / 1.09f, 
			(Screen.height / 7)), 
			""))
			{
			    crash.dead = false;
				// Reloads the scene by its build index, which runs Start again and resets the
				// flags.
				Application.LoadLevel (Application.loadedLevel);
				audio.clip = ButtonClcik;
				audio.Play();
				zaman.isFinished = false;
				Time.timeScale = 1;
			}
		
		
		
		
		GUI.skin = MenuIcon;
			if (GUI.Button (new Rect(
			(Screen.width/3),
			(Screen.height / 1.65f), 
			Screen.width - Screen.width / 1.09f, 
			(Screen.height / 7)), 
			""))
			{
			    Application.LoadLevel("menupu3");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
				zaman.isFinished = false;
				Time.timeScale = 1;
			}
			
}	


				
	}
	


}
