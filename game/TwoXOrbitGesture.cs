using UnityEngine;

/// <summary>
/// On the play camera: follows the ball and, while not aiming, orbits it with a horizontal drag.
/// </summary>
public class TwoXOrbitGesture : MonoBehaviour
{
    public static TwoXOrbitGesture Instance;

    float orbitSpeed;
    Vector3 offset;
    Vector3 lastMouse;

    /// <summary>
    /// Set in the constructor, since the camera stays inactive until the fly-over ends.
    /// </summary>
    public TwoXOrbitGesture()
    {
        Instance = this;
    }

    void Start()
    {
        offset = transform.position - ballControl.Instance.transform.position;
        CheckOrbitValue();
    }

    /// <summary>
    /// The Aim setting (+0.6 or -0.6) gives the orbit's speed and direction.
    /// </summary>
    public void CheckOrbitValue()
    {
        orbitSpeed = GUIControl.Instance.orbitValue;
    }

    void LateUpdate()
    {
        if (Input.GetMouseButton(0) && !Input.GetMouseButtonDown(0) && !GUIControl.Instance.hitIsActive)
        {
            // Turns the offset about the vertical axis, keeping its distance and height.
            double angle = (Input.mousePosition.x - lastMouse.x) * orbitSpeed * System.Math.PI / 180;
            float cos = (float)System.Math.Cos(angle);
            float sin = (float)System.Math.Sin(angle);
            offset = new Vector3(offset.x * cos + offset.z * sin, offset.y, offset.z * cos - offset.x * sin);
        }
        lastMouse = Input.mousePosition;
        transform.position = ballControl.Instance.transform.position + offset;
    }
}
