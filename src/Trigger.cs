/*
 * Hides every object whose collider enters this object's trigger, unless it is tagged fallBox.
 */
using UnityEngine;
using Vuforia;

public class Trigger : MonoBehaviour
{

    void Start()
    {
        
    }

    void Update()
    {
        
    }

    private void OnTriggerEnter(Collider other) {
       if (!other.gameObject.CompareTag ("fallBox")) {
           other.gameObject.SetActive(false);
       }
       
    }
}
