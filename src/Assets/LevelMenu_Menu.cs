/*
 * Draws one blank-labelled button in the lower-left area using the DigerOyunlar skin; pressing it
 * opens an external website and plays the Click clip.
 */
using System;
using UnityEngine; 
 
[Serializable]
public class LevelMenu_Menu : MonoBehaviour
{
    public GUISkin GarajLvl_Menu; 
    public GUISkin DigerOyunlar;
    
    public AudioClip Click;
    public void Start () 
    {

    }

    public void Update () 
    {

    }
    
    
  public void OnGUI() 
  {  
     GUI.skin = DigerOyunlar;   
   // Sized from the screen; on 1280×720 it is x 21, y 600, width about 272, height about 111.
   if (GUI.Button(new Rect(Screen.width/60,Screen.height/1.2f,Screen.width-Screen.width/1.27f,Screen.height/6.5f)," "))  
   {
   
    Application.OpenURL ("http://www.y8.com/"); 
    audio.clip = Click; 
    audio.Play(); 
    }  
  } 
    
}
