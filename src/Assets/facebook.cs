/*
 * Image button that swaps between ExitNormal and ExitHover on hover and opens a social media page
 * in the browser when clicked.
 */
using System;
using UnityEngine; 
 
[Serializable]
public class facebook : MonoBehaviour
{
  public Texture2D ExitNormal;
  public Texture2D ExitHover;
    public void Start () {
    }
     
   public void OnMouseEnter ()
  {
    guiTexture.texture = ExitHover;
  }
  
  public void OnMouseExit ()
  {
    guiTexture.texture = ExitNormal;
  }
  public void OnMouseDown ()
  {
    Application.OpenURL("https://www.facebook.com/renmetocom"); 
  }   
}
