/*
 * Image button that swaps between ExitNormal and ExitHover on hover and, when clicked, moves the
 * level-select page back by lowering the shared arrow_Kontrol.arrow.
 */
using System;
using UnityEngine; 
 
[Serializable]
public class solbutton : MonoBehaviour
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
    // No lower limit here; values below 1 match no branch in arrow_Kontrol.
    arrow_Kontrol.arrow -= 1;
     
  }   
}
