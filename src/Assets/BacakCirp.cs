/*
 * Rocks the object about its z axis at 35 degrees per second, reversing direction each time the
 * angle passes aci degrees either side of zero.
 */
using System;
using UnityEngine; 
 
[Serializable]
public class BacakCirp : MonoBehaviour
{
    public bool yon=true;
   private float aci=10.0f ;
 
  public void Update () {
   if(yon)
   {
    transform.Rotate(new Vector3(0,0,Time.deltaTime*35.0f));
     // eulerAngles.z is read back in 0–360, so a value below 180 means tilted one way and above
     // 180 the other; e.g. 10.5 flips yon off, then 349.5 flips it back on.
     if(transform.eulerAngles.z > aci && transform.eulerAngles.z < 180)yon=false;
   }
   else
   {
   transform.Rotate(new Vector3(0,0,-Time.deltaTime*35.0f));
   if(transform.eulerAngles.z < 360 - aci && transform.eulerAngles.z > 180)yon=true;
   } 
  }
}
