/*
 * Draws one texture laid out for 800x600 and scaled to the screen, and logs left presses and right
 * releases.
 */
using System;
using UnityEngine;


[Serializable]
public class sabittexture_cop : MonoBehaviour
{
	public Texture aTexture;

	public virtual void OnGUI()
	{
		GUI.DrawTexture(ResizeGUITexture(new Rect(40f, 450f, 60f, 140f)), aTexture);
		if (Input.GetMouseButtonDown(0))
		{
			Debug.Log("Pressed left click.");
		}
		else if (Input.GetMouseButtonUp(1))
		{
			Debug.Log("Pressed right click.");
		}
	}

	/// <summary>
	/// Each axis is scaled by screen size over 800 or 600, so (40,450,60,140) becomes
	/// (80,900,120,280) at 1600x1200.
	/// </summary>
	public virtual Rect ResizeGUITexture(Rect _rect)
	{
		float width = _rect.width / 800f * Screen.width;
		float height = _rect.height / 600f * Screen.height;
		float x = _rect.x / 800f * Screen.width;
		float y = _rect.y / 600f * Screen.height;
		return new Rect(x, y, width, height);
	}
}
