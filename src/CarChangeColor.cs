/*
 * Draws three untitled buttons stacked on the right of the screen; clicking one swaps the car's
 * renderer material to the red, green or blue material set in the inspector.
 */
using UnityEngine;
public class CarChangeColor : MonoBehaviour
{
    public Material redMat;
    public Material greenMat;
    public Material blueMat;
    public Transform car;
    void OnGUI()
    {
        // Each button's width is the screen width minus width/1.33, about a quarter of it: on an
        // 800 px screen x is about 563 and the width about 198.
        if (GUI.Button(new Rect(Screen.width / 1.42f, Screen.height / 4.4f, Screen.width - Screen.width / 1.33f, Screen.height / 5.5f), string.Empty))
            car.renderer.material = redMat;
        else if (GUI.Button(new Rect(Screen.width / 1.42f, Screen.height / 3.4f, Screen.width - Screen.width / 1.33f, Screen.height / 5.5f), string.Empty))
            car.renderer.material = greenMat;
        else if (GUI.Button(new Rect(Screen.width / 1.42f, Screen.height / 2.4f, Screen.width - Screen.width / 1.33f, Screen.height / 5.5f), string.Empty))
            car.renderer.material = blueMat;
    }
}
