using UnityEngine;
public class parkustasi1 : MonoBehaviour
{
    public Texture2D ExitNormal;
    public Texture2D ExitHover;
    void Start()
    {
    }

    /// <summary>
    /// Needs a GUITexture on this object. Hover swaps textures and a click opens the page.
    /// </summary>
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
        Application.OpenURL("http://www.gameportal.example/parkustasi.htm");
    }
}
