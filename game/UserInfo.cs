using UnityEngine;

/// <summary>
/// The player's owned accessories (balls and lasers), saved as one string of product ids.
/// </summary>
public static class UserInfo
{
    const string AccessoriesKey = "Accessories";

    public static void UpdateAccesoriesString(string productId)
    {
        if (!HasAccessory(productId))
        {
            PlayerPrefs.SetString(AccessoriesKey, PlayerPrefs.GetString(AccessoriesKey) + productId + ";");
        }
    }

    public static bool HasAccessory(string productId)
    {
        return PlayerPrefs.GetString(AccessoriesKey).Contains(productId + ";");
    }
}
