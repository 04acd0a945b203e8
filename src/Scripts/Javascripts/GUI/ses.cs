/*
 * Mutes and unmutes all audio through AudioListener.volume on alternate clicks, and swaps its GUI
 * texture between the hover and normal images as the pointer enters and leaves.
 */
using System;
using UnityEngine;

[Serializable]
public class ses : MonoBehaviour
{
    public Texture2D ExitNormal;
    public Texture2D ExitHover;
    private bool muted;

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
        // muted starts false, so the first click silences everything.
        if (!this.muted)
        {
            AudioListener.volume = 0;
            this.muted = true;
        }
        else
        {
            AudioListener.volume = 1;
            this.muted = false;
        }
    }

    public virtual void Main()
    {
    }
}
