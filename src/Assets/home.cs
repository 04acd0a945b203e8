/*
 * Draws two fixed-position buttons: one loads the scene at build index 0 and the other opens an
 * external website. Clicking the object itself also loads scene 0.
 */
using System;
using UnityEngine; 
 
[Serializable]
public class home : MonoBehaviour
{
public GUISkin customSkin; 
     
    public void Start () {
    }
     
     
    public void OnGUI() { 
        GUI.skin = customSkin;
        if(GUI.Button(new Rect(450,350,160,45), "OYNA"))
        {
        Application.LoadLevel(0);
        }
        if(GUI.Button(new Rect(450,410,160,45), "DIGER"))
        {
         Application.OpenURL("http://www.renmeto.com");
        }
         
    } 
    
    public void OnMouseDown ()
  {
    // OnMouseDown fires only when this object has a collider or GUI element under the pointer.
    Application.LoadLevel(0);
  }
}
