/*
 * When this object's trigger meets a collider tagged "ikincitur", adds Sec to the static
 * zaman.startTime and then destroys this object.
 */
using UnityEngine;
public class ikincitur : MonoBehaviour
{
    public float Sec;
    void Start()
    {
    }

    void Update()
    {
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "ikincitur")
        {
            zaman.startTime = zaman.startTime + Sec;
            Destroy(gameObject);
            Debug.Log("ikincitur");
        }
    }
}
