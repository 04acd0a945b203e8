using UnityEngine;

/// <summary>
/// Shows the end-of-level buttons once zaman.isFinished is set. It picks a star count from the
/// seconds left and saves progress when the next button is pressed.
/// </summary>
public class Level1_Unlocker : MonoBehaviour
{
	
	public GUISkin skinnext; // skin image
	public AudioClip ButtonClcik; // clip play when clicking
	public GUISkin TekrarIcon;// replay icons
	public GUISkin MoreGameIcon;// more game button/icon skin
	public GUISkin MenuIcon;// menu button/icon skin
	public static float zamanBasla; // Timer Variable
	public int ZamanYildiz;  // Calculat the variables value
    public float birinci;   //First 3 Star
	public float ikinci;    // First 2 Star
	public float ikincison; // Last 2 Star
	public float ucuncu; // First 1 Star
	public float ucuncuson; // Last 1 Star
    public static int lvl1_Star;
    // those 3 Star --> Three Star
	 /*If 3 Star*/     public bool lvl1_3yildiz;
	/*If 2 Star*/     public bool lvl1_2yildiz;
	/*If 1 Star*/     public bool lvl1_1yildiz;
	
	// Use this for initialization
	public virtual void  Start ()
	{
        zaman.isFinished = false;//Setting the timer False
        zamanBasla = 120; // Timer start value
		// These flags are public, so an inspector value could arrive true. Clearing them here
		// keeps every star button hidden until a band below matches.
		lvl1_3yildiz = false; // first 3 star is false // Important Line
		lvl1_2yildiz = false; // first 2 star is false // Important Line
		lvl1_1yildiz = false; // first 1 star is false // Important Line
	}
	// Update is called once per frame
	public virtual void  Update ()
	{
		
	}
	public virtual void  OnGUI ()
	{
        // The cast truncates toward zero. With startTime 120 and 37.8 s elapsed, 82.2 is stored as
        // 82.
        ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad); // remaining time
        GUI.skin = skinnext; // letter style
        if (zaman.isFinished)//if timmer is fisihhed
		{
            // Bands are tested in order, and each match sets all three flags. If bands overlap,
            // the later, lower-star band wins. A value in no band leaves the flags unchanged.
            if (ZamanYildiz >= birinci) // if timer >= birinci
			{
                lvl1_3yildiz = true; // set the true
                lvl1_2yildiz = false; // set the false
                lvl1_1yildiz = false; // set the false
			}
			
				
			// Both bounds are inclusive. For example, ikinci 89 and ikincison 60 give two stars
			// for 60 to 89 seconds left.
			if (ZamanYildiz <= ikinci)// if timer <= ikinci
				if (ZamanYildiz >= ikincison)// if timer >= ikincison
				{
                    lvl1_3yildiz = false; // set the false
                    lvl1_2yildiz = true; // set the true
                    lvl1_1yildiz = false; // set the false
				}
			
			if (ZamanYildiz <= ucuncu) // if timer <= ucuncu
				if (ZamanYildiz >= ucuncuson)
				{
                    lvl1_3yildiz = false; // set the false
                    lvl1_2yildiz = false; // set the false
                    lvl1_1yildiz = true; // set the true
				}




            // At most one flag is true, so only one of the three identical next buttons is drawn
            // at this rect.
            if (lvl1_3yildiz)// 3 Star -- This line has important
            {
                // Width is Screen.width minus Screen.width/1.09, about 8.3%, so 1000 px gives 82.6
                // px. x is about 57.8% across and y about 60.6% down.
                if (GUI.Button(new Rect(Screen.width / 1.73f, Screen.height / 1.65f, Screen.width - Screen.width / 1.09f, Screen.height / 7), ""))
                {
                    Application.LoadLevel("levelMenu");
                    audio.clip = ButtonClcik; // Play Audio
                    audio.Play();
                    crash.dead = false; // set false again

                    PlayerPrefs.SetInt("SavedLevel1", 1); // Save the lvl1 -- This line has important
                    // Each star count has its own key, so writing this one never touches lvl1_iki
                    // or lvl1_bir.
                    PlayerPrefs.SetInt("lvl1_uc", 3); // Save the 3 Star -- This line has important

                    zaman.isFinished = false; // Set it false again
                    // Overwritten with the latest SonToplam on every press, whatever band was
                    // reached.
                    PlayerPrefs.SetInt("lvl1score", zaman.SonToplam);
                    // timeScale is global and survives the scene load, so it is reset before the
                    // new scene runs.
                    Time.timeScale = 1; // resume time
                }

            }
            if (lvl1_2yildiz) // 2 Star -- This line has important
            {

                if (GUI.Button(new Rect(Screen.width / 1.73f, Screen.height / 1.65f, Screen.width - Screen.width / 1.09f, Screen.height / 7), ""))
                {
                    Application.LoadLevel("levelMenu");
                    audio.clip = ButtonClcik; // Play Audio
                    audio.Play();
                    crash.dead = false; // set false again

                    PlayerPrefs.SetInt("SavedLevel1", 1); // Save the lvl1 -- This line has important
                    PlayerPrefs.SetInt("lvl1_iki", 2); // Save the 2 Star -- This line has important

                    zaman.isFinished = false; // Set it false again
                    PlayerPrefs.SetInt("lvl1score", zaman.SonToplam);
                    Time.timeScale = 1; // resume time
                }
            }

            if (lvl1_1yildiz)// 1 Star -- This line has important
            {

                if (GUI.Button(new Rect(Screen.width / 1.73f, Screen.height / 1.65f, Screen.width - Screen.width / 1.09f, Screen.height / 7), ""))
                {
                    Application.LoadLevel("levelMenu");
                    audio.clip = ButtonClcik; // Play Audio
                    audio.Play();
                    crash.dead = false; // set false again

                    PlayerPrefs.SetInt("SavedLevel1", 1); // Save the lvl1 -- This line has important
                    PlayerPrefs.SetInt("lvl1_bir", 1); // Save the 1 Star -- This line has important

                    zaman.isFinished = false; // Set it false again
                    PlayerPrefs.SetInt("lvl1score", zaman.SonToplam);
                    Time.timeScale = 1; // resume time
                }
            }
			
			// GUI.skin applies to every later GUI call in this pass, so each skin must be set just
			// before its button.
			GUI.skin = TekrarIcon; // Skinning Replay Character 
			
			if (GUI.Button(new Rect(Screen.width / 2.02f , Screen.height / 1.65f,Screen.width-Screen.width/1.09f,Screen.height/7), ""))
			{
				crash.dead = false; // set the false
                // Reloads by build index. Start runs again on the new instance and clears the star
                // flags.
                Application.LoadLevel(Application.loadedLevel); // Load the same level again
				audio.clip = ButtonClcik; // Play Audio
				audio.Play(); 
                zaman.isFinished = false; // set the false
                Time.timeScale = 1; // resume time
			}
			GUI.skin = MenuIcon; // Skinning Menu Icon
			
			// Screen.width / 3 is integer division, so x is a whole pixel count.
			if (GUI.Button(new Rect(Screen.width / 3, Screen.height / 1.65f ,Screen.width-Screen.width/1.09f,Screen.height/7), ""))
			{
				Application.LoadLevel("menupu3"); // Load menu
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
                zaman.isFinished = false; // set false
                Time.timeScale = 1; // resume time
			}
			
		}
		
	}
}
