/*
 * Spins the object about its vertical axis at Speed degrees per second, scaled by Time.deltaTime
 * so the rate does not depend on frame rate.
 */
using System;
using UnityEngine; 
 
[Serializable]
public class Car_Rotation : MonoBehaviour
{
    public int Speed=100;
    public void Start()
    { 
    } 
      
    public void Update() 
    {
       transform.Rotate(0,         Time.deltaTime*Speed    ,0 ); 
    }
}
