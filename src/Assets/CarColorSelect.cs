/*
 * Shows the saved car setup by enabling exactly one body-colour object, one spoiler object and one
 * wheel object. Main loads the three choices from PlayerPrefs into v, CarSpoilerSelect and
 * CarWheelSelect. Update then, every frame, activates the object whose number matches each choice
 * and deactivates the others in that group. Main must run before Update for the saved choices to
 * appear.
 */
using System;
using UnityEngine; 
 
[Serializable]
public class CarColorSelect : MonoBehaviour
{
    public GameObject color_1; 
    public GameObject color_2; 
    public GameObject color_3; 
    public GameObject color_4; 
    public GameObject color_5; 
    public GameObject color_6; 
    
    public GameObject ruzgarlik1; 
    public GameObject ruzgarlik2; 
    public GameObject ruzgarlik3; 
    public GameObject ruzgarlik4; 
    public GameObject ruzgarlik5; 
    
    public GameObject wheel1; 
    public GameObject wheel2; 
    public GameObject wheel3; 
    public GameObject wheel4; 
    
    /// <summary>
    /// Chosen body colour, 1 to 6, matching color_1 to color_6.
    /// </summary>
    public int v =1;
    /// <summary>
    /// Chosen spoiler, 1 to 5, matching ruzgarlik1 to ruzgarlik5.
    /// </summary>
    public int CarSpoilerSelect=1;
    /// <summary>
    /// Chosen wheel set, 1 to 4, matching wheel1 to wheel4.
    /// </summary>
    public int CarWheelSelect=1;
    
    public void Start () 
    {

    }

    public void Update () 
    { 
     // Each group is set on its own; a value with no matching branch, such as 0 or 7, leaves that
     // group's objects in whatever state they already had.
     if (v==1)
     {
     color_1.active = true;
     color_2.active = false;
     color_3.active = false;
     color_4.active = false;
     color_5.active = false;
     color_6.active = false;
     }
     if (v==2)
     {
     color_1.active = false;
     color_2.active = true;
     color_3.active = false;
     color_4.active = false;
     color_5.active = false;
     color_6.active = false;
     }
     if (v==3)
     {
     color_1.active = false;
     color_2.active = false;
     color_3.active = true;
     color_4.active = false;
     color_5.active = false;
     color_6.active = false;
     }
     if (v==4)
     {
     color_1.active = false;
     color_2.active = false;
     color_3.active = false;
     color_4.active = true;
     color_5.active = false;
     color_6.active = false;
     }
     if (v==5)
     {
     color_1.active = false;
     color_2.active = false;
     color_3.active = false;
     color_4.active = false;
     color_5.active = true;
     color_6.active = false;
     }
     if (v==6)
     {
     color_1.active = false;
     color_2.active = false;
     color_3.active = false;
     color_4.active = false;
     color_5.active = false;
     color_6.active = true;
     }
     
    // Spoiler group, same one-of-five pattern as the colours above.
    if (CarSpoilerSelect==1) 
     {
     ruzgarlik1.active = true;
     ruzgarlik2.active = false;
     ruzgarlik3.active = false;
     ruzgarlik4.active = false;
     ruzgarlik5.active = false;
     }
     if (CarSpoilerSelect==2) 
     {
     ruzgarlik1.active = false;
     ruzgarlik2.active = true;
     ruzgarlik3.active = false;
     ruzgarlik4.active = false;
     ruzgarlik5.active = false;
     }
     if (CarSpoilerSelect==3) 
     {
     ruzgarlik1.active = false;
     ruzgarlik2.active = false;
     ruzgarlik3.active = true;
     ruzgarlik4.active = false;
     ruzgarlik5.active = false;
     }
     if (CarSpoilerSelect==4) 
     {
     ruzgarlik1.active = false;
     ruzgarlik2.active = false;
     ruzgarlik3.active = false;
     ruzgarlik4.active = true;
     ruzgarlik5.active = false;
     }
     if (CarSpoilerSelect==5) 
     {
     ruzgarlik1.active = false;
     ruzgarlik2.active = false;
     ruzgarlik3.active = false;
     ruzgarlik4.active = false;
     ruzgarlik5.active = true;
     } 
     
      
    // Wheel group, same one-of-four pattern.
    if (CarWheelSelect==1) 
     {
     wheel1.active = true;
     wheel2.active = false;
     wheel3.active = false;
     wheel4.active = false;
     }
     if (CarWheelSelect==2) 
     {
     wheel1.active = false;
     wheel2.active = true;
     wheel3.active = false;
     wheel4.active = false;
     }
     if (CarWheelSelect==3) 
     {
     wheel1.active = false;
     wheel2.active = false;
     wheel3.active = true;
     wheel4.active = false;
     }
     if (CarWheelSelect==4) 
     {
     wheel1.active = false;
     wheel2.active = false;
     wheel3.active = false;
     wheel4.active = true;
     } 
    }

    /// <summary>
    /// PlayerPrefs.GetInt returns 0 for a missing key, and 0 matches no branch in Update, so on a
    /// first run the scene's own active states stay visible.
    /// </summary>
    public void Main ()
    {
    v =PlayerPrefs.GetInt("CarColorSelect");
    
    CarSpoilerSelect =PlayerPrefs.GetInt("CarSpoilerSelect");
    
    CarWheelSelect =PlayerPrefs.GetInt("CarWheelSelect");
    }
}
