using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The ball and laser shop. Each product button's object is named after its product id.
/// </summary>
public class Shop : MonoBehaviour
{
    public static Shop Instance;

    public GameObject Window;
    public Button[] productButtons;

    /// <summary>
    /// Set in the constructor: the shop's objects stay inactive until it opens.
    /// </summary>
    public Shop()
    {
        Instance = this;
    }

    /// <summary>
    /// Marks each owned product: its buy button no longer takes taps.
    /// </summary>
    public void UpdateAccessories()
    {
        foreach (Button button in productButtons)
        {
            button.interactable = !UserInfo.HasAccessory(button.gameObject.name);
        }
    }

    public void BuyLocalProduct(string productId)
    {
        UpdateAccessories();
    }
}
