/*
 * End screen drawn with fixed pixel rects: it shows the bitis image, a button that reloads level1
 * and a button that opens an external website.
 */
using System;
using UnityEngine; 
 
[Serializable]
public class final : MonoBehaviour
{
public GUISkin customSkin;
public Texture2D bitis;
    public void Start () {
    }
    public void OnGUI() { 
        GUI.skin = customSkin;
        // Fixed coordinates, so the layout does not scale with screen size.
        GUI.Label(new Rect(300,-50,800,500),bitis);
      
      
      
      if (GUI.Button(new Rect(500,380,175,45), "TEKRAR"))  
       { 
        Application.LoadLevel("level1");
          }
        if (GUI.Button(new Rect(500,440,175,45), "DIGER OYUNLAR"))  
       { 
        Application.OpenURL("http://www.renmeto.com");
          }
    }
}
