/*
 * The constructor stores the newest manager in Instance; ShowPopUp only forwards to window, which
 * must be assigned first.
 */
using UnityEngine;

/// <summary>
/// Shows the scene's pop-up window.
/// </summary>
public class PopUpsManger : MonoBehaviour
{
    public static PopUpsManger Instance;

    public PopUpWindow window;

    public PopUpsManger()
    {
        Instance = this;
    }

    public void ShowPopUp(PopUpWindow.Info info, System.Action<PopUpWindow.Result> callback)
    {
        window.Show(info, callback);
    }
}
