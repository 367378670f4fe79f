/*
 * Uses the same one-time tutorial overlay pattern, keyed on the "tutOver" flag instead.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GUITut1 : MonoBehaviour
{
    public GameObject guiTut;
    public GameObject tutContain;
    public GameObject exitButton;
    public void Start ()
    {
        if (PlayerPrefs.GetInt("tutOver") == 1)
        {
            Destroy(guiTut);
        }
    }

    public void ButtonTap()
    {
        Destroy(guiTut);
        PlayerPrefs.SetInt("tutOver", 1);
    }

    void Update()
    {
        // Checked every frame, so the container shows as soon as GUIControl reports the camera
        // finished.
        if (GUIControl.Instance.camFinished)
        {
            tutContain.SetActive(true);
        }
    }
}
