/*
 * Declares a component with no members; attaching it adds no behaviour.
 */
using System;
using UnityEngine; 
 
[Serializable]
public class Modifiye_Kontrol : MonoBehaviour
{
    
}
