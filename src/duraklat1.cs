/*
 * Three-button version of the GUITexture pause control: clicking stops time and sets Pause. While
 * Pause is set, OnGUI shows a background texture with resume, restart and "menupu3" buttons. Each
 * button sets timeScale back to 1, clears Pause and hides the background, and restart and
 * "menupu3" also reset crash.dead.
 */
using UnityEngine;
public class duraklat1 : MonoBehaviour
{
    public Texture2D ExitNormal;
    public Texture2D ExitHover;
    public bool Pause;
    public GUISkin PauseSkin;
    public GUISkin Resume;
    public GUISkin Restart;
    public GUISkin AnaMenu;
    public GUITexture PauseMenuBackGround;
    private bool pause;
    void Start()
    {
        // The background stays hidden until a click pauses the game.
        PauseMenuBackGround.active = false;
    }

    void OnMouseEnter()
    {
        GetComponent<GUITexture>().texture = ExitHover;
    }
    void OnMouseExit()
    {
        GetComponent<GUITexture>().texture = ExitNormal;
    }

    void OnMouseDown()
    {
        Pause = true;
        Time.timeScale = 0;
    }

    void OnGUI()
    {

        if (Pause)
        {
            PauseMenuBackGround.active = true;
            GUI.skin = Resume;
            // All three buttons have the same x and a width of about 23% of the screen. Their y
            // steps from height/3.4 to /2.4 to /1.85, which is about 176, 250 and 324 px on a 600
            // px screen.
            if (GUI.Button(new Rect(Screen.width / 2.52f, Screen.height / 3.4f, Screen.width - Screen.width / 1.3f, Screen.height / 9), string.Empty))
            {
                Time.timeScale = 1;
                Pause = false;
                PauseMenuBackGround.active = false;
            }

            GUI.skin = Restart;
            if (GUI.Button(new Rect(Screen.width / 2.52f, Screen.height / 2.4f, Screen.width - Screen.width / 1.3f, Screen.height / 9), string.Empty))
            {
                Time.timeScale = 1;
                Application.LoadLevel(Application.loadedLevel);
                Pause = false;
                PauseMenuBackGround.active = false;
                crash.dead = false;
            }

            GUI.skin = AnaMenu;
            if (GUI.Button(new Rect(Screen.width / 2.52f, Screen.height / 1.85f, Screen.width - Screen.width / 1.3f, Screen.height / 9), string.Empty))
            {
                Time.timeScale = 1;
                Pause = false;
                Application.LoadLevel("menupu3");
                PauseMenuBackGround.active = false;
                crash.dead = false;
            }
        }
    }
}
