/*
 * Runs a car customisation screen where the player picks one of six paint objects, five spoiler
 * objects and four wheel objects, by turning the chosen GameObject on and the others off. Main
 * reads saved values from PlayerPrefs into the lock counters. Update turns each counter into a
 * pair of open and locked flags, then applies the three selection numbers to the scene every
 * frame. OnGUI draws the tab, slot and navigation buttons that write those numbers and save them
 * back to PlayerPrefs. Start only sets the first visibility, and the Play button waits three
 * seconds in a coroutine before loading the next scene.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CarColorChange : MonoBehaviour
{
	public GUISkin JantButton_Skin;
	public GUISkin BoyaButton_Skin;
	public GUISkin SpoilerButton_Skin;
	public int Para = 10000;
	public int Level;
	/// <summary>
	/// Each top tab button sets its own one of these three mode flags to true and clears the other
	/// two in the same click.
	/// </summary>
	public bool Modifiye_ruzgarlik;
	public bool Modifiye_jant;
	public bool Modifiye_boya;
	/// <summary>
	/// Cameras for the three tabs. The tab buttons leave at most one of them active, and Start
	/// turns all three off.
	/// </summary>
	public GameObject Kamera_Ruzgarlik;
	public GameObject Kamera_Jant;
	public GameObject Kamera_Boya;
	public GameObject Color_1;
	public GameObject Color_2;
	public GameObject Color_3;
	public GameObject Color_4;
	public GameObject Color_5;
	public GameObject Color_6;
	public GameObject ruzgarlik1;
	public GameObject ruzgarlik2;
	public GameObject ruzgarlik3;
	public GameObject ruzgarlik4;
	public GameObject ruzgarlik5;
	public GameObject wheel1;
	public GameObject wheel2;
	public GameObject wheel3;
	public GameObject wheel4;
	/// <summary>
	/// Selection numbers: colour uses 1 to 6, spoiler 1 to 5 and wheel 1 to 4. Update acts only on
	/// those values, so any other number leaves the current visibility untouched.
	/// </summary>
	public int CarColorSelect = 1;
	public int CarSpoilerSelect = 1;
	public int CarWheelSelect = 1;
	public GUISkin SagSkin;
	public GUISkin SolSkin;
	public GUISkin oyna;
	public GUISkin menuSkin;
	public GUISkin spoiler1;
	public GUISkin kilit;
	public GUISkin Jant1;
	public GUISkin boya1;
	public AudioClip RenkSesi;
	public AudioClip RuzgarlikSesi;
	public AudioClip TekerlekSesi;
	public AudioClip OynaSesi;
	public AudioClip Click;
	/// <summary>
	/// These flags choose which slot row OnGUI draws. Each tab click sets one of them and clears
	/// the other two.
	/// </summary>
	public bool SpoilerMenu = false;
	public bool JantMenu = false;
	public bool BoyaMenu = false;
	/// <summary>
	/// Each slot has an open flag and a lock flag. The open flag draws its numbered button, and the
	/// lock flag draws a blank button in the kilit skin at the same spot. Update sets each pair to
	/// opposite values. The defaults here (closed and locked) hold until a counter reaches its
	/// unlocking value.
	/// </summary>
	public bool spoiler2Acik = false;
	public bool spoiler2kilit = true;
	public bool spoiler3Acik = false;
	public bool spoiler3kilit = true;
	public bool spoiler4Acik = false;
	public bool spoiler4kilit = true;
	public bool spoiler5Acik = false;
	public bool spoiler5kilit = true;
	public bool Wheel2Acik = false;
	public bool Wheel2kilit = true;
	public bool Wheel3Acik = false;
	public bool Wheel3kilit = true;
	public bool Wheel4Acik = false;
	public bool Wheel4kilit = true;
	public bool Boya2Acik = false;
	public bool Boya2kilit = true;
	public bool Boya3Acik = false;
	public bool Boya3kilit = true;
	public bool Boya4Acik = false;
	public bool Boya4kilit = true;
	public bool Boya5Acik = false;
	public bool Boya5kilit = true;
	public bool Boya6Acik = false;
	public bool Boya6kilit = true;
	public GameObject SpoilerGUI;
	public GameObject JantGUI;
	public GameObject BoyaGUI;
	[System.NonSerialized]
	public static int Car_Rotationn = 1;
	/// <summary>
	/// Main fills these lock counters from PlayerPrefs. A slot opens only when its counter equals
	/// the number in the SavedLevel key it was read from.
	/// </summary>
	public int Spoiler_Kilit2;
	public int Spoiler_Kilit3;
	public int Spoiler_Kilit4;
	public int Spoiler_Kilit5;
	public int Wheel_Kilit2;
	public int Wheel_Kilit3;
	public int Wheel_Kilit4;
	public int Boya_Kilit2;
	public int Boya_Kilit3;
	public int Boya_Kilit4;
	public int Boya_Kilit5;
	public int Boya_Kilit6;
	
	/// <summary>
	/// Hides the three slot GUIs and the tab cameras, and shows the first variant of colour,
	/// spoiler and wheel. From then on, Update enforces the selection numbers.
	/// </summary>
	public virtual void Start ()
	{
		SpoilerGUI.active = false;
		JantGUI.active = false;
		BoyaGUI.active = false;
		Kamera_Ruzgarlik.active = false;
		Kamera_Jant.active = false;
		Kamera_Boya.active = false;
		Color_1.active = true;
		Color_2.active = false;
		Color_3.active = false;
		Color_4.active = false;
		ruzgarlik4.active = false;
		ruzgarlik3.active = false;
		ruzgarlik2.active = false;
		ruzgarlik1.active = true;
		ruzgarlik5.active = false;
		wheel1.active = true;
		wheel2.active = false;
		wheel3.active = false;
		wheel4.active = false;
	}
	
	/// <summary>
	/// Each counter is compared with a single unlocking value and with zero. Example:
	/// Spoiler_Kilit2 is read from SavedLevel3, so 3 opens spoiler slot 2 and 0 locks it. Any other
	/// value, such as 1, leaves both flags as they were.
	/// </summary>
	public virtual void Update ()
	{
		if (Spoiler_Kilit2 == 3) {
			spoiler2Acik = true;
			spoiler2kilit = false;
		} else if (Spoiler_Kilit2 == 0) {
			spoiler2Acik = false;
			spoiler2kilit = true;
		}
		if (Spoiler_Kilit3 == 7) {
			spoiler3Acik = true;
			spoiler3kilit = false;
		} else if (Spoiler_Kilit3 == 0) {
			spoiler3Acik = false;
			spoiler3kilit = true;
		}
		if (Spoiler_Kilit4 == 11) {
			spoiler4Acik = true;
			spoiler4kilit = false;
		} else if (Spoiler_Kilit4 == 0) {
			spoiler4Acik = false;
			spoiler4kilit = true;
		}
		if (Spoiler_Kilit5 == 15) {
			spoiler5Acik = true;
			spoiler5kilit = false;
		} else if (Spoiler_Kilit5 == 0) {
			spoiler5Acik = false;
			spoiler5kilit = true;
		}
		if (Wheel_Kilit2 == 5) {
			Wheel2Acik = true;
			Wheel2kilit = false;
		} else if (Wheel_Kilit2 == 0) {
			Wheel2Acik = false;
			Wheel2kilit = true;
		}
		if (Wheel_Kilit3 == 9) {
			Wheel3Acik = true;
			Wheel3kilit = false;
		} else if (Wheel_Kilit3 == 0) {
			Wheel3Acik = false;
			Wheel3kilit = true;
		}
		if (Wheel_Kilit4 == 16) {
			Wheel4Acik = true;
			Wheel4kilit = false;
		} else if (Wheel_Kilit4 == 0) {
			Wheel4Acik = false;
			Wheel4kilit = true;
		}
		// Colour slots 2 to 6 follow the same rule. Their unlocking values 2, 6, 8, 12 and 14
		// repeat the numbers of the keys Main reads them from.
		if (Boya_Kilit2 == 2) {
			Boya2Acik = true;
			Boya2kilit = false;
		} else if (Boya_Kilit2 == 0) {
			Boya2Acik = false;
			Boya2kilit = true;
		}
		if (Boya_Kilit3 == 6) {
			Boya3Acik = true;
			Boya3kilit = false;
		} else if (Boya_Kilit3 == 0) {
			Boya3Acik = false;
			Boya3kilit = true;
		}
		if (Boya_Kilit4 == 8) {
			Boya4Acik = true;
			Boya4kilit = false;
		} else if (Boya_Kilit4 == 0) {
			Boya4Acik = false;
			Boya4kilit = true;
		}
		if (Boya_Kilit5 == 12) {
			Boya5Acik = true;
			Boya5kilit = false;
		} else if (Boya_Kilit5 == 0) {
			Boya5Acik = false;
			Boya5kilit = true;
		}
		if (Boya_Kilit6 == 14) {
			Boya6Acik = true;
			Boya6kilit = false;
		} else if (Boya_Kilit6 == 0) {
			Boya6Acik = false;
			Boya6kilit = true;
		}
		// This runs again every frame, so a selection written by OnGUI appears on the next Update.
		// Each branch turns on one colour object and turns off the other five.
		if (CarColorSelect == 1) {
			Color_1.active = true;
			Color_2.active = false;
			Color_3.active = false;
			Color_4.active = false;
			Color_5.active = false;
			Color_6.active = false;
		}
		if (CarColorSelect == 2) {
			Color_1.active = false;
			Color_2.active = true;
			Color_3.active = false;
			Color_4.active = false;
			Color_5.active = false;
			Color_6.active = false;
		}
		if (CarColorSelect == 3) {
			Color_1.active = false;
			Color_2.active = false;
			Color_3.active = true;
			Color_4.active = false;
			Color_5.active = false;
			Color_6.active = false;
		}
		if (CarColorSelect == 4) {
			Color_1.active = false;
			Color_2.active = false;
			Color_3.active = false;
			Color_4.active = true;
			Color_5.active = false;
			Color_6.active = false;
		}
		if (CarColorSelect == 5) {
			Color_1.active = false;
			Color_2.active = false;
			Color_3.active = false;
			Color_4.active = false;
			Color_5.active = true;
			Color_6.active = false;
		}
		if (CarColorSelect == 6) {
			Color_1.active = false;
			Color_2.active = false;
			Color_3.active = false;
			Color_4.active = false;
			Color_5.active = false;
			Color_6.active = true;
		}
		// Spoilers follow the same pattern, keyed by CarSpoilerSelect, with one object on and the
		// other four off.
		if (CarSpoilerSelect == 1) {
			ruzgarlik1.active = true;
			ruzgarlik2.active = false;
			ruzgarlik3.active = false;
			ruzgarlik4.active = false;
			ruzgarlik5.active = false;
		}
		if (CarSpoilerSelect == 2) {
			ruzgarlik1.active = false;
			ruzgarlik2.active = true;
			ruzgarlik3.active = false;
			ruzgarlik4.active = false;
			ruzgarlik5.active = false;
		}
		if (CarSpoilerSelect == 3) {
			ruzgarlik1.active = false;
			ruzgarlik2.active = false;
			ruzgarlik3.active = true;
			ruzgarlik4.active = false;
			ruzgarlik5.active = false;
		}
		if (CarSpoilerSelect == 4) {
			ruzgarlik1.active = false;
			ruzgarlik2.active = false;
			ruzgarlik3.active = false;
			ruzgarlik4.active = true;
			ruzgarlik5.active = false;
		}
		if (CarSpoilerSelect == 5) {
			ruzgarlik1.active = false;
			ruzgarlik2.active = false;
			ruzgarlik3.active = false;
			ruzgarlik4.active = false;
			ruzgarlik5.active = true;
		}
		// Wheels follow the same pattern, keyed by CarWheelSelect, over four objects.
		if (CarWheelSelect == 1) {
			wheel1.active = true;
			wheel2.active = false;
			wheel3.active = false;
			wheel4.active = false;
		}
		if (CarWheelSelect == 2) {
			wheel1.active = false;
			wheel2.active = true;
			wheel3.active = false;
			wheel4.active = false;
		}
		if (CarWheelSelect == 3) {
			wheel1.active = false;
			wheel2.active = false;
			wheel3.active = true;
			wheel4.active = false;
		}
		if (CarWheelSelect == 4) {
			wheel1.active = false;
			wheel2.active = false;
			wheel3.active = false;
			wheel4.active = true;
		}
	}
	
	/// <summary>
	/// This is immediate-mode GUI: it can run more than once per frame, and each GUI.Button both
	/// draws its button and returns true on the event where it was clicked. Rectangles scale with
	/// the screen. The tab width Screen.width - Screen.width / 1.18f is about 15 percent of the
	/// width, for example 1280 - 1084.7 ≈ 195 pixels on a 1280-wide screen.
	/// </summary>
	public virtual void OnGUI ()
	{
		GUI.skin = SpoilerButton_Skin;
		// Screen.height / 50 is integer division, so on a 720-high screen the tabs start at y =
		// 14. For this first tab, x = 1280 / 4.8 ≈ 267.
		if (GUI.Button(new Rect(Screen.width / 4.8f, (Screen.height / 50), Screen.width - Screen.width / 1.18f, Screen.height / 9.5f), string.Empty)) {
			Modifiye_ruzgarlik = true;
			Modifiye_jant = false;
			Modifiye_boya = false;
			Kamera_Ruzgarlik.active = true;
			Kamera_Jant.active = false;
			Kamera_Boya.active = false;
			// Setting the clip before Play makes this AudioSource stop whatever it was playing and
			// start the click sound.
			audio.clip = Click;
			audio.Play();
			SpoilerMenu = true;
			JantMenu = false;
			BoyaMenu = false;
		}
		GUI.skin = JantButton_Skin;
		if (GUI.Button(new Rect(Screen.width / 2.4f, (Screen.height / 50), Screen.width - Screen.width / 1.18f, Screen.height / 9.5f), string.Empty)) {
			Modifiye_jant = true;
			Modifiye_ruzgarlik = false;
			Modifiye_boya = false;
			Kamera_Ruzgarlik.active = false;
			Kamera_Jant.active = true;
			Kamera_Boya.active = false;
			audio.clip = Click;
			audio.Play();
			JantMenu = true;
			SpoilerMenu = false;
			BoyaMenu = false;
		}
		GUI.skin = BoyaButton_Skin;
		if (GUI.Button(new Rect(Screen.width / 1.61f, (Screen.height / 50), Screen.width - Screen.width / 1.18f, Screen.height / 9.5f), string.Empty)) {
			Modifiye_boya = true;
			Modifiye_jant = false;
			Modifiye_ruzgarlik = false;
			Kamera_Ruzgarlik.active = false;
			Kamera_Jant.active = false;
			Kamera_Boya.active = true;
			audio.clip = Click;
			audio.Play();
			BoyaMenu = true;
			SpoilerMenu = false;
			JantMenu = false;
		}
		GUI.skin = oyna;
		if (GUI.Button(new Rect(Screen.width / 1.3f, Screen.height / 1.17f, Screen.width - Screen.width / 1.2f, Screen.height / 7.1f), string.Empty)) {
			StartCoroutine(Oyna());
			audio.clip = OynaSesi;
			audio.Play();
			// Time.timeScale is set to 1 because WaitForSeconds in Oyna counts scaled time. With a
			// scale of 0, the three-second wait would not finish.
			Time.timeScale = 1f;
		}
		GUI.skin = menuSkin;
		if (GUI.Button(new Rect((Screen.width / 20), Screen.height / 1.17f, Screen.width - Screen.width / 1.2f, Screen.height / 7.1f), string.Empty)) {
			// Loads the scene named menupu3 at once, without the delay the Play button uses.
			Application.LoadLevel("menupu3");
			audio.clip = Click;
			audio.Play();
			Time.timeScale = 1f;
		}
		// Spoiler slot row: a bottom strip at y = Screen.height / 1.17f, with slot width
		// Screen.width - Screen.width / 1.08f, about 7 percent of the width. Slot 1 is drawn
		// whenever this menu is open, while slots 2 to 5 need their open flag.
		if (SpoilerMenu) {
			GUI.skin = spoiler1;
			if (GUI.Button(new Rect(Screen.width / 3.6f, Screen.height / 1.17f, Screen.width - Screen.width / 1.08f, Screen.height / 7.1f), "1")) {
				audio.clip = Click;
				audio.Play();
				Time.timeScale = 1f;
				CarSpoilerSelect = 1;
				// Saved to PlayerPrefs so the choice lasts beyond this scene. The visible change
				// comes from Update on the next frame.
				PlayerPrefs.SetInt("CarSpoilerSelect", 1);
			}
			if (spoiler2Acik) {
				if (GUI.Button(new Rect(Screen.width / 2.75f, Screen.height / 1.17f, Screen.width - Screen.width / 1.08f, Screen.height / 7.1f), "2")) {
					audio.clip = Click;
					audio.Play();
					Time.timeScale = 1f;
					CarSpoilerSelect = 2;
					PlayerPrefs.SetInt("CarSpoilerSelect", 2);
				}
			}
			if (spoiler3Acik) {
				if (GUI.Button(new Rect(Screen.width / 2.215f, Screen.height / 1.17f, Screen.width - Screen.width / 1.08f, Screen.height / 7.1f), "3")) {
					audio.clip = Click;
					audio.Play();
					Time.timeScale = 1f;
					CarSpoilerSelect = 3;
					PlayerPrefs.SetInt("CarSpoilerSelect", 3);
				}
			}
			if (spoiler4Acik) {
				if (GUI.Button(new Rect(Screen.width / 1.85f, Screen.height / 1.17f, Screen.width - Screen.width / 1.08f, Screen.height / 7.1f), "4")) {
					audio.clip = Click;
					audio.Play();
					Time.timeScale = 1f;
					CarSpoilerSelect = 4;
					PlayerPrefs.SetInt("CarSpoilerSelect", 4);
				}
			}
			if (spoiler5Acik) {
				if (GUI.Button(new Rect(Screen.width / 1.6f, Screen.height / 1.17f, Screen.width - Screen.width / 1.08f, Screen.height / 7.1f), "5")) {
					audio.clip = Click;
					audio.Play();
					Time.timeScale = 1f;
					CarSpoilerSelect = 5;
					PlayerPrefs.SetInt("CarSpoilerSelect", 5);
				}
			}
			// Lock buttons are drawn after the numbered ones, at the same rectangles, and have
			// empty bodies. A locked slot therefore shows the kilit skin, and clicking it does
			// nothing. Because Update keeps each open and lock pair opposite, only one of the two
			// buttons is drawn per slot.
			GUI.skin = kilit;
			if (spoiler2kilit) {
				if (GUI.Button(new Rect(Screen.width / 2.75f, Screen.height / 1.17f, Screen.width - Screen.width / 1.08f, Screen.height / 7.1f), string.Empty)) {
				}
			}
			if (spoiler3kilit) {
				if (GUI.Button(new Rect(Screen.width / 2.215f, Screen.height / 1.17f, Screen.width - Screen.width / 1.08f, Screen.height / 7.1f), string.Empty)) {
				}
			}
			if (spoiler4kilit) {
				if (GUI.Button(new Rect(Screen.width / 1.85f, Screen.height / 1.17f, Screen.width - Screen.width / 1.08f, Screen.height / 7.1f), string.Empty)) {
				}
			}
			if (spoiler5kilit) {
				if (GUI.Button(new Rect(Screen.width / 1.6f, Screen.height / 1.17f, Screen.width - Screen.width / 1.08f, Screen.height / 7.1f), string.Empty)) {
				}
			}
		}
		// The wheel row uses the spoiler row's y position and size, with four slots and its own x
		// positions.
		if (JantMenu) {
			GUI.skin = Jant1;
			if (GUI.Button(new Rect(Screen.width / 3.2f, Screen.height / 1.17f, Screen.width - Screen.width / 1.08f, Screen.height / 7.1f), "1")) {
				audio.clip = Click;
				audio.Play();
				Time.timeScale = 1f;
				CarWheelSelect = 1;
				PlayerPrefs.SetInt("CarWheelSelect", 1);
			}
			if (Wheel2Acik) {
				if (GUI.Button(new Rect(Screen.width / 2.43f, Screen.height / 1.17f, Screen.width - Screen.width / 1.08f, Screen.height / 7.1f), "2")) {
					audio.clip = Click;
					audio.Play();
					Time.timeScale = 1f;
					CarWheelSelect = 2;
					PlayerPrefs.SetInt("CarWheelSelect", 2);
				}
			}
			if (Wheel3Acik) {
				if (GUI.Button(new Rect(Screen.width / 1.97f, Screen.height / 1.17f, Screen.width - Screen.width / 1.08f, Screen.height / 7.1f), "3")) {
					audio.clip = Click;
					audio.Play();
					Time.timeScale = 1f;
					CarWheelSelect = 3;
					PlayerPrefs.SetInt("CarWheelSelect", 3);
				}
			}
			if (Wheel4Acik) {
				if (GUI.Button(new Rect(Screen.width / 1.66f, Screen.height / 1.17f, Screen.width - Screen.width / 1.08f, Screen.height / 7.1f), "4")) {
					audio.clip = Click;
					audio.Play();
					Time.timeScale = 1f;
					CarWheelSelect = 4;
					PlayerPrefs.SetInt("CarWheelSelect", 4);
				}
			}
			GUI.skin = kilit;
			if (Wheel2kilit) {
				if (GUI.Button(new Rect(Screen.width / 2.43f, Screen.height / 1.17f, Screen.width - Screen.width / 1.08f, Screen.height / 7.1f), string.Empty)) {
				}
			}
			if (Wheel3kilit) {
				if (GUI.Button(new Rect(Screen.width / 1.97f, Screen.height / 1.17f, Screen.width - Screen.width / 1.08f, Screen.height / 7.1f), string.Empty)) {
				}
			}
			if (Wheel4kilit) {
				if (GUI.Button(new Rect(Screen.width / 1.66f, Screen.height / 1.17f, Screen.width - Screen.width / 1.08f, Screen.height / 7.1f), string.Empty)) {
				}
			}
		}
		// Colour row with six slots. Screen.width / 2 for slot 4 is integer division, so on an odd
		// width it drops the half pixel.
		if (BoyaMenu) {
			GUI.skin = boya1;
			if (GUI.Button(new Rect(Screen.width / 4.2f, Screen.height / 1.17f, Screen.width - Screen.width / 1.08f, Screen.height / 7.1f), "1")) {
				audio.clip = Click;
				audio.Play();
				Time.timeScale = 1f;
				CarColorSelect = 1;
				PlayerPrefs.SetInt("CarColorSelect", 1);
			}
			if (Boya2Acik) {
				if (GUI.Button(new Rect(Screen.width / 3.05f, Screen.height / 1.17f, Screen.width - Screen.width / 1.08f, Screen.height / 7.1f), "2")) {
					audio.clip = Click;
					audio.Play();
					Time.timeScale = 1f;
					CarColorSelect = 2;
					PlayerPrefs.SetInt("CarColorSelect", 2);
				}
			}
			if (Boya3Acik) {
				if (GUI.Button(new Rect(Screen.width / 2.42f, Screen.height / 1.17f, Screen.width - Screen.width / 1.08f, Screen.height / 7.1f), "3")) {
					audio.clip = Click;
					audio.Play();
					Time.timeScale = 1f;
					CarColorSelect = 3;
					PlayerPrefs.SetInt("CarColorSelect", 3);
				}
			}
			if (Boya4Acik) {
				if (GUI.Button(new Rect(Screen.width / 2, Screen.height / 1.17f, Screen.width - Screen.width / 1.08f, Screen.height / 7.1f), "4")) {
					audio.clip = Click;
					audio.Play();
					Time.timeScale = 1f;
					CarColorSelect = 4;
					PlayerPrefs.SetInt("CarColorSelect", 4);
				}
			}
			if (Boya5Acik) {
				if (GUI.Button(new Rect(Screen.width / 1.7f, Screen.height / 1.17f, Screen.width - Screen.width / 1.08f, Screen.height / 7.1f), "5")) {
					audio.clip = Click;
					audio.Play();
					Time.timeScale = 1f;
					CarColorSelect = 5;
					PlayerPrefs.SetInt("CarColorSelect", 5);
				}
			}
			if (Boya6Acik) {
				if (GUI.Button(new Rect(Screen.width / 1.5f, Screen.height / 1.17f, Screen.width - Screen.width / 1.08f, Screen.height / 7.1f), "6")) {
					audio.clip = Click;
					audio.Play();
					Time.timeScale = 1f;
					CarColorSelect = 6;
					PlayerPrefs.SetInt("CarColorSelect", 6);
				}
			}
			GUI.skin = kilit;
			if (Boya2kilit) {
				if (GUI.Button(new Rect(Screen.width / 3.05f, Screen.height / 1.17f, Screen.width - Screen.width / 1.08f, Screen.height / 7.1f), string.Empty)) {
				}
			}
			if (Boya3kilit) {
				if (GUI.Button(new Rect(Screen.width / 2.42f, Screen.height / 1.17f, Screen.width - Screen.width / 1.08f, Screen.height / 7.1f), string.Empty)) {
				}
			}
			if (Boya4kilit) {
				if (GUI.Button(new Rect(Screen.width / 2, Screen.height / 1.17f, Screen.width - Screen.width / 1.08f, Screen.height / 7.1f), string.Empty)) {
				}
			}
			if (Boya5kilit) {
				if (GUI.Button(new Rect(Screen.width / 1.7f, Screen.height / 1.17f, Screen.width - Screen.width / 1.08f, Screen.height / 7.1f), string.Empty)) {
				}
			}
			if (Boya6kilit) {
				if (GUI.Button(new Rect(Screen.width / 1.5f, Screen.height / 1.17f, Screen.width - Screen.width / 1.08f, Screen.height / 7.1f), string.Empty)) {
				}
			}
		}
	}
	
	/// <summary>
	/// Coroutine started by the Play button. It waits three seconds of scaled time, during which
	/// the OynaSesi clip set just after the start can play, then loads the scene named levelMenu.
	/// </summary>
	public virtual IEnumerator Oyna ()
	{
		yield return new WaitForSeconds(3);
		Application.LoadLevel("levelMenu");
	}
	
	/// <summary>
	/// Fills the twelve lock counters from PlayerPrefs. GetInt returns 0 for a key that was never
	/// saved, and Update treats 0 as locked. Each counter unlocks only if the stored value equals
	/// the number in its key; for example, Boya_Kilit3 comes from SavedLevel6 and needs 6.
	/// </summary>
	public virtual void Main ()
	{
		Boya_Kilit2 = PlayerPrefs.GetInt("SavedLevel2");
		Boya_Kilit3 = PlayerPrefs.GetInt("SavedLevel6");
		Boya_Kilit4 = PlayerPrefs.GetInt("SavedLevel8");
		Boya_Kilit5 = PlayerPrefs.GetInt("SavedLevel12");
		Boya_Kilit6 = PlayerPrefs.GetInt("SavedLevel14");
		Spoiler_Kilit2 = PlayerPrefs.GetInt("SavedLevel3");
		Spoiler_Kilit3 = PlayerPrefs.GetInt("SavedLevel7");
		Spoiler_Kilit4 = PlayerPrefs.GetInt("SavedLevel11");
		Spoiler_Kilit5 = PlayerPrefs.GetInt("SavedLevel15");
		Wheel_Kilit2 = PlayerPrefs.GetInt("SavedLevel5");
		Wheel_Kilit3 = PlayerPrefs.GetInt("SavedLevel9");
		Wheel_Kilit4 = PlayerPrefs.GetInt("SavedLevel16");
	}
}
