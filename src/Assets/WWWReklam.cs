/*
 * Downloads an image from url when the object starts and sets it as the main texture of the
 * object's renderer material.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine; 
 
[Serializable]
public class WWWReklam : MonoBehaviour
{
public string url = "http://static.allavex.com/unty/unityADS.png";
 
public IEnumerator Start () 
{  
var www = new WWW(url);
// Start runs as a coroutine and resumes here once the download completes.
yield return www; 
renderer.material.mainTexture = www.texture;
}
}
