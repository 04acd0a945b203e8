/*
 * Runs a 24-level select screen. Main copies saved progress and scores from PlayerPrefs into the
 * fields. Update then uses those fields every frame to show each level as locked or unlocked, to
 * start the scene of a clicked level, and to print the per-level and total scores. For levels 3 to
 * 24, level N+1 opens only when levelReachedN equals N; levels 1 and 2 are gated together by
 * levelReached1. Opening a level also activates its collider object, and that is what lets a click
 * reach it. Clicks are matched by the hit object's name, so scene object names and scene names
 * must stay in step with the code.
 */
using System;
using UnityEngine;

[Serializable]
public class MenuLevelLocknew : MonoBehaviour
{
    /// <summary>
    /// Runs once per frame and rebuilds the whole screen from the fields. Every texture, text and
    /// collider field must be assigned, since each is used here with no null check; an unassigned
    /// one throws and stops the rest of that frame's Update. Lock states are applied before the
    /// click test, so a collider switched off this frame can't be hit below.
    /// </summary>
    public virtual void Update()
    {
        // Both branches set the same state, so levels 1 and 2 are open when levelReached1 is 0
        // (the PlayerPrefs default for a missing key) or 1. Any other value, say 7, matches
        // neither branch and leaves whatever state the textures and collider already had.
        if (this.levelReached1 == 1)
        {
            // The unlocked and locked images are set as a pair with opposite values, so once a
            // branch runs exactly one of the two is visible.
            this.level1Unlocked.enabled = true;
            this.level1Locked.enabled = false;
            // Activating the collider's GameObject is what makes the level clickable: an inactive
            // object's collider takes no part in physics, so the raycast further down can't hit
            // it.
            this.level1Collider.active = true;
            this.level2Unlocked.enabled = true;
            this.level2Locked.enabled = false;
            this.level2Collider.active = true;
        }
        else if (this.levelReached1 == 0)
        {
            this.level1Unlocked.enabled = true;
            this.level1Locked.enabled = false;
            this.level1Collider.active = true;
            this.level2Unlocked.enabled = true;
            this.level2Locked.enabled = false;
            this.level2Collider.active = true;
        }
        // From here each block gates one level by the previous level's value: level N+1 opens only
        // when levelReachedN equals N exactly. For example, levelReached2 = 2 opens level 3 and
        // levelReached2 = 0 locks it. A value such as 3 or -1 matches neither branch, so level 3
        // keeps its previous or inspector state rather than being locked.
        if (this.levelReached2 == 2)
        {
            this.level3Unlocked.enabled = true;
            this.level3Locked.enabled = false;
            this.level3Collider.active = true;
        }
        else if (this.levelReached2 == 0)
        {
            // The locked branch mirrors the unlocked one: it shows the locked image, hides the
            // unlocked one and deactivates the collider object, so a locked level neither looks
            // open nor receives clicks.
            this.level3Unlocked.enabled = false;
            this.level3Locked.enabled = true;
            this.level3Collider.active = false;
        }
        // Same rule with 3: levelReached3 must equal 3 for level 4 to open, and a stored 2 here
        // leaves level 4 unchanged.
        if (this.levelReached3 == 3)
        {
            this.level4Unlocked.enabled = true;
            this.level4Locked.enabled = false;
            this.level4Collider.active = true;
        }
        else if (this.levelReached3 == 0)
        {
            this.level4Unlocked.enabled = false;
            this.level4Locked.enabled = true;
            this.level4Collider.active = false;
        }
        if (this.levelReached4 == 4)
        {
            this.level5Unlocked.enabled = true;
            this.level5Locked.enabled = false;
            this.level5Collider.active = true;
        }
        else if (this.levelReached4 == 0)
        {
            this.level5Unlocked.enabled = false;
            this.level5Locked.enabled = true;
            this.level5Collider.active = false;
        }
        if (this.levelReached5 == 5)
        {
            this.level6Unlocked.enabled = true;
            this.level6Locked.enabled = false;
            this.level6Collider.active = true;
        }
        else if (this.levelReached5 == 0)
        {
            this.level6Unlocked.enabled = false;
            this.level6Locked.enabled = true;
            this.level6Collider.active = false;
        }
        if (this.levelReached6 == 6)
        {
            this.level7Unlocked.enabled = true;
            this.level7Locked.enabled = false;
            this.level7Collider.active = true;
        }
        else if (this.levelReached6 == 0)
        {
            this.level7Unlocked.enabled = false;
            this.level7Locked.enabled = true;
            this.level7Collider.active = false;
        }
        if (this.levelReached7 == 7)
        {
            this.level8Unlocked.enabled = true;
            this.level8Locked.enabled = false;
            this.level8Collider.active = true;
        }
        else if (this.levelReached7 == 0)
        {
            this.level8Unlocked.enabled = false;
            this.level8Locked.enabled = true;
            this.level8Collider.active = false;
        }
        if (this.levelReached8 == 8)
        {
            this.level9Unlocked.enabled = true;
            this.level9Locked.enabled = false;
            this.level9Collider.active = true;
        }
        else if (this.levelReached8 == 0)
        {
            this.level9Unlocked.enabled = false;
            this.level9Locked.enabled = true;
            this.level9Collider.active = false;
        }
        if (this.levelReached9 == 9)
        {
            this.level10Unlocked.enabled = true;
            this.level10Locked.enabled = false;
            this.level10Collider.active = true;
        }
        else if (this.levelReached9 == 0)
        {
            this.level10Unlocked.enabled = false;
            this.level10Locked.enabled = true;
            this.level10Collider.active = false;
        }
        // From here the expected values have two digits, e.g. levelReached10 must equal 10 to open
        // level 11; the comparison is exact, so a saved 11 would not count.
        if (this.levelReached10 == 10)
        {
            this.level11Unlocked.enabled = true;
            this.level11Locked.enabled = false;
            this.level11Collider.active = true;
        }
        else if (this.levelReached10 == 0)
        {
            this.level11Unlocked.enabled = false;
            this.level11Locked.enabled = true;
            this.level11Collider.active = false;
        }
        if (this.levelReached11 == 11)
        {
            this.level12Unlocked.enabled = true;
            this.level12Locked.enabled = false;
            this.level12Collider.active = true;
        }
        else if (this.levelReached11 == 0)
        {
            this.level12Unlocked.enabled = false;
            this.level12Locked.enabled = true;
            this.level12Collider.active = false;
        }
        if (this.levelReached12 == 12)
        {
            this.level13Unlocked.enabled = true;
            this.level13Locked.enabled = false;
            this.level13Collider.active = true;
        }
        else if (this.levelReached12 == 0)
        {
            this.level13Unlocked.enabled = false;
            this.level13Locked.enabled = true;
            this.level13Collider.active = false;
        }
        if (this.levelReached13 == 13)
        {
            this.level14Unlocked.enabled = true;
            this.level14Locked.enabled = false;
            this.level14Collider.active = true;
        }
        else if (this.levelReached13 == 0)
        {
            this.level14Unlocked.enabled = false;
            this.level14Locked.enabled = true;
            this.level14Collider.active = false;
        }
        if (this.levelReached14 == 14)
        {
            this.level15Unlocked.enabled = true;
            this.level15Locked.enabled = false;
            this.level15Collider.active = true;
        }
        else if (this.levelReached14 == 0)
        {
            this.level15Unlocked.enabled = false;
            this.level15Locked.enabled = true;
            this.level15Collider.active = false;
        }
        if (this.levelReached15 == 15)
        {
            this.level16Unlocked.enabled = true;
            this.level16Locked.enabled = false;
            this.level16Collider.active = true;
        }
        else if (this.levelReached15 == 0)
        {
            this.level16Unlocked.enabled = false;
            this.level16Locked.enabled = true;
            this.level16Collider.active = false;
        }
        // Gates for levels 17 to 24 follow the same pattern. A new level's block must read the
        // previous level's field and compare it with that previous level's number.
        if (this.levelReached16 == 16)
        {
            this.level17Unlocked.enabled = true;
            this.level17Locked.enabled = false;
            this.level17Collider.active = true;
        }
        else if (this.levelReached16 == 0)
        {
            this.level17Unlocked.enabled = false;
            this.level17Locked.enabled = true;
            this.level17Collider.active = false;
        }
        if (this.levelReached17 == 17)
        {
            this.level18Unlocked.enabled = true;
            this.level18Locked.enabled = false;
            this.level18Collider.active = true;
        }
        else if (this.levelReached17 == 0)
        {
            this.level18Unlocked.enabled = false;
            this.level18Locked.enabled = true;
            this.level18Collider.active = false;
        }
        if (this.levelReached18 == 18)
        {
            this.level19Unlocked.enabled = true;
            this.level19Locked.enabled = false;
            this.level19Collider.active = true;
        }
        else if (this.levelReached18 == 0)
        {
            this.level19Unlocked.enabled = false;
            this.level19Locked.enabled = true;
            this.level19Collider.active = false;
        }
        if (this.levelReached19 == 19)
        {
            this.level20Unlocked.enabled = true;
            this.level20Locked.enabled = false;
            this.level20Collider.active = true;
        }
        else if (this.levelReached19 == 0)
        {
            this.level20Unlocked.enabled = false;
            this.level20Locked.enabled = true;
            this.level20Collider.active = false;
        }
        if (this.levelReached20 == 20)
        {
            this.level21Unlocked.enabled = true;
            this.level21Locked.enabled = false;
            this.level21Collider.active = true;
        }
        else if (this.levelReached20 == 0)
        {
            this.level21Unlocked.enabled = false;
            this.level21Locked.enabled = true;
            this.level21Collider.active = false;
        }
        if (this.levelReached21 == 21)
        {
            this.level22Unlocked.enabled = true;
            this.level22Locked.enabled = false;
            this.level22Collider.active = true;
        }
        else if (this.levelReached21 == 0)
        {
            this.level22Unlocked.enabled = false;
            this.level22Locked.enabled = true;
            this.level22Collider.active = false;
        }
        if (this.levelReached22 == 22)
        {
            this.level23Unlocked.enabled = true;
            this.level23Locked.enabled = false;
            this.level23Collider.active = true;
        }
        else if (this.levelReached22 == 0)
        {
            this.level23Unlocked.enabled = false;
            this.level23Locked.enabled = true;
            this.level23Collider.active = false;
        }
        // Last gate: levelReached23 equal to 23 opens level 24, the highest level this screen
        // handles.
        if (this.levelReached23 == 23)
        {
            this.level24Unlocked.enabled = true;
            this.level24Locked.enabled = false;
            this.level24Collider.active = true;
        }
        else if (this.levelReached23 == 0)
        {
            this.level24Unlocked.enabled = false;
            this.level24Locked.enabled = true;
            this.level24Collider.active = false;
        }

        // Click handling runs only on the frame the left mouse button (button 0) goes down, so
        // holding the button does not reload a scene every frame.
        if (Input.GetMouseButtonDown(0))
        {
            // Camera.main finds the camera tagged MainCamera; the scene needs one, or this line
            // throws on a click. The ray starts at the cursor's screen position and points into
            // the scene.
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit = new RaycastHit();
            // The ray is cast at most 20 units, so level colliders must sit within that distance
            // of the camera. Only the nearest hit is reported, so any collider in front of a level
            // button blocks it.
            if (Physics.Raycast(ray, out hit, 20))
            {


                // The scene is chosen by comparing the hit object's name as a case-sensitive
                // string, not by checking the collider fields. Renaming an object in the scene
                // breaks this mapping, and a name with no match loads nothing.
                if (hit.collider.name == "Level1Collider")
                {
                    // Application.LoadLevel loads a scene by name, and that scene must be in the
                    // build settings. Each LevelNCollider maps to scene levelNnew, e.g.
                    // Level7Collider to level7new.
                    Application.LoadLevel("level1new");
                }

                if (hit.collider.name == "Level2Collider")
                {
                    Application.LoadLevel("level2new");
                }

                if (hit.collider.name == "Level3Collider")
                {
                    Application.LoadLevel("level3new");
                }

                if (hit.collider.name == "Level4Collider")
                {
                    Application.LoadLevel("level4new");
                }

                if (hit.collider.name == "Level5Collider")
                {
                    Application.LoadLevel("level5new");
                }

                if (hit.collider.name == "Level6Collider")
                {
                    Application.LoadLevel("level6new");
                }

                if (hit.collider.name == "Level7Collider")
                {
                    Application.LoadLevel("level7new");
                }

                if (hit.collider.name == "Level8Collider")
                {
                    Application.LoadLevel("level8new");
                }

                if (hit.collider.name == "Level9Collider")
                {
                    Application.LoadLevel("level9new");
                }
                // These checks are independent ifs rather than else-ifs; one hit has one name, so
                // at most one of them matches.
                if (hit.collider.name == "Level10Collider")
                {
                    Application.LoadLevel("level10new");
                }

                if (hit.collider.name == "Level11Collider")
                {
                    Application.LoadLevel("level11new");
                }
                if (hit.collider.name == "Level12Collider")
                {
                    Application.LoadLevel("level12new");
                }
                if (hit.collider.name == "Level13Collider")
                {
                    Application.LoadLevel("level13new");
                }
                if (hit.collider.name == "Level14Collider")
                {
                    Application.LoadLevel("level14new");
                }
                if (hit.collider.name == "Level15Collider")
                {
                    Application.LoadLevel("level15new");
                }

                if (hit.collider.name == "Level16Collider")
                {
                    Application.LoadLevel("level16new");
                }
                if (hit.collider.name == "Level17Collider")
                {
                    Application.LoadLevel("level17new");
                }
                if (hit.collider.name == "Level18Collider")
                {
                    Application.LoadLevel("level18new");
                }
                if (hit.collider.name == "Level19Collider")
                {
                    Application.LoadLevel("level19new");
                }
                if (hit.collider.name == "Level20Collider")
                {
                    Application.LoadLevel("level20new");
                }

                if (hit.collider.name == "Level21Collider")
                {
                    Application.LoadLevel("level21new");
                }
                if (hit.collider.name == "Level22Collider")
                {
                    Application.LoadLevel("level22new");
                }
                if (hit.collider.name == "Level23Collider")
                {
                    Application.LoadLevel("level23new");
                }
                // Level24Collider is the last mapped name; a hit on any other object falls through
                // with no scene change.
                if (hit.collider.name == "Level24Collider")
                {
                    Application.LoadLevel("level24new");
                }

            }
        }



        // Score labels are rewritten every frame from the lvlNscore fields, so a field changed at
        // runtime shows on the next frame. For example, lvl5score = 340 shows "340" in
        // level5Score.
        level1Score.text = this.lvl1score.ToString();
        this.level2Score.text = this.lvl2score.ToString();
        this.level3Score.text = this.lvl3score.ToString();
        this.level4Score.text = this.lvl4score.ToString();
        this.level5Score.text = this.lvl5score.ToString();
        this.level6Score.text = this.lvl6score.ToString();
        this.level7Score.text = this.lvl7score.ToString();
        this.level8Score.text = this.lvl8score.ToString();
        this.level9Score.text = this.lvl9score.ToString();
        this.level10Score.text = this.lvl10score.ToString();
        this.level11Score.text = this.lvl11score.ToString();
        this.level12Score.text = this.lvl12score.ToString();
        this.level13Score.text = this.lvl13score.ToString();
        this.level14Score.text = this.lvl14score.ToString();
        this.level15Score.text = this.lvl15score.ToString();
        this.level16Score.text = this.lvl16score.ToString();
        this.level17Score.text = this.lvl17score.ToString();
        this.level18Score.text = this.lvl18score.ToString();
        this.level19Score.text = this.lvl19score.ToString();
        this.level20Score.text = this.lvl20score.ToString();
        this.level21Score.text = this.lvl21score.ToString();
        this.level22Score.text = this.lvl22score.ToString();
        this.level23Score.text = this.lvl23score.ToString();
        this.level24Score.text = this.lvl24score.ToString();

        // The total is a plain int sum of all 24 scores, recomputed each frame rather than
        // accumulated, so it can't drift. With no saved data every score is 0 and so is the total;
        // with lvl1score = 120, lvl2score = 80 and the rest 0, it is 200.
        this.ToplamScore = this.lvl1score + this.lvl2score + this.lvl3score + this.lvl4score + this.lvl5score + this.lvl6score + this.lvl7score + this.lvl8score
             + this.lvl9score + this.lvl10score + this.lvl11score + this.lvl12score + this.lvl13score + this.lvl14score + this.lvl15score + this.lvl16score + this.lvl17score + this.lvl18score +
            this.lvl19score + this.lvl20score + this.lvl21score + this.lvl22score + this.lvl23score + this.lvl24score;

        // The total is shown as a decimal string, e.g. "200".
        this.ToplamPuan.text = this.ToplamScore.ToString();
    }



    /// <summary>
    /// Progress values that Main reads from keys SavedLevel1 to SavedLevel24. levelReached1 gates
    /// levels 1 and 2, and levelReachedN for N from 2 to 23 gates level N+1; in those gates only a
    /// value equal to N or to 0 changes anything.
    /// </summary>
    public int levelReached1;
    public int levelReached2;
    public int levelReached3;
    public int levelReached4;
    public int levelReached5;
    public int levelReached6;
    public int levelReached7;
    public int levelReached8;
    public int levelReached9;
    public int levelReached10;
    public int levelReached11;
    public int levelReached12;
    public int levelReached13;
    public int levelReached14;
    public int levelReached15;
    public int levelReached16;
    public int levelReached17;
    public int levelReached18;
    public int levelReached19;
    public int levelReached20;
    public int levelReached21;
    public int levelReached22;
    public int levelReached23;
    public int levelReached24;

    public GUISkin finalmenu1;
    /// <summary>
    /// Each level has an unlocked and a locked image. Update enables one image of the pair and
    /// disables the other when the level's gate value matches, and changes neither otherwise.
    /// </summary>
    public GUITexture level1Unlocked;
    public GUITexture level1Locked;
    public GUITexture level2Unlocked;
    public GUITexture level2Locked;
    public GUITexture level3Unlocked;
    public GUITexture level3Locked;
    public GUITexture level4Unlocked;
    public GUITexture level4Locked;
    public GUITexture level5Unlocked;
    public GUITexture level5Locked;
    public GUITexture level6Unlocked;
    public GUITexture level6Locked;
    public GUITexture level7Unlocked;
    public GUITexture level7Locked;
    public GUITexture level8Unlocked;
    public GUITexture level8Locked;
    public GUITexture level9Unlocked;
    public GUITexture level9Locked;
    public GUITexture level10Unlocked;
    public GUITexture level10Locked;
    public GUITexture level11Unlocked;
    public GUITexture level11Locked;
    public GUITexture level12Unlocked;
    public GUITexture level12Locked;
    public GUITexture level13Unlocked;
    public GUITexture level13Locked;
    public GUITexture level14Unlocked;
    public GUITexture level14Locked;
    public GUITexture level15Unlocked;
    public GUITexture level15Locked;
    public GUITexture level16Unlocked;
    public GUITexture level16Locked;
    public GUITexture level17Unlocked;
    public GUITexture level17Locked;
    public GUITexture level18Unlocked;
    public GUITexture level18Locked;
    public GUITexture level19Unlocked;
    public GUITexture level19Locked;
    public GUITexture level20Unlocked;
    public GUITexture level20Locked;
    public GUITexture level21Unlocked;
    public GUITexture level21Locked;
    public GUITexture level22Unlocked;
    public GUITexture level22Locked;
    public GUITexture level23Unlocked;
    public GUITexture level23Locked;
    public GUITexture level24Unlocked;
    public GUITexture level24Locked;



    /// <summary>
    /// Per-level score labels, each filled from the matching lvlNscore field every frame.
    /// </summary>
    public GUIText level1Score;
    public GUIText level2Score;
    public GUIText level3Score;
    public GUIText level4Score;
    public GUIText level5Score;
    public GUIText level6Score;
    public GUIText level7Score;
    public GUIText level8Score;
    public GUIText level9Score;
    public GUIText level10Score;
    public GUIText level11Score;
    public GUIText level12Score;
    public GUIText level13Score;
    public GUIText level14Score;
    public GUIText level15Score;
    public GUIText level16Score;
    public GUIText level17Score;
    public GUIText level18Score;
    public GUIText level19Score;
    public GUIText level20Score;
    public GUIText level21Score;
    public GUIText level22Score;
    public GUIText level23Score;
    public GUIText level24Score;
    /// <summary>
    /// Label for the sum of all 24 scores held in ToplamScore.
    /// </summary>
    public GUIText ToplamPuan;

    /// <summary>
    /// Objects that carry each level's clickable collider; Update switches them active or inactive
    /// with the lock state. The click test matches objects only by the names Level1Collider to
    /// Level24Collider, so an object assigned here opens a scene only if its name matches.
    /// </summary>
    public GameObject level1Collider;
    public GameObject level2Collider;
    public GameObject level3Collider;
    public GameObject level4Collider;
    public GameObject level5Collider;
    public GameObject level6Collider;
    public GameObject level7Collider;
    public GameObject level8Collider;
    public GameObject level9Collider;
    public GameObject level10Collider;
    public GameObject level11Collider;
    public GameObject level12Collider;
    public GameObject level13Collider;
    public GameObject level14Collider;
    public GameObject level15Collider;
    public GameObject level16Collider;
    public GameObject level17Collider;
    public GameObject level18Collider;
    public GameObject level19Collider;
    public GameObject level20Collider;
    public GameObject level21Collider;
    public GameObject level22Collider;
    public GameObject level23Collider;
    public GameObject level24Collider;

    /// <summary>
    /// Per-level scores that Main reads from keys lvl1score to lvl24score; each is 0 when its key
    /// is missing.
    /// </summary>
    public int lvl1score;
    public int lvl2score;
    public int lvl3score;
    public int lvl4score;
    public int lvl5score;
    public int lvl6score;
    public int lvl7score;
    public int lvl8score;
    public int lvl9score;
    public int lvl10score;
    public int lvl11score;
    public int lvl12score;
    public int lvl13score;
    public int lvl14score;
    public int lvl15score;
    public int lvl16score;
    public int lvl17score;
    public int lvl18score;
    public int lvl19score;
    public int lvl20score;
    public int lvl21score;
    public int lvl22score;
    public int lvl23score;
    public int lvl24score;
    /// <summary>
    /// Sum of the 24 scores, recomputed by Update every frame, so a value assigned elsewhere is
    /// overwritten on the next frame.
    /// </summary>
    public int ToplamScore;

    /// <summary>
    /// Copies saved progress and scores from PlayerPrefs into the fields. Update only reads the
    /// fields, so saved data reaches the screen only after this has run. The screen then reflects
    /// PlayerPrefs as of this call, and later saves show up only if it runs again.
    /// </summary>
    public virtual void Main()
    {
        // PlayerPrefs.GetInt returns 0 for a key that was never saved, so on a fresh install every
        // gate value is 0: Update then opens levels 1 and 2 and locks levels 3 to 24.
        this.levelReached1 = PlayerPrefs.GetInt("SavedLevel1");
        this.levelReached2 = PlayerPrefs.GetInt("SavedLevel2");
        this.levelReached3 = PlayerPrefs.GetInt("SavedLevel3");
        this.levelReached4 = PlayerPrefs.GetInt("SavedLevel4");
        this.levelReached5 = PlayerPrefs.GetInt("SavedLevel5");
        this.levelReached6 = PlayerPrefs.GetInt("SavedLevel6");
        this.levelReached7 = PlayerPrefs.GetInt("SavedLevel7");
        this.levelReached8 = PlayerPrefs.GetInt("SavedLevel8");
        this.levelReached9 = PlayerPrefs.GetInt("SavedLevel9");
        this.levelReached10 = PlayerPrefs.GetInt("SavedLevel10");
        this.levelReached11 = PlayerPrefs.GetInt("SavedLevel11");
        this.levelReached12 = PlayerPrefs.GetInt("SavedLevel12");
        this.levelReached13 = PlayerPrefs.GetInt("SavedLevel13");
        this.levelReached14 = PlayerPrefs.GetInt("SavedLevel14");
        this.levelReached15 = PlayerPrefs.GetInt("SavedLevel15");
        this.levelReached16 = PlayerPrefs.GetInt("SavedLevel16");
        this.levelReached17 = PlayerPrefs.GetInt("SavedLevel17");
        this.levelReached18 = PlayerPrefs.GetInt("SavedLevel18");
        this.levelReached19 = PlayerPrefs.GetInt("SavedLevel19");
        this.levelReached20 = PlayerPrefs.GetInt("SavedLevel20");
        this.levelReached21 = PlayerPrefs.GetInt("SavedLevel21");
        this.levelReached22 = PlayerPrefs.GetInt("SavedLevel22");
        this.levelReached23 = PlayerPrefs.GetInt("SavedLevel23");
        this.levelReached24 = PlayerPrefs.GetInt("SavedLevel24");


        // Missing score keys also read as 0, so unplayed levels show 0 and add nothing to the
        // total.
        this.lvl1score = PlayerPrefs.GetInt("lvl1score");
        this.lvl2score = PlayerPrefs.GetInt("lvl2score");
        this.lvl3score = PlayerPrefs.GetInt("lvl3score");
        this.lvl4score = PlayerPrefs.GetInt("lvl4score");
        this.lvl5score = PlayerPrefs.GetInt("lvl5score");
        this.lvl6score = PlayerPrefs.GetInt("lvl6score");
        this.lvl7score = PlayerPrefs.GetInt("lvl7score");
        this.lvl8score = PlayerPrefs.GetInt("lvl8score");
        this.lvl9score = PlayerPrefs.GetInt("lvl9score");
        this.lvl10score = PlayerPrefs.GetInt("lvl10score");
        this.lvl11score = PlayerPrefs.GetInt("lvl11score");
        this.lvl12score = PlayerPrefs.GetInt("lvl12score");
        this.lvl13score = PlayerPrefs.GetInt("lvl13score");
        this.lvl14score = PlayerPrefs.GetInt("lvl14score");
        this.lvl15score = PlayerPrefs.GetInt("lvl15score");
        this.lvl16score = PlayerPrefs.GetInt("lvl16score");
        this.lvl17score = PlayerPrefs.GetInt("lvl17score");
        this.lvl18score = PlayerPrefs.GetInt("lvl18score");
        this.lvl19score = PlayerPrefs.GetInt("lvl19score");
        this.lvl20score = PlayerPrefs.GetInt("lvl20score");
        this.lvl21score = PlayerPrefs.GetInt("lvl21score");
        this.lvl22score = PlayerPrefs.GetInt("lvl22score");
        this.lvl23score = PlayerPrefs.GetInt("lvl23score");
        this.lvl24score = PlayerPrefs.GetInt("lvl24score");

    }
}
