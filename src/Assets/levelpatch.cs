/*
 * Sets the level label to LEVEL, then two seconds after start hides both it and the sayi number
 * text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine; 
 
[Serializable]
public class levelpatch : MonoBehaviour
{
    
    public GUIText level;
    public GUIText sayi;
    public IEnumerator Start (){
     level.text="LEVEL"; 
      yield return new WaitForSeconds(2);
       sayi.enabled = false;
       level.enabled = false;
    }

    public void Update () {

    }
}
