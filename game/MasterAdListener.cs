/*
 * Receives the Appodeal callbacks for interstitial, rewarded video and skippable video ads, and
 * turns a closed or finished ad into a game action. Most callbacks only log. The close and finish
 * handlers read the PlayerPrefs string "AdType" to pick the action: move to the next level, reload
 * GamePlay, or credit 3 Retry or Jumps through StoreManager and close the store through
 * GUIControl. "AdType", and "levelNum" where a level advances, must be stored before the ad is
 * shown, because the callback reads them later. An "AdType" that matches no branch does nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;
using UnityEngine.UI;


public class MasterAdListener : MonoBehaviour, IInterstitialAdListener, IRewardedVideoAdListener, AppodealAds.Unity.Common.ISkippableVideoAdListener
{
	/// <summary>
	/// The object is named, kept across scene loads and registered as the callback target for all
	/// three ad types. Because it survives the SceneManager.LoadScene calls made by its own
	/// handlers, callbacks still have a receiver after a scene change.
	/// </summary>
	private void Awake()
	{
		// Set name to this object
		gameObject.name = "MasterAdListener";
		// Keep this object alive across scene loads
		DontDestroyOnLoad(gameObject);
		// Set AdListener for catch state and actions Ad object
		Appodeal.setInterstitialCallbacks(this);
		Appodeal.setRewardedVideoCallbacks(this);
		Appodeal.setSkippableVideoCallbacks(this);
	}

	//Interstitial callback methods

	public void onInterstitialLoaded()
	{
		print("Interstitial loaded");
	}

	public void onInterstitialFailedToLoad()
	{
		print("Interstitial failed");
	}



	public void onInterstitialShown()
	{
		print("Interstitial opened");
	}

	public void onInterstitialClosed()
	{
		// With "NextLevelStatic" or "Skippable", the level number advances only while it is below
		// 9. For example, levelNum 3 is saved as 4 and GamePlay loads, while levelNum 9 is left
		// unchanged and LevelSelect loads.
		int lvlnum = PlayerPrefs.GetInt("levelNum");
		if (PlayerPrefs.GetString("AdType") == "NextLevelStatic")
		{

			if (lvlnum < 9)
			{
				print("the level number is second ++++ " + lvlnum);
				lvlnum++;
				PlayerPrefs.SetInt("levelNum", lvlnum);
				SceneManager.LoadScene("GamePlay");
			}
			else
			{
				SceneManager.LoadScene("LevelSelect");
			}
		}


		else if (PlayerPrefs.GetString("AdType") == "Skippable")
		{
			if (lvlnum < 9)
			{
				lvlnum++;
				PlayerPrefs.SetInt("levelNum", lvlnum);
				SceneManager.LoadScene("GamePlay");
			}
			else
			{
				SceneManager.LoadScene("LevelSelect");
			}
		}


		else if (PlayerPrefs.GetString("AdType") == "RetryLevel")
		{

			// A retry reloads GamePlay without touching "levelNum", so the same level starts
			// again.
			SceneManager.LoadScene("GamePlay");

		}

	}

	public void onInterstitialClicked()
	{
		print("Interstitial clicked");
	}
	//Rewarded video callback methods

	public void onRewardedVideoLoaded()
	{
		print("Video loaded");
	}

	public void onRewardedVideoFailedToLoad()
	{
	}

	public void onRewardedVideoShown()
	{
		print("Video shown");
	}

	public void onRewardedVideoClosed()
	{
		print("Video closed");
	}

	/// <summary>
	/// The amount and name that the ad SDK passes in are only logged. The credit is a fixed 3 of
	/// whichever currency "AdType" names.
	/// </summary>
	public void onRewardedVideoFinished(int amount, string name)
	{

		print("Reward: " + amount + " " + name);

		if (PlayerPrefs.GetString("AdType") == "RetryVideo")
		{
			StoreManager.instance.CreditBalance("Retry", 3);
			GUIControl.Instance.KillStore();
		}
		else if (PlayerPrefs.GetString("AdType") == "JumpVideo")
		{
			StoreManager.instance.CreditBalance("Jumps", 3);
			GUIControl.Instance.KillStore();
		}

	}

	//SkippableVideo callback methods

	public void onSkippableVideoLoaded()
	{
		print("Video loaded");
	}

	public void onSkippableVideoFailedToLoad()
	{
	}

	public void onSkippableVideoShown()
	{

		print("Video shown");
	}

	public void onSkippableVideoFinished()
	{
	}

	/// <summary>
	/// This handler covers both the reward types and the level-advance types for skippable video.
	/// Rewards are credited here on close, and onSkippableVideoFinished is empty, so nothing checks
	/// whether the video played to the end. "levelNum" is read once up front and used only by the
	/// two advance branches.
	/// </summary>
	public void onSkippableVideoClosed()
	{
		print("Video closed" + "+++++++++++++++++++++++++++");
		int lvlnum = PlayerPrefs.GetInt("levelNum");
		if (PlayerPrefs.GetString("AdType") == "RetryVideo")
		{
			StoreManager.instance.CreditBalance("Retry", 3);
			GUIControl.Instance.KillStore();
		}
		else if (PlayerPrefs.GetString("AdType") == "JumpVideo")
		{
			StoreManager.instance.CreditBalance("Jumps", 3);
			GUIControl.Instance.KillStore();
		}

		else if (PlayerPrefs.GetString("AdType") == "Skippable")
		{
			if (lvlnum < 9)
			{
				lvlnum++;
				PlayerPrefs.SetInt("levelNum", lvlnum);
				SceneManager.LoadScene("GamePlay");
			}
			else
			{
				SceneManager.LoadScene("LevelSelect");
			}
		}
		else if (PlayerPrefs.GetString("AdType") == "NextLevelVideo")
		{

			if (lvlnum < 9)
			{
				print("the level number is second ++++ " + lvlnum);
				lvlnum++;
				PlayerPrefs.SetInt("levelNum", lvlnum);
				SceneManager.LoadScene("GamePlay");
			}
			else
			{
				SceneManager.LoadScene("LevelSelect");
			}
		}

		else if (PlayerPrefs.GetString("AdType") == "RetryLevel")
		{
			SceneManager.LoadScene("GamePlay");
		}
	}
}
