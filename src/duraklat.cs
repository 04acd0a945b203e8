/*
 * Pause button shown as a GUITexture: hovering swaps its texture, and clicking sets Pause, stops
 * time and shows the pause design texture. While Pause is set, OnGUI shows the menu background and
 * four stacked buttons: resume, restart, "levelMenu" and "menupu3". Each button sets timeScale
 * back to 1, clears Pause and hides both overlay textures.
 */
using UnityEngine;
public class duraklat : MonoBehaviour
{
    public Texture2D ExitNormal;
    public Texture2D ExitHover;
    public bool Pause;
    public GUISkin PauseSkin;
    public GUISkin Resume;
    public GUISkin Restart;
    public GUISkin Level;
    public GUISkin cikis;
    public GUITexture PauseMenuBackGround;
    public GUITexture PauseDeisgn;
    private bool pause;
    void Start()
    {
        // Both overlays begin hidden; they are only turned on by OnMouseDown and OnGUI.
        PauseMenuBackGround.active = false;
        PauseDeisgn.active = false;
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
        // A timeScale of 0 stops physics and motion driven by deltaTime, but OnGUI keeps running,
        // so the menu buttons stay usable.
        Time.timeScale = 0;
        PauseDeisgn.active = true;
    }

    void OnGUI()
    {

        if (Pause)
        {
            PauseMenuBackGround.active = true;
            GUI.skin = Resume;
            // All four buttons share x = width/2.55 and the same size, and only y steps down
            // (height/4, /2.7, /2, /1.62): that is 150, 222, 300 and 370 px on a 600 px screen.
            if (GUI.Button(new Rect(Screen.width / 2.55f, Screen.height / 4, Screen.width - Screen.width / 1.27f, Screen.height / 6.8f), string.Empty))
            {
                Time.timeScale = 1;
                Pause = false;
                PauseMenuBackGround.active = false;
                PauseDeisgn.active = false;
            }

            GUI.skin = Restart;
            if (GUI.Button(new Rect(Screen.width / 2.55f, Screen.height / 2.7f, Screen.width - Screen.width / 1.27f, Screen.height / 6.8f), string.Empty))
            {
                Time.timeScale = 1;
                Application.LoadLevel(Application.loadedLevel);
                Pause = false;
                PauseMenuBackGround.active = false;
                // Clears the static crash flag, which would otherwise carry over into the reloaded
                // scene.
                crash.dead = false;
                PauseDeisgn.active = false;
            }

            GUI.skin = Level;
            if (GUI.Button(new Rect(Screen.width / 2.55f, Screen.height / 2, Screen.width - Screen.width / 1.27f, Screen.height / 6.8f), string.Empty))
            {
                Time.timeScale = 1;
                Pause = false;
                Application.LoadLevel("levelMenu");
                PauseMenuBackGround.active = false;
                crash.dead = false;
                PauseDeisgn.active = false;
            }

            GUI.skin = cikis;
            if (GUI.Button(new Rect(Screen.width / 2.55f, Screen.height / 1.62f, Screen.width - Screen.width / 1.27f, Screen.height / 6.8f), string.Empty))
            {
                Time.timeScale = 1;
                Pause = false;
                Application.LoadLevel("menupu3");
                PauseMenuBackGround.active = false;
                crash.dead = false;
                PauseDeisgn.active = false;
            }
        }
    }
}
