/*
 * Close button for the ReklamFull1 overlay: hovering swaps its GUITexture image, and clicking
 * deactivates ReklamFull1, which nothing in this script turns back on.
 */
using UnityEngine;
public class iptalreklam : MonoBehaviour
{
    public GUITexture ReklamFull1;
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
        ReklamFull1.active = false;
    }
}
