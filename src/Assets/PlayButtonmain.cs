/*
 * Main menu GUI. Two skinned buttons load the level1new and levelMenu scenes and play the click
 * sound. A toggle mutes or restores all audio through AudioListener.volume and shows the matching
 * seson or sesof icon.
 */
using System;
using UnityEngine; 
 
[Serializable]
public class PlayButtonmain : MonoBehaviour
{
public GUISkin customSkin;
public GUISkin skin2;
public GUISkin skin3; 
    public bool toggleBool = true;

public AudioClip sound;
    private bool muted;


      public GUITexture seson;
  public GUITexture sesof;
public void Start () 
{
 
sesof.active = false;
seson.active = true;
 }


public void OnGUI() 
  {  
   
      GUI.skin= customSkin;
     

      // Sized from the screen; on 1280×720 it is x about 853, y about 164, width about 295, height
      // 65.
      if(GUI.Button(new Rect(Screen.width/1.5f,Screen.height/4.4f,Screen.width-Screen.width/1.3f,Screen.height/11),""))  
      {
          Application.LoadLevel("level1new"); 
        audio. PlayOneShot (sound);
       audio.Play();
      }
      GUI.skin= skin2;
      if(GUI.Button(new Rect(Screen.width/2,Screen.height/3,Screen.width-Screen.width/1.3f,Screen.height/11), "")) 
      {
         Application.LoadLevel("levelMenu");
        audio. PlayOneShot (sound);  
       audio.Play();
      } 
      GUI.skin=skin3;
   bool newToggle = GUI.Toggle(new Rect(Screen.width/2.65f,Screen.height/2.25f,Screen.width-Screen.width/1.23f,Screen.height/11), toggleBool, "");

    // Only acts when the toggle changes, so the volume and icons are not reset on every OnGUI
    // call.
    if (newToggle != toggleBool) {
       
     // toggleBool true means sound on, so unticking sets volume to 0 and shows sesof.
     if (!newToggle) {
         Debug.Log("Toggle was enabled");
      sesof.active = true;
  seson.active = false;
        AudioListener.volume = 0;
        muted= true;
      }
   
       else {
        Debug.Log("Toggle was disabled");
       seson.active = true;
  sesof.active = false;
         AudioListener.volume = 1;
         muted= false;

      }

       toggleBool = newToggle;
    } 
  }
   
}
