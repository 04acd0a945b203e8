/*
 * Main-menu screen drawn with immediate-mode GUI. It has three untitled buttons, each styled by
 * its own skin, that load "level1new", load "levelMenu" or open an external games site, and each
 * one plays the click sound.
 */
using UnityEngine;
public class PlayButtonmainnew : MonoBehaviour
{
    public GUISkin GooglePlay;
    public GUISkin PlaySkin;
    public GUISkin LevelSkin;
    public GUISkin moregames;
    public GUISkin SoundSkin;
    public GUISkin faceBook;
    public GUISkin MobilMore;
    public GUISkin twskin;
    public bool toggleBool = true;
    public AudioClip sound;
    public GUISkin Credits;
    private bool muted;

    void Start()
    {
    }

    void OnGUI()
    {
        // GUI.skin applies to everything drawn after it, so it is set again before each button to
        // give that button its own look.
        GUI.skin = PlaySkin;
        if (GUI.Button(new Rect(Screen.width / 1.3f, Screen.height / 1.5f, Screen.width - Screen.width / 1.27f, Screen.height / 6.5f), string.Empty))
        {
            Application.LoadLevel("level1new");
            audio.PlayOneShot(sound);
            audio.Play();
        }

        GUI.skin = LevelSkin;
        if (GUI.Button(new Rect(Screen.width / 1.3f, Screen.height / 1.2f, Screen.width - Screen.width / 1.27f, Screen.height / 6.5f), string.Empty))
        {
            Application.LoadLevel("levelMenu");
            audio.PlayOneShot(sound);
            audio.Play();
        }

        GUI.skin = moregames;
        // This button is anchored near the left edge using integer division by 60, which gives an
        // x of 13 px on an 800 px screen.
        if (GUI.Button(new Rect((Screen.width / 60), Screen.height / 1.2f, Screen.width - Screen.width / 1.27f, Screen.height / 6.5f), string.Empty))
        {
            Application.OpenURL("http://www.y8.com/");
            audio.PlayOneShot(sound);
            audio.Play();
        }
    }
}
