/*
 * Intro timer: a coroutine started in Start waits four seconds, then loads the "menupu3" scene.
 */
using System.Collections;
using UnityEngine;
public class introgecis : MonoBehaviour
{
    void Start()
    {
        StartCoroutine(Gecis());
    }

    public IEnumerator Gecis()
    {
        yield return new WaitForSeconds(4);
        Application.LoadLevel("menupu3");
    }
}
