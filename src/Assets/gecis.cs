/*
 * Transition scene that waits two seconds, then loads the scene named level followed by the number
 * after the saved son_level, skipping the current scene's build index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine; 
 
[Serializable]
public class gecis : MonoBehaviour
{
    public int son_level;
   public IEnumerator Start () {
    son_level = PlayerPrefs.GetInt("son_level");
    son_level++;
    // A saved 3 gives 4; if the loaded scene's build index is also 4, level5 is loaded.
    if(Application.loadedLevel==son_level)
    son_level++;
      yield return new WaitForSeconds(2);
       Application.LoadLevel("level"+son_level);
    }

    public void Update () {

    }
}
