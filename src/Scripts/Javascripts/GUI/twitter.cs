/*
 * Swaps its GUI texture to the hover image while the pointer is over the object and back on exit,
 * and opens a fixed external web page in the browser when clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class twitter : MonoBehaviour
{
    public Texture2D ExitNormal;
    public Texture2D ExitHover;

    public virtual void Start()
    {
    }

    public virtual void OnMouseEnter()
    {
        this.guiTexture.texture = this.ExitHover;
    }

    public virtual void OnMouseExit()
    {
        this.guiTexture.texture = this.ExitNormal;
    }

    public virtual void OnMouseDown()
    {
        Application.OpenURL("https://twitter.com/examplestudio");
    }

    public virtual void Main()
    {
    }
}
