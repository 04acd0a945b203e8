/*
 * Detects a finished park. Every physics step it checks that all four wheel colliders touch ground
 * tagged Park. If that holds for two seconds without a break, Wait sets the static isFinished,
 * plays levelup and freezes the game with timeScale 0. Leaving the spot before then cancels the
 * wait.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine; 
 
[Serializable]
public class Park : MonoBehaviour
{
    public AudioClip levelup;
    public WheelCollider wheelFL;
    public WheelCollider wheelFR;
    public WheelCollider wheelRL;
    public WheelCollider wheelRR; 
    public bool isFinished1=false;
    public bool isFinished2=false;
    public bool isFinished3=false;
    public bool isFinished4=false;
    bool isWaiting=false;
    [NonSerialized]
    public static bool isFinished=false;
      
    public void Start () 
    {
     // Time.timeScale is global and survives scene loads, so it is reset here after Wait has set
     // it to 0.
     Time.timeScale=1;
    }
     
      public void FixedUpdate (){ 
WheelHit hit;
WheelHit hit2; 
WheelHit hit3;
WheelHit hit4;
if (wheelRR.GetGroundHit(out hit) && wheelFL.GetGroundHit(out hit2) && wheelFR.GetGroundHit(out hit3) && wheelRL.GetGroundHit(out hit4) && hit.collider.gameObject.tag == "Park" && hit2.collider.gameObject.tag == "Park" && hit3.collider.gameObject.tag == "Park" && hit4.collider.gameObject.tag == "Park" ) {
 // isWaiting stops a new coroutine from starting every step while one is already counting.
 if (!isWaiting) StartCoroutine(Wait()); 
 isWaiting=true;
}
else { StopAllCoroutines(); isWaiting=false; }
} 
 
public IEnumerator Wait() {
// Runs on scaled time, and the else branch in FixedUpdate cancels it if any wheel leaves the Park
// ground.
yield return new WaitForSeconds(2);
isFinished=true;
audio.clip = levelup; 
audio.Play();
Time.timeScale = 0;
}
public void OnGUI() 
{ 
}
}
