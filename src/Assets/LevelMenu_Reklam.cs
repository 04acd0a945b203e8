/*
 * Enables CarAndroid_Text once fewer than ReklamAni seconds remain of a 120-second countdown
 * measured from level load.
 */
using System;
using UnityEngine; 
 
[Serializable]
public class LevelMenu_Reklam : MonoBehaviour
{
[NonSerialized]
public static float CarAndroid_Zaman;
public int CarAndroid_time;//Geri sayım
public GUITexture CarAndroid_Text;
public int ReklamAni;
public void Start () 
{
CarAndroid_Zaman = 120;
CarAndroid_Text.active = false; 
} 
public void Update () 
{
// The cast truncates: 100.4 s after load gives 19, so with ReklamAni 20 the text appears.
CarAndroid_time = (int)(CarAndroid_Zaman - Time.timeSinceLevelLoad);
if (CarAndroid_time <ReklamAni) 
     CarAndroid_Text.active = true;
 
}
}
