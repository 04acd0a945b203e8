/*
 * Swaps this GUITexture between the normal and hover textures as the mouse enters and leaves it,
 * and opens a fixed store page when it is clicked.
 */
using UnityEngine;
public class GP_ParkUStasi : MonoBehaviour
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
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.Murat131ParkEt");
    }
}
