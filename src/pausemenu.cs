/*
 * Pause control drawn entirely with immediate-mode GUI. A small top-right button sets Pause and
 * stops time. While Pause is set, three centred buttons resume, reload the current scene or load
 * "menupu3", and each one sets timeScale back to 1.
 */
using UnityEngine;
public class pausemenu : MonoBehaviour
{
    public GUISkin PauseSkin;
    public GUISkin Resume;
    public GUISkin Restart;
    public GUISkin AnaMenu;
    public bool Pause;
    void Start()
    {
    }

    void Update()
    {
    }

    void OnGUI()
    {
        GUI.skin = PauseSkin;
        // Screen.height/1000 is integer division, so y is 0 on any screen under 1000 px tall.
        if (GUI.Button(new Rect(Screen.width / 1.19f, Screen.height / 1000, Screen.width - Screen.width / 1.1f, Screen.height / 9), string.Empty))
        {
            Pause = true;
            Time.timeScale = 0;
        }

        if (Pause)
        {
            GUI.skin = Resume;
            if (GUI.Button(new Rect(Screen.width / 2.52f, Screen.height / 3.4f, Screen.width - Screen.width / 1.3f, Screen.height / 9), string.Empty))
            {
                Time.timeScale = 1;
                Pause = false;
            }

            GUI.skin = Restart;
            if (GUI.Button(new Rect(Screen.width / 2.52f, Screen.height / 2.4f, Screen.width - Screen.width / 1.3f, Screen.height / 9), string.Empty))
            {
                Time.timeScale = 1;
                // Clears the static crash flag so the reloaded scene starts without the crash
                // screen.
                crash.dead = false;
                Application.LoadLevel(Application.loadedLevel);
                Pause = false;
            }

            GUI.skin = AnaMenu;
            if (GUI.Button(new Rect(Screen.width / 2.52f, Screen.height / 1.85f, Screen.width - Screen.width / 1.3f, Screen.height / 9), string.Empty))
            {
                Time.timeScale = 1;
                Pause = false;
                Application.LoadLevel("menupu3");
            }
        }
    }
}
