/*
 * Counts main menu visits in PlayerPrefs and shows a yes/no rating pop-up on the fifth visit,
 * unless a rating flag is already stored. The other methods are button handlers that load the
 * selection scene, open external pages or quit.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GUIMainMenu : MonoBehaviour
{
    static System.Action<PopUpWindow.Result> callback;

    void Start()
    {
        // The counter rises on every Start. The check is for exactly 5, so after a "yes" the
        // counter keeps climbing past 5 and the prompt does not return.
        PlayerPrefs.SetInt("RateNumber", PlayerPrefs.GetInt("RateNumber") + 1);
        if(PlayerPrefs.GetInt("RateNumber") == 5 && PlayerPrefs.GetInt("WasRated") != 8)
        {
            PopUpsManger.Instance.ShowPopUp(new PopUpWindow.Info
            {
                description = "If you love this game, can you take less than 1 minute and rate us on the App Store? We love to hear from our best players!",
                title = "Please Rate!",
                type = PopUpWindow.Type.yesNo
            },
            result =>
            {
                if (result == PopUpWindow.Result.yes)
                {
                    Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.golfgame");
                    // Storing 8 is the value the check above tests, so this stops all later
                    // prompts.
                    PlayerPrefs.SetInt("WasRated", 8);
                    print("was rated");
                }
                else
                {
                     // A "no" resets the counter, so the prompt returns five visits later.
                     PlayerPrefs.SetInt("RateNumber", 0);
                }
            });
        }
    }

    public void playButton()
    {
        SceneManager.LoadSceneAsync("PlaySelect");
    }
    public void MiniGoldTwo()
    {
        Application.OpenURL("http://bit.ly/example-minigolf");
    }
    public void MoreGameButton()
    {
        Application.OpenURL("https://play.google.com/store/apps/dev?id=0000000000000000000");
    }
    public void RateUs()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.golfgame");
    }
    public void Facebook()
    {
        Application.OpenURL("https://m.facebook.com/ExampleStudio");
    }
    public void OffGame()
    {  
        // Application.Quit has no effect when running inside the Unity editor.
        Application.Quit();
    }
}
