/*
 * Pushes balls and drones that enter its trigger straight up, applying JumpSpeed once as a force
 * on entry.
 */
using UnityEngine;

public class JumpBooster : MonoBehaviour
{
    public float JumpSpeed = 700f;
    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "ball")
            other.GetComponent<Rigidbody>().AddForce(Vector3.up * JumpSpeed);
        else if (other.tag == "Drone")
            other.GetComponent<Rigidbody>().AddForce(Vector3.up * JumpSpeed);
        
    }

}
