/*
 * GUITexture button that swaps to its hover texture while the pointer is over it, back on exit,
 * and opens a fixed external URL when clicked.
 */
using UnityEngine;
public class indirme : MonoBehaviour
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
        Application.OpenURL("http://www.downloads.example/");
    }
}
