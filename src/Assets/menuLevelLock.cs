/*
 * Drives a level-select screen of 24 entries, each shown by an unlocked or a locked GUITexture and
 * paired with a GameObject that is active only while the entry is playable. Main copies 24 saved
 * progress integers from PlayerPrefs into the levelReached fields. Update reads those fields every
 * frame, switches each entry between its two textures, turns its object on or off, and turns a
 * touch that begins on a visible unlocked texture into a scene load. The fields are the only state
 * the two methods share, so Update shows whatever they hold, inspector values included, until Main
 * has filled them.
 */
using System;
using UnityEngine;

[Serializable]
public class MenuLevelLock : MonoBehaviour
{
	public GUISkin finalmenu1;

	/// <summary>
	/// Textures come in one pair per level number, and Update enables exactly one member of a pair
	/// whenever it decides that level's state. Only the Unlocked member is hit-tested for touches,
	/// so the Locked one is purely visual. Update dereferences these fields and the colliders below
	/// without null checks, so an unassigned reference throws when a branch reaches it and the rest
	/// of that frame's work is skipped.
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
	/// Each level's GameObject is set active together with its Unlocked texture and inactive
	/// together with its Locked one.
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
	/// levelReachedN gates level N+1, not level N. Update unlocks level N+1 only when the field
	/// equals N itself, locks it when the field is 0, and leaves it as it was for any other value.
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

	/// <summary>
	/// Runs once per frame, the 24 lock decisions first and the touch scan second. A texture
	/// unlocked in this frame can therefore already be hit in the same frame's scan.
	/// </summary>
	public virtual void Update()
	{
		// Levels 1 and 2 have no locked state, because the 1 branch and the 0 branch both unlock
		// them. Since 0 is what a missing save key yields, a fresh save starts with these two
		// open. Any other value skips both branches and keeps the textures and objects as they
		// were.
		if (this.levelReached1 == 1)
		{
			this.level1Unlocked.enabled = true;
			this.level1Locked.enabled = false;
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
		// From here the pattern repeats up to level 24. For example, levelReached2 = 2 shows level
		// 3 unlocked and 0 shows it locked. A value of 5 matches neither test, so level 3 keeps
		// its previous frame's state, or its scene setup on the first frame.
		if (this.levelReached2 == 2)
		{
			this.level3Unlocked.enabled = true;
			this.level3Locked.enabled = false;
			this.level3Collider.active = true;
		}
		else if (this.levelReached2 == 0)
		{
			this.level3Unlocked.enabled = false;
			this.level3Locked.enabled = true;
			this.level3Collider.active = false;
		}
		// Level 4 follows the same rule, opening only when levelReached3 is exactly 3.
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
		// Level 12 depends on levelReached11 equalling 11. Reaching a later level does not open
		// this one unless its own field holds the matching number.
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
		// Level 21 opens when levelReached20 is 20.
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
		// A levelReached23 value of exactly 23 opens level 24, the final entry.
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
		// Input.touches holds every touch currently on the screen. Only touches in their Began
		// phase count, so a finger that lands elsewhere and then drags onto a texture loads
		// nothing.
		foreach (Touch touch in Input.touches)
		{
			// Checking enabled first makes locked entries inert even though their Unlocked texture
			// object still exists in the scene. HitTest then checks the touch's screen position
			// against the texture's on-screen rectangle.
			if ((touch.phase == TouchPhase.Began) && this.level1Unlocked.enabled && this.level1Unlocked.HitTest(touch.position))
			{
				// LoadLevel takes a scene name, and that scene must be included in the build.
				// Scene names differ in form across the levels, so each one is written out here
				// rather than built from the level number.
				Application.LoadLevel("level1new");
			}
			if ((touch.phase == TouchPhase.Began) && this.level2Unlocked.enabled && this.level2Unlocked.HitTest(touch.position))
			{
				// Levels 2 through 20 use scene names with the sozlevel prefix followed by the
				// level number.
				Application.LoadLevel("sozlevel2");
			}
			if ((touch.phase == TouchPhase.Began) && this.level3Unlocked.enabled && this.level3Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel3");
			}
			if ((touch.phase == TouchPhase.Began) && this.level4Unlocked.enabled && this.level4Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel4");
			}
			if ((touch.phase == TouchPhase.Began) && this.level5Unlocked.enabled && this.level5Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel5");
			}
			if ((touch.phase == TouchPhase.Began) && this.level6Unlocked.enabled && this.level6Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel6");
			}
			if ((touch.phase == TouchPhase.Began) && this.level7Unlocked.enabled && this.level7Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel7");
			}
			if ((touch.phase == TouchPhase.Began) && this.level8Unlocked.enabled && this.level8Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel8");
			}
			if ((touch.phase == TouchPhase.Began) && this.level9Unlocked.enabled && this.level9Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel9");
			}
			if ((touch.phase == TouchPhase.Began) && this.level10Unlocked.enabled && this.level10Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel10");
			}
			if ((touch.phase == TouchPhase.Began) && this.level11Unlocked.enabled && this.level11Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel11");
			}
			if ((touch.phase == TouchPhase.Began) && this.level12Unlocked.enabled && this.level12Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel12");
			}
			if ((touch.phase == TouchPhase.Began) && this.level13Unlocked.enabled && this.level13Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel13");
			}
			if ((touch.phase == TouchPhase.Began) && this.level14Unlocked.enabled && this.level14Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel14");
			}
			if ((touch.phase == TouchPhase.Began) && this.level15Unlocked.enabled && this.level15Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel15");
			}
			if ((touch.phase == TouchPhase.Began) && this.level16Unlocked.enabled && this.level16Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel16");
			}
			if ((touch.phase == TouchPhase.Began) && this.level17Unlocked.enabled && this.level17Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel17");
			}
			if ((touch.phase == TouchPhase.Began) && this.level18Unlocked.enabled && this.level18Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel18");
			}
			if ((touch.phase == TouchPhase.Began) && this.level19Unlocked.enabled && this.level19Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel19");
			}
			if ((touch.phase == TouchPhase.Began) && this.level20Unlocked.enabled && this.level20Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel20");
			}
			if ((touch.phase == TouchPhase.Began) && this.level21Unlocked.enabled && this.level21Unlocked.HitTest(touch.position))
			{
				// Levels 21 to 24 use the same name form as level 1, a level number with a new
				// suffix.
				Application.LoadLevel("level21new");
			}
			if ((touch.phase == TouchPhase.Began) && this.level22Unlocked.enabled && this.level22Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("level22new");
			}
			if ((touch.phase == TouchPhase.Began) && this.level23Unlocked.enabled && this.level23Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("level23new");
			}
			if ((touch.phase == TouchPhase.Began) && this.level24Unlocked.enabled && this.level24Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("level24new");
			}
		}
	}

	/// <summary>
	/// Reads saved progress into the levelReached fields. Update reflects the save only after this
	/// has run, because it reads nothing from PlayerPrefs itself.
	/// </summary>
	public virtual void Main()
	{
		// PlayerPrefs.GetInt returns 0 for a key that was never written. Update treats that 0 as
		// locked for levels 3 onward and as open for levels 1 and 2.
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
		// Key SavedLevelN fills levelReachedN. Whatever writes progress must therefore store the
		// value N under SavedLevelN to open level N+1 on this screen.
		this.levelReached24 = PlayerPrefs.GetInt("SavedLevel24");
	}
}
