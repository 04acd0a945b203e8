/*
 * Switches the level-select screen between levels 1–10 and 11–20. The static arrow, changed by the
 * SagButton and solbutton click handlers, picks the page. Update shows that page's level group,
 * its slider image and the arrow pointing to the other page, and hides the rest.
 */
using System;
using UnityEngine; 
 
[Serializable]
public class arrow_Kontrol : MonoBehaviour
{
    
    [NonSerialized]
    public static int arrow =1;
    public GUITexture ArrowSag;  
    public GUITexture ArrowSol;
    public GameObject lvl_1_10; 
    public GameObject lvl_11_20;
    public GUITexture slider1; 
    public GUITexture slider2;
    public void Start ()
    {
    // Start always shows page 1; if arrow is already 2, the first Update switches to page 2.
    ArrowSol.active = false;
    ArrowSag.active = true;  
    lvl_11_20.active = false;
    lvl_1_10.active =true; 
    slider1.active = true;
    slider2.active = false;
    }
    public void Update () 
    { 
        if (arrow==2)
           {
            ArrowSag.active = false;  
             ArrowSol.active = true;
             lvl_11_20.active = true;
             lvl_1_10.active = false; 
             slider1.active =  false;
             slider2.active = true;
           }   
        if (arrow==1)
           {
            ArrowSol.active = false;
             ArrowSag.active = true;  
             lvl_11_20.active = false;
             lvl_1_10.active = true;
             slider1.active = true;
             slider2.active = false;
           } 
    }
}
