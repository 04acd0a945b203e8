/*
 * Shows the result panel for level 14 after zaman.isFinished becomes true, and grades the run as
 * one, two or three stars from the whole seconds remaining. OnGUI regrades on every pass, then
 * draws one advance button for the tier it picked, plus retry and menu buttons. Only the advance
 * path saves to PlayerPrefs. All three paths reset crash.dead, zaman.isFinished and Time.timeScale
 * before loading another scene.
 */
using System;
using UnityEngine;

[Serializable]
public class Level14_Unlocker : MonoBehaviour
{
    public GUISkin skinnext;

    public AudioClip ButtonClcik;

    public GUISkin TekrarIcon;

    public GUISkin MoreGameIcon;

    public GUISkin MenuIcon;

    [NonSerialized]
    public static float zamanBasla;

    public int ZamanYildiz;

    public float birinci;

    public float ikinci;

    public float ikincison;

    public float ucuncu;

    public float ucuncuson;

    [NonSerialized]
    public static int lvl1_Star;

    public bool lvl14_3yildiz;

    public bool lvl14_2yildiz;

    public bool lvl14_1yildiz;

    /// <summary>
    /// Because static fields survive scene loads, the finish flag is cleared so the panel waits for
    /// this run, and every tier flag starts false.
    /// </summary>
    public virtual void Start()
    {
        zaman.isFinished = false;
        zamanBasla = 120;
        this.lvl14_3yildiz = false;
        this.lvl14_2yildiz = false;
        this.lvl14_1yildiz = false;
    }

    public virtual void Update()
    {
    }

    public virtual void OnGUI()
    {
        // The cast truncates, so 120 minus 40.0 s gives 80. The value keeps updating on every GUI
        // pass.
        this.ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad);
        GUI.skin = this.skinnext;
        if (zaman.isFinished)
        {
            // The checks run top to bottom and each match replaces the flags, so overlapping
            // ranges resolve to the last match. With birinci 60, a value of 80 gives three stars.
            if (this.ZamanYildiz >= this.birinci)
            {
                this.lvl14_3yildiz = true;
                this.lvl14_2yildiz = false;
                this.lvl14_1yildiz = false;
            }
            if (this.ZamanYildiz <= this.ikinci && this.ZamanYildiz >= this.ikincison)
            {
                this.lvl14_3yildiz = false;
                this.lvl14_2yildiz = true;
                this.lvl14_1yildiz = false;
            }
            if (this.ZamanYildiz <= this.ucuncu && this.ZamanYildiz >= this.ucuncuson)
            {
                this.lvl14_3yildiz = false;
                this.lvl14_2yildiz = false;
                this.lvl14_1yildiz = true;
            }

            // Exactly one flag is set by each branch, so at most one advance button is drawn. On a
            // 1024x768 screen it sits at 591.9, 465.5, about 84.6 wide and 109 tall.
            if (this.lvl14_3yildiz && GUI.Button(new Rect(Screen.width / 1.73f,
                    Screen.height / 1.65f, Screen.width - Screen.width / 1.09f,
                    Screen.height / 7), string.Empty))
            {
                Application.LoadLevel("levelMenu");
                this.audio.clip = this.ButtonClcik;
                this.audio.Play();
                crash.dead = false;
                PlayerPrefs.SetInt("SavedLevel14", 14);
                // Separate keys per tier mean that a later, lower grade never erases a higher one.
                // The score key below is overwritten on each finish.
                PlayerPrefs.SetInt("lvl14_uc", 3);
                zaman.isFinished = false;
                PlayerPrefs.SetInt("lvl14score", zaman.SonToplam);
                // Time.timeScale is global and survives the scene load, so it is restored to 1.
                Time.timeScale = 1f;
            }
            if (this.lvl14_2yildiz && GUI.Button(new Rect(Screen.width / 1.73f,
                    Screen.height / 1.65f, Screen.width - Screen.width / 1.09f,
                    Screen.height / 7), string.Empty))
            {
                Application.LoadLevel("levelMenu");
                this.audio.clip = this.ButtonClcik;
                this.audio.Play();
                crash.dead = false;
                PlayerPrefs.SetInt("SavedLevel14", 14);
                PlayerPrefs.SetInt("lvl14_iki", 2);
                zaman.isFinished = false;
                PlayerPrefs.SetInt("lvl14score", zaman.SonToplam);
                Time.timeScale = 1f;
            }
            if (this.lvl14_1yildiz && GUI.Button(new Rect(Screen.width / 1.73f,
                    Screen.height / 1.65f, Screen.width - Screen.width / 1.09f,
                    Screen.height / 7), string.Empty))
            {
                Application.LoadLevel("levelMenu");
                this.audio.clip = this.ButtonClcik;
                this.audio.Play();
                crash.dead = false;
                PlayerPrefs.SetInt("SavedLevel14", 14);
                PlayerPrefs.SetInt("lvl14_bir", 1);
                zaman.isFinished = false;
                PlayerPrefs.SetInt("lvl14score", zaman.SonToplam);
                Time.timeScale = 1f;
            }

            // GUI.skin applies to the GUI calls that follow it, so it is changed before each
            // button. The retry button sits at Screen.width / 2.02, about 506.9 on a 1024-wide
            // screen.
            GUI.skin = this.TekrarIcon;
            if (GUI.Button(new Rect(Screen.width / 2.02f, Screen.height / 1.65f,
                    Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty))
            {
                crash.dead = false;
                Application.LoadLevel(Application.loadedLevel);
                this.audio.clip = this.ButtonClcik;
                this.audio.Play();
                zaman.isFinished = false;
                Time.timeScale = 1f;
            }
            GUI.skin = this.MenuIcon;
            if (GUI.Button(new Rect(Screen.width / 3, Screen.height / 1.65f,
                    Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty))
            {
                // Opens the menupu3 scene and saves no progress.
                Application.LoadLevel("menupu3");
                this.audio.clip = this.ButtonClcik;
                this.audio.Play();
                crash.dead = false;
                zaman.isFinished = false;
                Time.timeScale = 1f;
            }
        }
    }

    public virtual void Main()
    {
    }
}
