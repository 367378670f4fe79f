/*
 * Shows a one-time tutorial overlay, destroyed at start once the "holetutOver" flag is 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GUITut : MonoBehaviour
{
    public GameObject guiTut;
    public GameObject tutContain;
    public void Start ()
    {
        if (PlayerPrefs.GetInt("holetutOver") == 1)
        {
            Destroy(guiTut);
        }
    }

    public void ButtonTap()
    {
        Destroy(guiTut);
        // Saved so that Start destroys the overlay on later loads.
        PlayerPrefs.SetInt("holetutOver", 1);
    }

    void Update()
    {
        // Checked every frame, so the container appears once the camera intro ends.
        if (GUIControl.Instance.camFinished)
        {
            tutContain.SetActive(true);
        }
    }
}
