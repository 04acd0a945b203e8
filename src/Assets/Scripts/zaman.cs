/*
 * Runs a 120-second parking countdown. Update checks that all four wheels rest on Park-tagged
 * ground, and after two unbroken seconds there the Wait coroutine shows the result panel, plays a
 * sound and freezes time. OnGUI recomputes the remaining seconds and the score every frame,
 * reloads the level when time runs out, and lights star textures from inspector thresholds after
 * finishing.
 */
using System;
using System.Collections;
using UnityEngine;


[Serializable]
public class zaman : MonoBehaviour
{
	public static float startTime;
	public float finalTime;
	public int ScorePuan;
	public int Puan;
	public GUISkin skin1;
	public float birinci;
	public float ikinci;
	public float ikincison;
	public float ucuncu;
	public float ucuncuson;
	public float Sure;
	public static int GenelToplam;
	public static int SonToplam;
	public int Hasar;
	public GUIText TimeString;
	public GUIText FinalZaman;
	public GUIText Skor;
	public int PuanYazildi;
	public GUISkin skin2;
	public GUISkin skin3;
	public GUITexture cerceve;
	public GUITexture new3_yildiz;
	public GUITexture new2_yildiz;
	public GUITexture new1_yildiz;
	public GUITexture LevelCompeteDeisgn;
	public GUITexture Sure_T;
	public GUITexture Puan_T;
	public GUITexture TP_T;
	public GUISkin MoreGameIcon;
	public AudioClip levelup;
	public WheelCollider wheelFL;
	public WheelCollider wheelFR;
	public WheelCollider wheelRL;
	public WheelCollider wheelRR;
	public bool isFinished1;
	public bool isFinished2;
	public bool isFinished3;
	public bool isFinished4;
	public static bool isFinished;
	bool isWaiting;
	public WheelHit hit1;
	public WheelHit hit2;
	public WheelHit hit3;
	public WheelHit hit4;

	public virtual void Start()
	{
		TimeString.enabled = true;
		startTime = 120f;
		Time.timeScale = 1f;
		cerceve.active = false;
		new3_yildiz.active = false;
		new2_yildiz.active = false;
		new1_yildiz.active = false;
		LevelCompeteDeisgn.active = false;
		FinalZaman.active = false;
		Skor.active = false;
		Sure_T.active = false;
		Puan_T.active = false;
		TP_T.active = false;
	}

	public virtual void Update()
	{
		// The && chain short-circuits, so each hit is read only after its GetGroundHit succeeded,
		// and any airborne or off-spot wheel takes the else branch.
		if (wheelRR.GetGroundHit(out hit1) && wheelFL.GetGroundHit(out hit2) && wheelFR.GetGroundHit(out hit3) && wheelRL.GetGroundHit(out hit4) && hit1.collider.gameObject.tag == "Park" && hit2.collider.gameObject.tag == "Park" && hit3.collider.gameObject.tag == "Park" && hit4.collider.gameObject.tag == "Park")
		{
			// Starts one Wait per continuous stay rather than one per frame.
			if (!isWaiting)
			{
				StartCoroutine(Wait());
			}
			isWaiting = true;
		}
		else
		{
			// Cancels a pending Wait, so the two-second timer restarts whenever the car leaves the
			// spot.
			StopAllCoroutines();
			isWaiting = false;
		}
	}

	public virtual IEnumerator Wait()
	{
		yield return new WaitForSeconds(2);
		isFinished = true;
		LevelCompeteDeisgn.active = true;
		FinalZaman.active = true;
		Skor.active = true;
		Sure_T.active = true;
		Puan_T.active = true;
		TP_T.active = true;
		audio.clip = levelup;
		audio.Play();
		// Freezing time also stops Time.timeSinceLevelLoad, which holds the displayed score.
		Time.timeScale = 0f;
	}

	public virtual void OnGUI()
	{
		GUI.skin = skin1;
		// Truncated remaining seconds: with 45.7 seconds left this gives 45, and the score becomes
		// 675 (45 * 15).
		Puan = (int)(startTime - Time.timeSinceLevelLoad);
		TimeString.text = Puan.ToString();
		FinalZaman.text = Puan.ToString();
		ScorePuan = Puan * 15;
		Skor.text = ScorePuan.ToString();
		SonToplam = ScorePuan;
		if (Puan < 0)
		{
			Puan = 0;
			TimeIsUp();
		}
		if (isFinished)
		{
			cerceve.active = true;
			// The bands are checked independently, so overlapping thresholds can light more than
			// one star texture.
			if (Puan >= birinci)
			{
				new3_yildiz.active = true;
			}
			if (Puan <= ikinci && Puan >= ikincison)
			{
				new2_yildiz.active = true;
			}
			if (Puan <= ucuncu && Puan >= ucuncuson)
			{
				new1_yildiz.active = true;
			}
			GUI.skin = MoreGameIcon;
			if (GUI.Button(new Rect(Screen.width / 2.41f, Screen.height / 1.65f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty))
			{
				Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
				Time.timeScale = 1f;
			}
		}
	}

	public virtual void TimeIsUp()
	{
		Application.LoadLevel(Application.loadedLevel);
	}
}
