/*
 * Shows progress on a twenty-level select screen and turns clicks on it into scene loads. Main
 * copies saved progress out of PlayerPrefs into the int fields: one reached marker, one score and
 * three star flags per level. Update then works from those fields every frame. It can wipe all
 * prefs, and it writes each score and their sum into GUIText objects. It switches each level
 * between a locked and an unlocked texture and activates or deactivates its click collider object.
 * It loads a scene when a left click's ray hits a collider with a known name, and it picks one
 * star object per level whose flags match. Main has to run for the screen to reflect saved data;
 * until then the fields hold their Inspector values.
 */
using UnityEngine;

/// <summary>
/// Update reads the GUITexture, GUIText and GameObject fields without null checks, so each one must
/// be assigned in the Inspector. An empty slot raises an error as soon as its line runs, and that
/// ends the frame's Update there, so later steps such as click handling are skipped for that frame.
/// </summary>
public class MenuLevelLock1 : MonoBehaviour {
	
      /// <summary>
      /// Being static, this flag is shared by every instance and can be set through the class name.
      /// Update tests it first each frame, calls PlayerPrefs.DeleteAll and resets it to false, so
      /// one request deletes once rather than every frame.
      /// </summary>
      public static bool DeleteGame = false;
      public GUISkin finalmenu1;
      /// <summary>
      /// Each level N has an Unlocked and a Locked texture. Every branch in Update sets a pair to
      /// opposite states, so exactly one of the two is enabled once that level's branch has run.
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

      /// <summary>
      /// Level 20's pair is driven by levelReached19; it is the highest level whose lock state
      /// Update sets.
      /// </summary>
      public GUITexture level20Unlocked;
      public GUITexture level20Locked;

      /// <summary>
      /// Three star objects per level, for one, two and three stars. Update switches them through
      /// their active property, which acts on the GameObject carrying the texture, and each star
      /// block that runs leaves one of its three on and the other two off.
      /// </summary>
      public GUITexture lvl1_1yildiz;
      public GUITexture lvl1_2yildiz;
      public GUITexture lvl1_3yildiz;
      public GUITexture lvl2_1yildiz;
      public GUITexture lvl2_2yildiz;
      public GUITexture lvl2_3yildiz;
      public GUITexture lvl3_1yildiz;
      public GUITexture lvl3_2yildiz;
      public GUITexture lvl3_3yildiz;
      public GUITexture lvl4_1yildiz;
      public GUITexture lvl4_2yildiz;
      public GUITexture lvl4_3yildiz;
      public GUITexture lvl5_1yildiz;
      public GUITexture lvl5_2yildiz;
      public GUITexture lvl5_3yildiz;
      public GUITexture lvl6_1yildiz;
      public GUITexture lvl6_2yildiz;
      public GUITexture lvl6_3yildiz;
      public GUITexture lvl7_1yildiz;
      public GUITexture lvl7_2yildiz;
      public GUITexture lvl7_3yildiz;
      public GUITexture lvl8_1yildiz;

      public GUITexture lvl8_2yildiz;
      public GUITexture lvl8_3yildiz;
      public GUITexture lvl9_1yildiz;
      public GUITexture lvl9_2yildiz;
      public GUITexture lvl9_3yildiz;
      public GUITexture lvl10_1yildiz;
      public GUITexture lvl10_2yildiz;
      public GUITexture lvl10_3yildiz;
      public GUITexture lvl11_1yildiz;
      public GUITexture lvl11_2yildiz;
      public GUITexture lvl11_3yildiz;
      public GUITexture lvl12_1yildiz;
      public GUITexture lvl12_2yildiz;
      public GUITexture lvl12_3yildiz;
      public GUITexture lvl13_1yildiz;
      public GUITexture lvl13_2yildiz;
      public GUITexture lvl13_3yildiz;
      public GUITexture lvl14_1yildiz;
      public GUITexture lvl14_2yildiz;
      public GUITexture lvl14_3yildiz;
      public GUITexture lvl15_1yildiz;
      public GUITexture lvl15_2yildiz;
      public GUITexture lvl15_3yildiz;
      public GUITexture lvl16_1yildiz;
      public GUITexture lvl16_2yildiz;
      public GUITexture lvl16_3yildiz;
      public GUITexture lvl17_1yildiz;
      public GUITexture lvl17_2yildiz;
      public GUITexture lvl17_3yildiz;
      public GUITexture lvl18_1yildiz;
      public GUITexture lvl18_2yildiz;
      public GUITexture lvl18_3yildiz;
      public GUITexture lvl19_1yildiz;
      public GUITexture lvl19_2yildiz;
      public GUITexture lvl19_3yildiz;
      public GUITexture lvl20_1yildiz;
      public GUITexture lvl20_2yildiz;
      public GUITexture lvl20_3yildiz;


      /// <summary>
      /// Text targets for each level's score. Update rewrites them every frame from the lvlNSkor
      /// ints, so text written here from elsewhere is replaced on the next frame.
      /// </summary>
      public GUIText lvl1score;
      public GUIText lvl2score;
      public GUIText lvl3score;
      public GUIText lvl4score;
      public GUIText lvl5score;
      public GUIText lvl6score;
      public GUIText lvl7score;
      public GUIText lvl8score;
      public GUIText lvl9score;
      public GUIText lvl10score;
      public GUIText lvl11score;
      public GUIText lvl12score;
      public GUIText lvl13score;
      public GUIText lvl14score;
      public GUIText lvl15score;
      public GUIText lvl16score;
      public GUIText lvl17score;
      public GUIText lvl18score;
      public GUIText lvl19score;
      public GUIText lvl20score;

      /// <summary>
      /// The active state of these objects is what makes a level clickable: a raycast does not hit
      /// colliders on inactive objects, so deactivating one makes its level unreachable by clicks.
      /// The click code compares the hit object's name rather than these references, so the scene
      /// objects must carry the exact names tested in Update.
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


      /// <summary>
      /// Reached markers loaded from the SavedLevelN keys. Marker N gates level N+1: Update unlocks
      /// that level when the value equals N and locks it when the value is 0. levelReached1 instead
      /// controls levels 1 and 2. A missing key reads as 0, so on a fresh save levels 3 and above
      /// start locked.
      /// </summary>
      public int  levelReached1 ;
      public int  levelReached2 ;
      public int  levelReached3 ;
      public int  levelReached4 ;
      public int  levelReached5 ;
      public int  levelReached6 ;

      public int  levelReached7 ;
      public int  levelReached8 ;
      public int  levelReached9 ;
      public int  levelReached10 ;
      public int  levelReached11 ;
      public int  levelReached12 ;

      public int  levelReached13 ;
      public int  levelReached14 ;
      public int  levelReached15 ;
      public int  levelReached16 ;
      public int  levelReached17 ;
      public int  levelReached18 ;

      /// <summary>
      /// levelReached19 gates level 20 in Update.
      /// </summary>
      public int  levelReached19 ;
      public int  levelReached20 ;


      /// <summary>
      /// Per-level scores loaded from the lvlNscore keys; Update shows each one and adds them into
      /// the total.
      /// </summary>
      public int lvl1Skor;
      public int lvl2Skor;
      public int lvl3Skor;
      public int lvl4Skor;
      public int lvl5Skor;
      public int lvl6Skor;
      public int lvl7Skor;
      public int lvl8Skor;

      public int lvl9Skor;
      public int lvl10Skor;
      public int lvl11Skor;
      public int lvl12Skor;
      public int lvl13Skor;
      public int lvl14Skor;
      public int lvl15Skor;
      public int lvl16Skor;

      public int lvl17Skor;
      public int lvl18Skor;
      public int lvl19Skor;
      public int lvl20Skor;


      /// <summary>
      /// Displays ToplamSkorINT as text, refreshed every frame.
      /// </summary>
      public GUIText ToplamSkor;
      /// <summary>
      /// Static sum of the twenty scores, recomputed on every Update, so other code can read the
      /// latest total through the class name. Example: scores of 120 and 80 with eighteen zeros
      /// give 200.
      /// </summary>
      public static int ToplamSkorINT;
      public static int FinalSkor;

      /// <summary>
      /// Star flags per level, loaded from prefs keys of the same names. Each is tested against one
      /// fixed value: _bir against 1, _iki against 2 and _uc against 3. Any other value, including
      /// 0 from a missing key, leaves that level's stars as they are.
      /// </summary>
      public int lvl1_bir;
      public int lvl1_iki;
      public int lvl1_uc;
      public int lvl2_bir;
      public int lvl2_iki;
      public int lvl2_uc;
      public int lvl3_bir;
      public int lvl3_iki;
      public int lvl3_uc;
      public int lvl4_bir;
      public int lvl4_iki;
      public int lvl4_uc;
      public int lvl5_bir;
      public int lvl5_iki;
      public int lvl5_uc;
      public int lvl6_bir;
      public int lvl6_iki;
      public int lvl6_uc;
      public int lvl7_bir;
      public int lvl7_iki;
      public int lvl7_uc;
      public int lvl8_bir;

      public int lvl8_iki;
      public int lvl8_uc;
      public int lvl9_bir;
      public int lvl9_iki;
      public int lvl9_uc;
      public int lvl10_bir;
      public int lvl10_iki;
      public int lvl10_uc;
      public int lvl11_bir;
      public int lvl11_iki;
      public int lvl11_uc;
      public int lvl12_bir;
      public int lvl12_iki;
      public int lvl12_uc;
      public int lvl13_bir;
      public int lvl13_iki;
      public int lvl13_uc;
      public int lvl14_bir;
      public int lvl14_iki;
      public int lvl14_uc;
      public int lvl15_bir;
      public int lvl15_iki;

      public int lvl15_uc;
      public int lvl16_bir;
      public int lvl16_iki;
      public int lvl16_uc;
      public int lvl17_bir;
      public int lvl17_iki;
      public int lvl17_uc;
      public int lvl18_bir;
      public int lvl18_iki;
      public int lvl18_uc;
      public int lvl19_bir;
      public int lvl19_iki;
      public int lvl19_uc;
      public int lvl20_bir;
      public int lvl20_iki;
      public int lvl20_uc;

      // Use this for initialization
      public void Start () {
	
      }
	
      // Update is called once per frame
      public void Update () {

      // This runs before anything else in the frame. Only the stored prefs are erased; the fields
      // Main already filled keep their values, so the screen keeps showing the old progress until
      // Main reads the now-empty prefs again.
      if (DeleteGame) { PlayerPrefs.DeleteAll (); DeleteGame = false; }


      // The texts come from the fields, not from PlayerPrefs, so a newly saved score shows only
      // after Main has reloaded the fields.
      lvl1score.text = lvl1Skor.ToString ();
      lvl2score.text = lvl2Skor.ToString ();
      lvl3score.text = lvl3Skor.ToString ();
      lvl4score.text = lvl4Skor.ToString ();
      lvl5score.text = lvl5Skor.ToString ();
      lvl6score.text = lvl6Skor.ToString ();
      lvl7score.text = lvl7Skor.ToString ();
      lvl8score.text = lvl8Skor.ToString ();

      lvl9score.text = lvl9Skor.ToString ();
      lvl10score.text = lvl10Skor.ToString ();
      lvl11score.text = lvl11Skor.ToString ();
      lvl12score.text = lvl12Skor.ToString ();
      lvl13score.text = lvl13Skor.ToString ();
      lvl14score.text = lvl14Skor.ToString ();
      lvl15score.text = lvl15Skor.ToString ();
      lvl16score.text = lvl16Skor.ToString ();

      lvl17score.text = lvl17Skor.ToString ();
      lvl18score.text = lvl18Skor.ToString ();
      lvl19score.text = lvl19Skor.ToString ();
      lvl20score.text = lvl20Skor.ToString ();


      // The trailing + 0 leaves the sum unchanged. C# int addition is unchecked by default, so a
      // total past int.MaxValue would wrap to a negative number rather than throw.
      ToplamSkorINT = lvl1Skor + lvl2Skor + lvl3Skor + lvl4Skor + lvl5Skor + lvl6Skor + lvl7Skor + lvl8Skor + lvl9Skor + lvl10Skor + lvl11Skor + lvl12Skor + lvl13Skor + lvl14Skor + lvl15Skor + lvl16Skor + lvl17Skor + lvl18Skor + lvl19Skor + lvl20Skor + 0;
      ToplamSkor.text = ToplamSkorINT.ToString ();


      // This branch and the == 0 branch below do the same thing, so levels 1 and 2 are open
      // whether the marker is 1 or 0, which includes a fresh save. Any other value skips both
      // branches and leaves these textures and colliders as the scene or an earlier frame set
      // them.
      if (levelReached1 == 1) {
                  level1Unlocked.enabled = true;
                  level1Locked.enabled = false;
                  level1Collider.active = true;        
 
                  level2Unlocked.enabled = true;
                  level2Locked.enabled = false;
                  level2Collider.active = true;        


            }

            else if (levelReached1 == 0) {
            // Same three writes for each level as the branch above: unlocked texture on, locked
            // texture off, collider object active.
            level1Unlocked.enabled = true;
            level1Locked.enabled = false;
            level1Collider.active = true;      

                  level2Unlocked.enabled = true;
            level2Locked.enabled = false;
            level2Collider.active = true;  

            }


            // From here each marker N gates level N+1 with a two-way test. Example: levelReached2
            // == 2 enables level3Unlocked, hides level3Locked and activates level3Collider so
            // clicks can reach it.
            if (levelReached2 == 2) {
            level3Unlocked.enabled = true;
            level3Locked.enabled = false;
            level3Collider.active = true;            
      }
      
            else if (levelReached2 == 0) {

            // A marker of 0 locks the level. The Locked texture shows and the collider object is
            // deactivated, so the raycast cannot hit it. A marker holding any value other than N
            // or 0 matches neither branch and changes nothing this frame.
            level3Unlocked.enabled = false;
            level3Locked.enabled = true;
            level3Collider.active = false;    

            }





            // The marker must equal exactly 3 to open level 4; a stored 4 or 5 matches neither
            // branch and leaves level 4 in its current state.
            if (levelReached3 == 3) {
            level4Unlocked.enabled = true;
            level4Locked.enabled = false;
            level4Collider.active = true;            
      }
      
            else if (levelReached3 == 0) {

            level4Unlocked.enabled = false;
            level4Locked.enabled = true;
            level4Collider.active = false;    

            }




            // The levels are not checked against each other, so level 5 can show as unlocked while
            // level 4 shows as locked if the markers were saved that way.
            if (levelReached4 == 4) {
            level5Unlocked.enabled = true;
            level5Locked.enabled = false;
            level5Collider.active = true;            
      }
      
            else if (levelReached4 == 0) {

            level5Unlocked.enabled = false;
            level5Locked.enabled = true;
            level5Collider.active = false;    

            }




            // Each block writes the same three members in the same order, unlocked texture, locked
            // texture and collider, so the three agree once the block runs.
            if (levelReached5 == 5) {
             level6Unlocked.enabled = true;
            level6Locked.enabled = false;
            level6Collider.active = true;            
      }
      
            else if (levelReached5 == 0) {

            level6Unlocked.enabled = false;
            level6Locked.enabled = true;
            level6Collider.active = false;    

            }




            // Level 7 follows marker 6 in the same pattern.
            if (levelReached6 == 6) {
            level7Unlocked.enabled = true;
            level7Locked.enabled = false;
            level7Collider.active = true;            
      }
      
            else if (levelReached6 == 0) {

                  level7Unlocked.enabled = false;
            level7Locked.enabled = true;
            level7Collider.active = false;    

            }




            if (levelReached7 == 7) {
            level8Unlocked.enabled = true;
            level8Locked.enabled = false;
            level8Collider.active = true;            
      }
      
            else if (levelReached7 == 0) {

                  level8Unlocked.enabled = false;
            level8Locked.enabled = true;
            level8Collider.active = false;    

            }

            

            // Level 9 follows marker 8; with marker 8 at 0 the level 9 collider object is
            // deactivated.
            if (levelReached8 == 8) {
            level9Unlocked.enabled = true;
            level9Locked.enabled = false;
            level9Collider.active = true;            
      }
      
            else if (levelReached8 == 0) {

                  level9Unlocked.enabled = false;
            level9Locked.enabled = true;
            level9Collider.active = false;    

            }






            if (levelReached9 == 9) {
            level10Unlocked.enabled = true;
            level10Locked.enabled = false;
            level10Collider.active = true;            
      }
      
            else if (levelReached9 == 0) {

                  level10Unlocked.enabled = false;
            level10Locked.enabled = true;
            level10Collider.active = false;    

            }





            // Two-digit markers are compared the same way: levelReached10 must be exactly 10 to
            // open level 11.
            if (levelReached10 == 10) {
            level11Unlocked.enabled = true;
            level11Locked.enabled = false;
            level11Collider.active = true;            
      }
      
            else if (levelReached10 == 0) {

                  level11Unlocked.enabled = false;
            level11Locked.enabled = true;
            level11Collider.active = false;    

            }


            if (levelReached11 == 11) {
            level12Unlocked.enabled = true;
            level12Locked.enabled = false;
            level12Collider.active = true;            
      }
      
            else if (levelReached11 == 0) {

                  level12Unlocked.enabled = false;
            level12Locked.enabled = true;
            level12Collider.active = false;    

            }


            // Level 13 follows marker 12.
            if (levelReached12 == 12) {
            level13Unlocked.enabled = true;
            level13Locked.enabled = false;
            level13Collider.active = true;            
      }
      
            else if (levelReached12 == 0) {

                  level13Unlocked.enabled = false;
            level13Locked.enabled = true;
            level13Collider.active = false;    

            }


            if (levelReached13 == 13) {
            level14Unlocked.enabled = true;
            level14Locked.enabled = false;
            level14Collider.active = true;            
      }
      
            else if (levelReached13 == 0) {

                  level14Unlocked.enabled = false;
            level14Locked.enabled = true;
            level14Collider.active = false;    

            }


            if (levelReached14 == 14) {
               level15Unlocked.enabled = true;
                level15Locked.enabled = false;
            level15Collider.active = true;            
      }
      
            else if (levelReached14 == 0) {

                  level15Unlocked.enabled = false;
                  level15Locked.enabled = true;
            level15Collider.active = false;    

            }


            // Level 16 follows marker 15.
            if (levelReached15 == 15) {
            level16Unlocked.enabled = true;
            level16Locked.enabled = false;
            level16Collider.active = true;            
      }
      
            else if (levelReached15 == 0) {

                  level16Unlocked.enabled = false;
            level16Locked.enabled = true;
            level16Collider.active = false;    

            }


            if (levelReached16 == 16) {
            level17Unlocked.enabled = true;
            level17Locked.enabled = false;
            level17Collider.active = true;            
      }
      
            else if (levelReached16 == 0) {

                  level17Unlocked.enabled = false;
            level17Locked.enabled = true;
            level17Collider.active = false;    

            }


            if (levelReached17 == 17) {
            level18Unlocked.enabled = true;
            level18Locked.enabled = false;
            level18Collider.active = true;            
      }
      
            else if (levelReached17 == 0) {

                  level18Unlocked.enabled = false;
            level18Locked.enabled = true;
            level18Collider.active = false;    

            }

            
            // Level 19 follows marker 18.
            if (levelReached18 == 18) {
            level19Unlocked.enabled = true;
            level19Locked.enabled = false;
            level19Collider.active = true;            
      }
      
            else if (levelReached18 == 0) {

                  level19Unlocked.enabled = false;
            level19Locked.enabled = true;
            level19Collider.active = false;    

            }


            // This is the last lock block: marker 19 controls level 20.
            if (levelReached19 == 19) {
            level20Unlocked.enabled = true;
            level20Locked.enabled = false;
            level20Collider.active = true;            
      }
      
            else if (levelReached19 == 0) {

                  level20Unlocked.enabled = false;
            level20Locked.enabled = true;
            level20Collider.active = false;    

            }






            // GetMouseButtonDown(0) is true only on the frame the left button goes down, so
            // holding the button does not request the load again.
            if (Input.GetMouseButtonDown(0)) {
                  // Camera.main is the enabled camera tagged MainCamera. The ray starts at that
                  // camera and passes through the cursor's screen position, so a scene with no
                  // such camera cannot get past this line.
                  Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
                  RaycastHit hit;		
                  
                  // Only the nearest collider within 20 world units along the ray is reported. A
                  // level button placed farther than that from the camera, or behind another
                  // collider, cannot be clicked.
                  if(Physics.Raycast (ray,out hit, 20.0f)) {
                        
                        // Matching uses the hit GameObject's name, exactly and case-sensitively; a
                        // hit on an object named Level1Collider loads the scene level1new. A hit
                        // has one name, so at most one of these tests passes, and the remaining
                        // tests still run after LoadLevel returns.
                        if (hit.collider.name == "Level1Collider") Application.LoadLevel("level1new");
                        if (hit.collider.name == "Level2Collider") Application.LoadLevel("level2new");
                        if (hit.collider.name == "Level3Collider") Application.LoadLevel("level3new");
                        if (hit.collider.name == "Level4Collider") Application.LoadLevel("level4new");
                        if (hit.collider.name == "Level5Collider") Application.LoadLevel("level5new");
                        if (hit.collider.name == "Level6Collider") Application.LoadLevel("level6new");
                        if (hit.collider.name == "Level7Collider") Application.LoadLevel("level7new");
                        if (hit.collider.name == "Level8Collider") Application.LoadLevel("level8new");
                
                        // Scene names must be in the build settings for Application.LoadLevel to
                        // find them.
                        if (hit.collider.name == "Level9Collider") Application.LoadLevel("level9new");
                        if (hit.collider.name == "Level10Collider") Application.LoadLevel("level10new");
                        if (hit.collider.name == "Level11Collider") Application.LoadLevel("level11new");
                        if (hit.collider.name == "Level12Collider") Application.LoadLevel("level12new");
                        if (hit.collider.name == "Level13Collider") Application.LoadLevel("level13new");
                        if (hit.collider.name == "Level14Collider") Application.LoadLevel("level14new");
                        if (hit.collider.name == "Level15Collider") Application.LoadLevel("level15new");
                        if (hit.collider.name == "Level16Collider") Application.LoadLevel("level16new");
                  
                        if (hit.collider.name == "Level17Collider") Application.LoadLevel("level17new");
                        if (hit.collider.name == "Level18Collider") Application.LoadLevel("level18new");
                        if (hit.collider.name == "Level19Collider") Application.LoadLevel("level19new");
                        if (hit.collider.name == "Level20Collider") Application.LoadLevel("level20new");

                        // Names 21 to 30 are matched as well. Those loads happen only if scene
                        // objects with those names exist with active colliders, because this
                        // component holds no fields and sets no lock state for them.
                        if (hit.collider.name == "Level21Collider") Application.LoadLevel("level21new");
                        if (hit.collider.name == "Level22Collider") Application.LoadLevel("level22new");
                        if (hit.collider.name == "Level23Collider") Application.LoadLevel("level23new");
                        if (hit.collider.name == "Level24Collider") Application.LoadLevel("level24new");
                        if (hit.collider.name == "Level25Collider") Application.LoadLevel("level25new");
                        if (hit.collider.name == "Level26Collider") Application.LoadLevel("level26new");
                        if (hit.collider.name == "Level27Collider") Application.LoadLevel("level27new");
                        if (hit.collider.name == "Level28Collider") Application.LoadLevel("level28new");
                        if (hit.collider.name == "Level29Collider") Application.LoadLevel("level29new");
                        if (hit.collider.name == "Level30Collider") Application.LoadLevel("level30new");
                    }
            }


//YILDIZ KONTROLLeri


/////////1. level///////
      if (lvl1_bir == 1)   
      {
      // One-star state: only the first star object is active.
      lvl1_1yildiz.active= true;
    
      lvl1_2yildiz.active= false;
      lvl1_3yildiz.active= false;
      }

      // The three tests are separate ifs, not else-if, so every matching one runs in order and the
      // last one wins. With lvl1_bir at 1 and lvl1_uc at 3, one star is switched on and then
      // replaced, which leaves only the three-star object active.
      if (lvl1_iki == 2) {

      lvl1_1yildiz.active= false;
      lvl1_2yildiz.active= true;
      lvl1_3yildiz.active= false;
      }

      // Because this block comes last, a three-star flag overrides any lower flag for the level.
      if (lvl1_uc == 3) 
      {
      lvl1_1yildiz.active= false;
      lvl1_2yildiz.active= false;
      lvl1_3yildiz.active= true;
      }

      ///////////2. level////////////

      if (lvl2_bir == 1)   
      {
      // Level 2 repeats level 1's pattern with its own flags and objects. If none of its flags
      // match, its star objects keep the state the scene gave them.
      lvl2_1yildiz.active= true;

      lvl2_2yildiz.active= false;
      lvl2_3yildiz.active= false;
      }
      
      if (lvl2_iki == 2)   
      {
      lvl2_1yildiz.active= false;
      lvl2_2yildiz.active= true;
      lvl2_3yildiz.active= false;
      }
      
      if (lvl2_uc == 3)  
      {
      lvl2_1yildiz.active= false;
      lvl2_2yildiz.active= false;
      lvl2_3yildiz.active= true;
      }

      ////////////3. level//////

      if (lvl3_bir == 1)   
      {
      // The star blocks do not depend on the lock state above, so a level shown as locked still
      // shows stars if its flags are saved.
      lvl3_1yildiz.active= true;

      lvl3_2yildiz.active= false;
      lvl3_3yildiz.active= false;
      }
      
      if (lvl3_iki == 2)   
      {
      lvl3_1yildiz.active= false;
      lvl3_2yildiz.active= true;
      lvl3_3yildiz.active= false;
      }
      
      if (lvl3_uc == 3)   
      {
      lvl3_1yildiz.active= false;
      lvl3_2yildiz.active= false;
      lvl3_3yildiz.active= true;
      }

      ///////////////4. level/////////

      if (lvl4_bir == 1)   
      {
      // A fresh save reads all flags as 0, which matches none of these tests, so all three level 4
      // stars stay as they are.
      lvl4_1yildiz.active= true;
      
      lvl4_2yildiz.active= false;
      lvl4_3yildiz.active= false;
      }
      
      if (lvl4_iki == 2)   
      {
      lvl4_1yildiz.active= false;
      lvl4_2yildiz.active= true;
      lvl4_3yildiz.active= false;
      }
      
      if (lvl4_uc == 3)   
      {
      lvl4_1yildiz.active= false;
      lvl4_2yildiz.active= false;
      lvl4_3yildiz.active= true;
      }


      //////////// 5. level ////////


      if (lvl5_bir == 1)   
      {
      lvl5_1yildiz.active= true;

      lvl5_2yildiz.active= false;
      lvl5_3yildiz.active= false;
      }
      
      // lvl5_iki must be exactly 2; a stored 1 in this flag matches nothing.
      if (lvl5_iki == 2)   
      {
      lvl5_1yildiz.active= false;
      lvl5_2yildiz.active= true;
      lvl5_3yildiz.active= false;
      }
      
      if (lvl5_uc == 3)   
      {
      lvl5_1yildiz.active= false;
      lvl5_2yildiz.active= false;
      lvl5_3yildiz.active= true;
      }


      ///////////////// 6. LEVEL ///////////////

      if (lvl6_bir == 1)   
      {
      // Level 6 uses the same order: one star, then two, then three.
      lvl6_1yildiz.active= true;
      
      lvl6_2yildiz.active= false;
      lvl6_3yildiz.active= false;
      }
      
      if (lvl6_iki == 2)   
      {
      lvl6_1yildiz.active= false;
      lvl6_2yildiz.active= true;
      lvl6_3yildiz.active= false;
      }
      
      if (lvl6_uc == 3)   
      {
      lvl6_1yildiz.active= false;
      lvl6_2yildiz.active= false;
      lvl6_3yildiz.active= true;
      }

      ////////// 7. LEVEL ///////////

      if (lvl7_bir == 1)   
      {
      lvl7_1yildiz.active= true;
      
      lvl7_2yildiz.active= false;
      lvl7_3yildiz.active= false;
      }
      
      // Two-star state for level 7: only the middle object is active.
      if (lvl7_iki == 2)   
      {
      lvl7_1yildiz.active= false;
      lvl7_2yildiz.active= true;
      lvl7_3yildiz.active= false;
      }
      
      if (lvl7_uc == 3)   
      {
      lvl7_1yildiz.active= false;
      lvl7_2yildiz.active= false;
      lvl7_3yildiz.active= true;
      }

      ////////8. LEVEL /////////
      if (lvl8_bir == 1)   
      {
      lvl8_1yildiz.active= true;

      lvl8_2yildiz.active= false;
      lvl8_3yildiz.active= false;
      }
      
      // Level 8's two-star block is overridden by its three-star block below if both flags are
      // set.
      if (lvl8_iki == 2)   
      {
      lvl8_1yildiz.active= false;
      lvl8_2yildiz.active= true;
      lvl8_3yildiz.active= false;
      }
      
      if (lvl8_uc == 3)   
      {
      lvl8_1yildiz.active= false;
      lvl8_2yildiz.active= false;
      lvl8_3yildiz.active= true;
      }


      //////////9. LEVEL//////


      if (lvl9_bir == 1)   
      {
      // Level 9 follows the same three-test pattern.
      lvl9_1yildiz.active= true;

      lvl9_2yildiz.active= false;
      lvl9_3yildiz.active= false;
      }
      
      if (lvl9_iki == 2)   
      {
      lvl9_1yildiz.active= false;
      lvl9_2yildiz.active= true;
      lvl9_3yildiz.active= false;
      }
      
      if (lvl9_uc == 3)   
      {
      lvl9_1yildiz.active= false;
      lvl9_2yildiz.active= false;
      lvl9_3yildiz.active= true;
      }




      ///////////// 10. LEVEL  /////////

      if (lvl10_bir == 1)   
      {
      // Level 10 stars follow its flags alone, whatever level 10's score is.
      lvl10_1yildiz.active= true;

      lvl10_2yildiz.active= false;
      lvl10_3yildiz.active= false;
      }
      
      if (lvl10_iki == 2)   
      {
      lvl10_1yildiz.active= false;
      lvl10_2yildiz.active= true;
      lvl10_3yildiz.active= false;
      }
      
      if (lvl10_uc == 3)   
      {
      lvl10_1yildiz.active= false;
      lvl10_2yildiz.active= false;
      lvl10_3yildiz.active= true;
      }



      //////////////11. LEVEL //////////


      if (lvl11_bir == 1)   
      {
      lvl11_1yildiz.active= true;

      lvl11_2yildiz.active= false;
      lvl11_3yildiz.active= false;
      }
      
      if (lvl11_iki == 2)   
      {
      lvl11_1yildiz.active= false;
      lvl11_2yildiz.active= true;
      lvl11_3yildiz.active= false;
      }
      
      // Three-star state for level 11.
      if (lvl11_uc == 3)   
      {
      lvl11_1yildiz.active= false;
      lvl11_2yildiz.active= false;
      lvl11_3yildiz.active= true;
      }


      /////////////12. LEVEL //////////


      if (lvl12_bir == 1)   
      {
      lvl12_1yildiz.active= true;

      lvl12_2yildiz.active= false;
      lvl12_3yildiz.active= false;
      }
      
      if (lvl12_iki == 2)   
      {
      lvl12_1yildiz.active= false;
      lvl12_2yildiz.active= true;
      lvl12_3yildiz.active= false;
      }
      
      if (lvl12_uc == 3)   
      {
      lvl12_1yildiz.active= false;
      lvl12_2yildiz.active= false;
      lvl12_3yildiz.active= true;
      }



      //////////////// 13. LEVEL /////////////


      if (lvl13_bir == 1)   
      {
      // Level 13 repeats the pattern.
      lvl13_1yildiz.active= true;

      lvl13_2yildiz.active= false;
      lvl13_3yildiz.active= false;
      }
      
      if (lvl13_iki == 2)   
      {
      lvl13_1yildiz.active= false;
      lvl13_2yildiz.active= true;
      lvl13_3yildiz.active= false;
      }
      
      if (lvl13_uc == 3)   
      {
      lvl13_1yildiz.active= false;
      lvl13_2yildiz.active= false;
      lvl13_3yildiz.active= true;
      }



      ////////////// 14. LEVEL ////////////

      if (lvl14_bir == 1)   
      {
      lvl14_1yildiz.active= true;

      lvl14_2yildiz.active= false;
      lvl14_3yildiz.active= false;
      }
      
      if (lvl14_iki == 2)   
      {
      lvl14_1yildiz.active= false;
      lvl14_2yildiz.active= true;
      lvl14_3yildiz.active= false;
      }
      
      // Three-star state for level 14.
      if (lvl14_uc == 3)   
      {
      lvl14_1yildiz.active= false;
      lvl14_2yildiz.active= false;
      lvl14_3yildiz.active= true;
      }

      //////////////// 15. LEVEL /////////



      if (lvl15_bir == 1)   
      {
      lvl15_1yildiz.active= true;

      lvl15_2yildiz.active= false;
      lvl15_3yildiz.active= false;
      }
      
      if (lvl15_iki == 2)   
      {
      lvl15_1yildiz.active= false;
      lvl15_2yildiz.active= true;
      lvl15_3yildiz.active= false;
      }
      
      if (lvl15_uc == 3)   
      {
      lvl15_1yildiz.active= false;
      lvl15_2yildiz.active= false;
      lvl15_3yildiz.active= true;
      }



      ////////////// 16. LEVEL /////////

      if (lvl16_bir == 1)   
      {
      // Level 16 repeats the pattern.
      lvl16_1yildiz.active= true;

      lvl16_2yildiz.active= false;
      lvl16_3yildiz.active= false;
      }
      
      if (lvl16_iki == 2)   
      {
      lvl16_1yildiz.active= false;
      lvl16_2yildiz.active= true;
      lvl16_3yildiz.active= false;
      }
      
      if (lvl16_uc == 3)   
      {
      lvl16_1yildiz.active= false;
      lvl16_2yildiz.active= false;
      lvl16_3yildiz.active= true;
      }


      //////////////17. LEVEL ////////



      if (lvl17_bir == 1)   
      {
      lvl17_1yildiz.active= true;

      lvl17_2yildiz.active= false;
      lvl17_3yildiz.active= false;
      }
      
      if (lvl17_iki == 2)   
      {
      lvl17_1yildiz.active= false;
      lvl17_2yildiz.active= true;
      lvl17_3yildiz.active= false;
      }
      
      // Three-star state for level 17.
      if (lvl17_uc == 3)   
      {
      lvl17_1yildiz.active= false;
      lvl17_2yildiz.active= false;
      lvl17_3yildiz.active= true;
      }

      //////////////// 18. LEVEL/////////



      if (lvl18_bir == 1)   
      {
      lvl18_1yildiz.active= true;

      lvl18_2yildiz.active= false;
      lvl18_3yildiz.active= false;
      }
      
      if (lvl18_iki == 2)   
      {
      lvl18_1yildiz.active= false;
      lvl18_2yildiz.active= true;
      lvl18_3yildiz.active= false;
      }
      
      if (lvl18_uc == 3)   
      {
      lvl18_1yildiz.active= false;
      lvl18_2yildiz.active= false;
      lvl18_3yildiz.active= true;
      }


      /////////////// 19. LEVEL ////////




      if (lvl19_bir == 1)   
      {
      // Level 19 repeats the pattern.
      lvl19_1yildiz.active= true;

      lvl19_2yildiz.active= false;
      lvl19_3yildiz.active= false;
      }
      
      if (lvl19_iki == 2)   
      {
      lvl19_1yildiz.active= false;
      lvl19_2yildiz.active= true;
      lvl19_3yildiz.active= false;
      }
      
      if (lvl19_uc == 3)   
      {
      lvl19_1yildiz.active= false;
      lvl19_2yildiz.active= false;
      lvl19_3yildiz.active= true;
      }





      ////////////20. LEVEL //////////

      if (lvl20_bir == 1)   
      {
      // Level 20 has the last star block in Update; nothing after it changes these objects in the
      // same frame.
      lvl20_1yildiz.active= true;

      lvl20_2yildiz.active= false;
      lvl20_3yildiz.active= false;
      }
      
      if (lvl20_iki == 2)   
      {
      lvl20_1yildiz.active= false;
      lvl20_2yildiz.active= true;
      lvl20_3yildiz.active= false;
      }
      
      if (lvl20_uc == 3)   
      {
      lvl20_1yildiz.active= false;
      lvl20_2yildiz.active= false;
      lvl20_3yildiz.active= true;
      }

      }



            /// <summary>
            /// Copies all saved progress from PlayerPrefs into the fields Update reads.
            /// PlayerPrefs.GetInt returns 0 for an absent key, so after a wipe or on a first run
            /// every marker, score and star flag becomes 0, which leaves levels 1 and 2 open, locks
            /// levels 3 to 20 and matches no star test. Update never reloads these fields, so a
            /// change to the saved prefs shows only after this method runs again.
            /// </summary>
            public void Main () {

                  // Key strings must match the saved names exactly; a different key name reads 0,
                  // which locks the next level.
                  levelReached1 = PlayerPrefs.GetInt ("SavedLevel1");
                  levelReached2 = PlayerPrefs.GetInt ("SavedLevel2");
                  levelReached3 = PlayerPrefs.GetInt ("SavedLevel3");
                  levelReached4 = PlayerPrefs.GetInt ("SavedLevel4");
                  levelReached5 = PlayerPrefs.GetInt ("SavedLevel5");
                  levelReached6 = PlayerPrefs.GetInt ("SavedLevel6");

                  levelReached7 = PlayerPrefs.GetInt ("SavedLevel7");
                  levelReached8 = PlayerPrefs.GetInt ("SavedLevel8");
                  levelReached9 = PlayerPrefs.GetInt ("SavedLevel9");
                  levelReached10 = PlayerPrefs.GetInt ("SavedLevel10");
                  levelReached11 = PlayerPrefs.GetInt ("SavedLevel11");
                  levelReached12 = PlayerPrefs.GetInt ("SavedLevel12");

                  levelReached13 = PlayerPrefs.GetInt ("SavedLevel13");
                  levelReached14 = PlayerPrefs.GetInt ("SavedLevel14");
                  levelReached15 = PlayerPrefs.GetInt ("SavedLevel15");
                  levelReached16 = PlayerPrefs.GetInt ("SavedLevel16");
                  levelReached17 = PlayerPrefs.GetInt ("SavedLevel17");
                  levelReached18 = PlayerPrefs.GetInt ("SavedLevel18");

                  levelReached19 = PlayerPrefs.GetInt ("SavedLevel19");
                  levelReached20 = PlayerPrefs.GetInt ("SavedLevel20");

                  // These keys use lowercase score while the fields use Skor; only the key strings
                  // have to match what was saved.
                  lvl1Skor = PlayerPrefs.GetInt ("lvl1score");
                  lvl2Skor = PlayerPrefs.GetInt ("lvl2score");
                  lvl3Skor = PlayerPrefs.GetInt ("lvl3score");
                  lvl4Skor = PlayerPrefs.GetInt ("lvl4score");
                  lvl5Skor = PlayerPrefs.GetInt ("lvl5score");
                  lvl6Skor = PlayerPrefs.GetInt ("lvl6score");
                  lvl7Skor = PlayerPrefs.GetInt ("lvl7score");
                  lvl8Skor = PlayerPrefs.GetInt ("lvl8score");
                  
                  lvl9Skor = PlayerPrefs.GetInt ("lvl9score");
                  lvl10Skor = PlayerPrefs.GetInt ("lvl10score");
                  lvl11Skor = PlayerPrefs.GetInt ("lvl11score");
                  lvl12Skor = PlayerPrefs.GetInt ("lvl12score");
                  lvl13Skor = PlayerPrefs.GetInt ("lvl13score");
                  lvl14Skor = PlayerPrefs.GetInt ("lvl14score");
                  lvl15Skor = PlayerPrefs.GetInt ("lvl15score");
                  lvl16Skor = PlayerPrefs.GetInt ("lvl16score");
                  
                  lvl17Skor = PlayerPrefs.GetInt ("lvl17score");
                  lvl18Skor = PlayerPrefs.GetInt ("lvl18score");
                  lvl19Skor = PlayerPrefs.GetInt ("lvl19score");
                  lvl20Skor = PlayerPrefs.GetInt ("lvl20score");



                  // The star flag keys are spelled like the fields, so the key lvl7_uc fills the
                  // field lvl7_uc.
                  lvl1_bir = PlayerPrefs.GetInt ("lvl1_bir");
                  lvl1_iki = PlayerPrefs.GetInt ("lvl1_iki");
                  lvl1_uc = PlayerPrefs.GetInt ("lvl1_uc");
                  lvl2_bir = PlayerPrefs.GetInt ("lvl2_bir");
                  lvl2_iki = PlayerPrefs.GetInt ("lvl2_iki");
                  lvl2_uc = PlayerPrefs.GetInt ("lvl2_uc");
                  lvl3_bir = PlayerPrefs.GetInt ("lvl3_bir");
                  lvl3_iki = PlayerPrefs.GetInt ("lvl3_iki");
                  lvl3_uc = PlayerPrefs.GetInt ("lvl3_uc");
                  lvl4_bir = PlayerPrefs.GetInt ("lvl4_bir");
                  lvl4_iki = PlayerPrefs.GetInt ("lvl4_iki");
                  lvl4_uc = PlayerPrefs.GetInt ("lvl4_uc");
                  lvl5_bir = PlayerPrefs.GetInt ("lvl5_bir");
                  lvl5_iki = PlayerPrefs.GetInt ("lvl5_iki");
                  lvl5_uc = PlayerPrefs.GetInt ("lvl5_uc");
                  lvl6_bir = PlayerPrefs.GetInt ("lvl6_bir");
                  lvl6_iki = PlayerPrefs.GetInt ("lvl6_iki");
                  lvl6_uc = PlayerPrefs.GetInt ("lvl6_uc");
                  lvl7_bir = PlayerPrefs.GetInt ("lvl7_bir");
                  lvl7_iki = PlayerPrefs.GetInt ("lvl7_iki");
                  lvl7_uc = PlayerPrefs.GetInt ("lvl7_uc");
                  lvl8_bir = PlayerPrefs.GetInt ("lvl8_bir");
                  lvl8_iki = PlayerPrefs.GetInt ("lvl8_iki");
                  lvl8_uc = PlayerPrefs.GetInt ("lvl8_uc");

                  lvl9_bir = PlayerPrefs.GetInt ("lvl9_bir");
                  lvl9_iki = PlayerPrefs.GetInt ("lvl9_iki");
                  lvl9_uc = PlayerPrefs.GetInt ("lvl9_uc");
                  lvl10_bir = PlayerPrefs.GetInt ("lvl10_bir");
                  lvl10_iki = PlayerPrefs.GetInt ("lvl10_iki");
                  lvl10_uc = PlayerPrefs.GetInt ("lvl10_uc");
                  lvl11_bir = PlayerPrefs.GetInt ("lvl11_bir");
                  lvl11_iki = PlayerPrefs.GetInt ("lvl11_iki");
                  lvl11_uc = PlayerPrefs.GetInt ("lvl11_uc");
                  lvl12_bir = PlayerPrefs.GetInt ("lvl12_bir");
                  lvl12_iki = PlayerPrefs.GetInt ("lvl12_iki");
                  lvl12_uc = PlayerPrefs.GetInt ("lvl12_uc");
                  lvl13_bir = PlayerPrefs.GetInt ("lvl13_bir");
                  lvl13_iki = PlayerPrefs.GetInt ("lvl13_iki");
                  lvl13_uc = PlayerPrefs.GetInt ("lvl13_uc");
                  lvl14_bir = PlayerPrefs.GetInt ("lvl14_bir");
                  lvl14_iki = PlayerPrefs.GetInt ("lvl14_iki");
                  lvl14_uc = PlayerPrefs.GetInt ("lvl14_uc");
                  lvl15_bir = PlayerPrefs.GetInt ("lvl15_bir");
                  lvl15_iki = PlayerPrefs.GetInt ("lvl15_iki");
                  lvl15_uc = PlayerPrefs.GetInt ("lvl15_uc");
                  lvl16_bir = PlayerPrefs.GetInt ("lvl16_bir");
                  lvl16_iki = PlayerPrefs.GetInt ("lvl16_iki");
                  lvl16_uc = PlayerPrefs.GetInt ("lvl16_uc");
                  lvl17_bir = PlayerPrefs.GetInt ("lvl17_bir");
                  lvl17_iki = PlayerPrefs.GetInt ("lvl17_iki");
                  lvl17_uc = PlayerPrefs.GetInt ("lvl17_uc");
                  lvl18_bir = PlayerPrefs.GetInt ("lvl18_bir");
                  lvl18_iki = PlayerPrefs.GetInt ("lvl18_iki");
                  lvl18_uc = PlayerPrefs.GetInt ("lvl18_uc");

                  // The last reads fill levels 19 and 20; Update tests each flag against its own
                  // fixed value.
                  lvl19_bir = PlayerPrefs.GetInt ("lvl19_bir");
                  lvl19_iki = PlayerPrefs.GetInt ("lvl19_iki");
                  lvl19_uc = PlayerPrefs.GetInt ("lvl19_uc");
                  lvl20_bir = PlayerPrefs.GetInt ("lvl20_bir");
                  lvl20_iki = PlayerPrefs.GetInt ("lvl20_iki");
                  lvl20_uc = PlayerPrefs.GetInt ("lvl20_uc");

      }
}
