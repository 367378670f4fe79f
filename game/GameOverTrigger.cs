/*
 * Freezes any ball-tagged object that enters this trigger, then reports it out of bounds.
 */
using UnityEngine;

public class GameOverTrigger : MonoBehaviour
{
    void OnTriggerEnter(Collider ball)
    {

        if (ball.gameObject.tag == "ball")
        {
            ball.GetComponent<Rigidbody>().isKinematic = true;
            GUIControl.Instance.OutOfBounds();
        }
    }
}
