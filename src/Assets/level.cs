/*
 * Draws a fixed box at the top of the screen with the text 1, using custom1Skin.
 */
using System;
using UnityEngine; 
 
[Serializable]
public class level : MonoBehaviour
{
public GUISkin custom1Skin;

    public void Start () 
    { 

    }
  
     public void OnGUI() { 
     GUI.skin = custom1Skin;
     GUI.Box(new Rect(330,0,140,70),"1"); 
    }
     
    public void Update () {

    }
}
