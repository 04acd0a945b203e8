/*
 * GUITexture button with hover and normal images. On click it plays clip ap once through this
 * object's AudioSource, layered over any sound already playing.
 */
using UnityEngine;
public class korna : MonoBehaviour
{
    public AudioClip ap;
    public Texture2D ExitNormal;
    public Texture2D ExitHover;

    void Start()
    {
    }

    void OnMouseEnter()
    {
        GetComponent<GUITexture>().texture = ExitHover;
    }
    void OnMouseExit()
    {
        GetComponent<GUITexture>().texture = ExitNormal;
    }

    void OnMouseDown()
    {
        audio.PlayOneShot(ap);
    }
}
