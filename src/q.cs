/*
 * Swaps this GUITexture to the hover image while the mouse is over it and back to the normal image
 * on exit; a click opens a fixed store page.
 */
using UnityEngine;
public class q : MonoBehaviour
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
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.SahinParkEt");
    }
}
