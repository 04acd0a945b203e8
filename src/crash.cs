/*
 * Detects a collision with an object tagged "crash", plays the crash sound and sets the shared
 * static dead flag. While that flag is set, OnGUI shows the crash overlay textures, slows time to
 * a tenth and offers retry, more-games and menu buttons. The pause scripts also clear dead when
 * they restart the level or leave it.
 */
using UnityEngine;
public class crash : MonoBehaviour
{
    /// <summary>
    /// This flag is static, so it outlives a scene reload. If it is not cleared before reloading,
    /// the new scene opens straight into the crash screen.
    /// </summary>
    public static bool dead;
    public GUISkin SkinCrash;
    public GUISkin MoreGameIcon;
    public GUISkin MenuIcon;
    public AudioClip Crash;
    public AudioClip ButtonClcik;
    public GUITexture CrashDeisgn;
    public GUITexture DikkatliSur;
    public GUITexture GameLOGO;
    public GUITexture cerceve;
    void Start()
    {
        // The overlay textures start hidden and are only shown once dead is set.
        CrashDeisgn.active = false;
        DikkatliSur.active = false;
        GameLOGO.active = false;
        cerceve.active = false;
    }

    void OnCollisionEnter(Collision hit)
    {
        Debug.Log(hit.gameObject.tag);
        if (hit.gameObject.tag == "crash")
        {
            dead = true;
            audio.clip = Crash;
            audio.Play();
        }
    }

    void OnGUI()
    {
        GUI.skin = SkinCrash;
        if (dead)
        {
            cerceve.active = true;
            CrashDeisgn.active = true;
            DikkatliSur.active = true;
            GameLOGO.active = true;
            // Time keeps running at 0.1 scale behind the overlay, and each button below sets it
            // back to 1.
            Time.timeScale = 0.1f;

            if (GUI.Button(new Rect(Screen.width / 1.78f, Screen.height / 1.68f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty))
            {
                Application.LoadLevel(Application.loadedLevel);
                audio.clip = ButtonClcik;
                audio.Play();
                dead = false;
                Time.timeScale = 1;
            }

            GUI.skin = MoreGameIcon;
            if (GUI.Button(new Rect(Screen.width / 2.18f, Screen.height / 1.68f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty))
            {
                Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
                audio.clip = ButtonClcik;
                audio.Play();
                Time.timeScale = 1;
            }
            GUI.skin = MenuIcon;
            if (GUI.Button(new Rect(Screen.width / 2.8f, Screen.height / 1.68f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty))
            {
                Application.LoadLevel("menupu3");
                audio.clip = ButtonClcik;
                audio.Play();
                // Also resets the static zaman.isFinished, since static values carry over into the
                // next scene.
                zaman.isFinished = false;
                dead = false;
                Time.timeScale = 1;
            }
        }
    }

    void Update()
    {
    }
}
