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

	public virtual Rect ResizeGUITexture(Rect _rect)
	{
		float num = _rect.width / 800f;
		float width = num * (float)Screen.width;
		float num2 = _rect.height / 600f;
		float height = num2 * (float)Screen.height;
		float num3 = _rect.x / 800f * (float)Screen.width;
		float num4 = _rect.y / 600f * (float)Screen.height;
		return new Rect(num3, num4, width, height);
	}
}
