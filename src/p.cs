/*
 * Menu screen drawn in each OnGUI call, with four buttons on the right: reset, "menupu3",
 * "levelMenu" and an external site. Reset only sets LevelMenuSifirla, and that flag keeps a
 * confirmation prompt on screen in later frames. Choosing yes sets the static
 * MenuLevelLock1.DeleteGame and quits the application; choosing no clears the flag and hides the
 * prompt.
 */
using UnityEngine;
public class p : MonoBehaviour
{
    public GUISkin sifirla;
    public GUISkin menuskinGaraj;
    public GUISkin LevelSkin;
    public GUISkin moregames;
    public GUISkin SoundSkin;
    public GUISkin faceBook;
    public bool toggleBool = true;
    public AudioClip sound;
    public bool LevelMenuSifirla;
    public GUITexture SorSifirlansin;
    public GUIText FinalScore;
    public int FinalSkorint;
    public GUISkin yesSkin;
    public GUISkin NoSkin;
    private bool muted;
    void Start()
    {
        // The prompt texture stays hidden until the reset button is pressed.
        SorSifirlansin.active = false;
    }

    void Update()
    {
    }

    void OnGUI()
    {
        GUI.skin = sifirla;
        // Each button's width is the screen width minus width/1.2, about one sixth of it. On a 600
        // px tall screen the four buttons sit at y 130, 222, 315 and 408.
        if (GUI.Button(new Rect(Screen.width / 1.3f, Screen.height / 4.6f, Screen.width - Screen.width / 1.2f, Screen.height / 9), string.Empty))
        {
            LevelMenuSifirla = true;
            audio.PlayOneShot(sound);
            audio.Play();
        }

        GUI.skin = menuskinGaraj;
        if (GUI.Button(new Rect(Screen.width / 1.3f, Screen.height / 2.7f, Screen.width - Screen.width / 1.2f, Screen.height / 9), string.Empty))
        {
            Application.LoadLevel("menupu3");
            audio.PlayOneShot(sound);
            audio.Play();
        }


        GUI.skin = LevelSkin;
        if (GUI.Button(new Rect(Screen.width / 1.3f, Screen.height / 1.9f, Screen.width - Screen.width / 1.2f, Screen.height / 9), string.Empty))
        {
            Application.LoadLevel("levelMenu");
            audio.PlayOneShot(sound);
            audio.Play();
        }

        GUI.skin = moregames;
        if (GUI.Button(new Rect(Screen.width / 1.3f, Screen.height / 1.47f, Screen.width - Screen.width / 1.2f, Screen.height / 9), string.Empty))
        {
            Application.OpenURL("http://www.gameportal.example/");
            audio.PlayOneShot(sound);
            audio.Play();
        }

        // This is checked on every OnGUI call, so the yes and no buttons keep being drawn until no
        // is pressed or the application quits.
        if (LevelMenuSifirla)
        {
            SorSifirlansin.active = true;
            GUI.skin = yesSkin;
            if (GUI.Button(new Rect(Screen.width / 1.95f, Screen.height / 1.65f, Screen.width - Screen.width / 1.13f, Screen.height / 11), string.Empty))
            {
                audio.PlayOneShot(sound);
                audio.Play();
                MenuLevelLock1.DeleteGame = true;
                // DeleteGame is set before Quit. Quit is ignored in the editor, where the menu
                // keeps running with the flag still set.
                Application.Quit();
            }
            GUI.skin = NoSkin;
            if (GUI.Button(new Rect(Screen.width / 2.66f, Screen.height / 1.65f, Screen.width - Screen.width / 1.13f, Screen.height / 11), string.Empty))
            {
                audio.PlayOneShot(sound);
                audio.Play();
                LevelMenuSifirla = false;
                SorSifirlansin.active = false;
            }
        }
    }
}
