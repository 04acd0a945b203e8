/*
 * Switches between its own Normal and Hover textures as the pointer enters and leaves the object,
 * and opens a fixed external web page in the browser on a click.
 */
using System;
using UnityEngine;

[Serializable]
public class youtube : MonoBehaviour
{
    public Texture2D Normal;
    public Texture2D Hover;

    public virtual void Start()
    {
    }

    public virtual void OnMouseEnter()
    {
        this.guiTexture.texture = this.Hover;
    }

    public virtual void OnMouseExit()
    {
        this.guiTexture.texture = this.Normal;
    }

    public virtual void OnMouseDown()
    {
        Application.OpenURL("http://www.youtube.com/user/examplestudio");
    }

    public virtual void Main()
    {
    }
}
