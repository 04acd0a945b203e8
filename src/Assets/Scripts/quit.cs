/*
 * Quits on Escape and draws two textless, skinned buttons that open external pages, with
 * rectangles sized from the current screen.
 */
using System;
using UnityEngine;


[Serializable]
public class quit : MonoBehaviour
{
	public GUISkin RenmeToLogo;
	public GUISkin GooglePlayEkran;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();
		}
	}

	public virtual void OnGUI()
	{
		GUI.skin = RenmeToLogo;
		// The integer divisions truncate, so at 800x600 this rect is x 10, y 500, width about
		// 72.7, height 100.
		if (GUI.Button(new Rect(Screen.width / 80, Screen.height / 1.2f, Screen.width - Screen.width / 1.1f, Screen.height / 6), string.Empty))
		{
			Application.OpenURL("http://www.gameportal.example/");
		}
		GUI.skin = GooglePlayEkran;
		if (GUI.Button(new Rect(Screen.width / 1.23f, Screen.height / 1.18f, Screen.width - Screen.width / 1.2f, Screen.height / 7), string.Empty))
		{
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.samplestudio.parkinggame");
		}
	}
}
