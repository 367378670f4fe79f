using UnityEngine;

/// <summary>
/// The shop's two product panels.
/// </summary>
public class ShopPanel : MonoBehaviour
{
    public static ShopPanel Instance;

    public GameObject ballsPanel;
    public GameObject laserPanel;

    public ShopPanel()
    {
        Instance = this;
    }
}
