/*
 * Swaps its GUITexture to the hover image on mouse enter and back to the normal image on exit, and
 * opens a fixed social profile page when it is clicked.
 */
using UnityEngine;
public class googleplus : MonoBehaviour
{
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
        Application.OpenURL("https://plus.google.com/000000000000000000000/posts");
    }
}
