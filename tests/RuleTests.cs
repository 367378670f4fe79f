/*
 * Checks the rules behind the jobs: the rating counter, star totals and hole locks, fly-over
 * handling, shot, retry and jump counts, star grading, the ad counter, purchase grants and
 * purchase failures. Each test writes PlayerPrefs before StartHole or a scene command, so the
 * scene reads those values as it loads. It then checks screen text, saved values and Host.Log.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;
using Ads = AppodealAds.Unity.Api.Appodeal;

/// <summary>
/// The rules, branches and error paths the jobs rest on.
/// </summary>
public class RuleTests : GameTest
{
    [Fact]
    public void RatingPromptNoResetsTheCounterAndARatedPlayerIsNotAskedAgain()
    {
        // With RateNumber at 4, this load of Main_Menu counts as the fifth start and the prompt
        // shows. No sets the counter back to 0, and WasRated at 8 stops the prompt even on a fifth
        // start.
        PlayerPrefs.SetInt("RateNumber", 4);
        Play("scene Main_Menu", "PopUpWindow.No");
        Assert.Equal(0, PlayerPrefs.GetInt("RateNumber"));
        Assert.False(Active("PopUpWindow"));
        PlayerPrefs.SetInt("RateNumber", 4);
        PlayerPrefs.SetInt("WasRated", 8);
        Play("scene Main_Menu");
        Assert.False(Active("PopUpWindow"));
    }

    [Fact]
    public void StarTotalsCountOnlyASavedResultUnderPar()
    {
        // Only HoleB5 (2 on par 3) is under par. HoleC1 at par, HoleD1 over par and HoleE1 with a
        // par but no best are left out, so the total is 1.
        SaveResult("HoleB5", 2, 3);
        SaveResult("HoleC1", 3, 3);
        SaveResult("HoleD1", 4, 3);
        PlayerPrefs.SetInt("HoleE1actualPAR", 3);
        Play("GUIMainMenu.playButton");
        Assert.Contains("CoursePlayTotal: 1/81", Screen);
    }

    [Fact]
    public void LevelSelectLocksAHoleTwoOverParOrWithNoScoreHoleNineToo()
    {
        PlayerPrefs.SetString("levelName", "Hole");
        PlayerPrefs.SetString("levelSeries", "A");
        // HoleA1 at 5 on par 3 is two over par, so it locks and hides its number. HoleA9 at 2 on
        // par 3 fills Star25 to Star27, its three stars, and stays open. With series B, hole 9 has
        // no result and locks.
        SaveResult("HoleA1", 5, 3);
        SaveResult("HoleA9", 2, 3);
        Play("scene LevelSelect");
        Assert.Contains("Hole1 (disabled)", Screen);
        Assert.Contains("Hole1 [lock]", Screen);
        Assert.DoesNotContain("Number1: 1", Screen);
        Assert.Equal(new[] { "star", "star", "star" }, Enumerable.Range(25, 3).Select(n => Find("Star" + n).GetComponent<UnityEngine.UI.Image>().sprite.name));
        Assert.True(Find("Hole9").GetComponent<UnityEngine.UI.Button>().enabled);
        PlayerPrefs.SetString("levelSeries", "B");
        Play("scene LevelSelect");
        Assert.Contains("Hole9 (disabled)", Screen);
        Assert.Contains("Hole9 [lock]", Screen);
    }

    [Fact]
    public void FlyOverCanBeSkippedReplayedOrMissing()
    {
        Play("GUIMainMenu.playButton", "GUIPlaySelect.coursePlay", "CPCourse.LevelOne");
        // Tapping KillSkyCam 0.2 s in skips the fly-over, and the HUD is up 0.6 s later.
        // birdsEyeButton replays the fly-over with the play camera and HUD hidden, and it ends
        // within two seconds.
        Assert.True(Player.Tap("GUILevel.PlayLevel", "1"));
        Host.Run(0.2f);
        Assert.True(Player.Tap("GUIControl.KillSkyCam"));
        Host.Run(0.6f);
        Assert.True(Active("HUD"));
        Play("GUIControl.birdsEyeButton");
        Assert.Equal((true, false, false), (Active("SkyCam"), Active("PlayCam"), Active("HUD")));
        Host.Run(2f);
        Assert.Equal((false, true), (Active("SkyCam"), Active("HUD")));
        // HoleA2 is registered again without its camera animator, and levelNum 2 makes GamePlay
        // load it. The hole then has no fly-over, and the HUD comes up within 0.6 s.
        Host.RegisterPrefab("HoleA2", () =>
        {
            GameObject hole = Scenes.Hole("HoleA2");
            hole.GetComponent<Level>().cameraAnimator = null;
            return hole;
        });
        PlayerPrefs.SetInt("levelNum", 2);
        Assert.True(Player.Do("scene GamePlay"));
        Host.Run(0.6f);
        Assert.True(Active("HUD"));
    }

    [Fact]
    public void SecondHitButtonPressCancelsAiming()
    {
        StartHole();
        // A second press cancels aiming, so the drag shoots nothing and the ball stays at z 0.
        Play("GUIControl.hitButton", "GUIControl.hitButton", "drag 0 -100");
        Assert.Equal(0, Ball.noOfHits);
        Assert.Equal(0f, Ball.transform.position.z);
    }

    [Fact]
    public void JumpShotRisesAndUsesAJump()
    {
        StartHole();
        // JumpActive and then jumpButton set up a jump shot. The ball rises above 1 within half a
        // second, and one of the ten jumps is used.
        Play("GUIControl.JumpActive", "GUIControl.jumpButton");
        Player.Drag(0, -200);
        Assert.True(Highest("Ball", 0.5f) > 1f);
        Assert.Equal(9, StoreManager.instance.Jumps);
    }

    [Fact]
    public void UnlimitedRetriesAndJumpsAreNotUsedUp()
    {
        // com.gm.everything makes retries and jumps unlimited. Retry undoes the first shot without
        // using a retry, and the jump shot uses no jump, leaving one hit.
        PlayerPrefs.SetInt("com.gm.everything", 1);
        StartHole();
        Play("GUIControl.hitButton", "drag 0 -100", "GUIControl.retryButton", "GUIControl.jumpButton", "drag 0 -100");
        Assert.Equal(1, Ball.noOfHits);
        Assert.Equal((10, 10), (StoreManager.instance.Retry, StoreManager.instance.Jumps));
    }

    [Fact]
    public void NoCountsLeftOpenTheStores()
    {
        // firstLaunch 4 skips the starting credits. With no retries or jumps left, the buttons
        // open the stores and hide the HUD.
        PlayerPrefs.SetInt("firstLaunch", 4);
        StartHole();
        Play("GUIControl.retryButton");
        Assert.Equal((true, false), (Active("RetryStore"), Active("HUD")));
        Play("GUIControl.KillStore", "GUIControl.JumpActive");
        Assert.Equal((true, false), (Active("JumpStore"), Active("HUD")));
    }

    [Theory]
    [InlineData("com.outlinegames.unibill.currencies.Retry.balance", 999999, "", "out")]
    [InlineData("com.gm.retry", 1, "", "out")]
    [InlineData("com.gm.jump", 1, "out", "")]
    [InlineData("com.gm.everything", 1, "", "")]
    public void HudClearsAnUnlimitedCountAndShowsOutForNone(string key, int value, string retries, string jumps)
    {
        // A retry balance of 999999 or an unlimited product clears that HUD count, and a count of
        // zero shows out.
        PlayerPrefs.SetInt("firstLaunch", 4);
        PlayerPrefs.SetInt(key, value);
        StartHole();
        Assert.Equal((retries, jumps), (GUIControl.Instance.retryTextMesh.text, GUIControl.Instance.jumpTextMesh.text));
    }

    [Fact]
    public void FirstLaunchMarkThreeGivesTheCreditsOnceMore()
    {
        // Mark 3 grants ten retries and ten jumps and moves the mark to 4, so reloading GamePlay
        // grants nothing more.
        PlayerPrefs.SetInt("firstLaunch", 3);
        StartHole();
        Play("scene GamePlay");
        Assert.Equal((10, 10, 4), (StoreManager.instance.Retry, StoreManager.instance.Jumps, PlayerPrefs.GetInt("firstLaunch")));
    }

    [Theory]
    [InlineData(1, 3)]
    [InlineData(3, 2)]
    [InlineData(4, 1)]
    [InlineData(5, 0)]
    public void GameOverGivesStarsByShotsAgainstParAndFailsAtParPlusTwo(int shots, int stars)
    {
        // With a best of 2 saved, the stored result becomes min(2, shots). noOfHits is set one
        // below shots, so the sinking shot brings it to shots. On HoleA1's par 3 that gives 3
        // stars at 1 shot, 2 at 3, 1 at 4, and a fail at 5, which is par+2.
        PlayerPrefs.SetInt("HoleA1PAR", 2);
        StartHole();
        Ball.noOfHits = shots - 1;
        Play("GUIControl.hitButton", "drag 0 -300");
        Assert.Equal(stars, StoreManager.instance.Stars);
        Assert.Equal((stars > 0, stars == 0), (Active("FinishPanel"), Active("FailPanel")));
        Assert.Equal(System.Math.Min(2, shots), PlayerPrefs.GetInt("HoleA1PAR"));
    }

    [Fact]
    public void ParTwoHoleFailsOnceItsFirstShotRestsOutside()
    {
        // EasyA1 has par 1. The missed first shot has not failed 0.5 s later; the fail comes once
        // the ball rests, within a further 3 s.
        StartHole("HoleOneCourse.LevelOne");
        Assert.Contains("Par: 1", Screen);
        Play("GUIControl.hitButton");
        Player.Drag(0, -100);
        Host.Run(0.5f);
        Assert.False(Active("FailPanel"));
        Host.Run(3f);
        Assert.True(Active("FailPanel"));
        Assert.Contains("sound: Fail", Host.Log);
    }

    [Fact]
    public void AimSettingFlipsTheCameraOrbit()
    {
        StartHole();
        // By default a drag to the right turns the camera to negative x. After AimSlider is set to
        // 0, two such drags bring it past positive 1.
        Play("drag 100 0");
        Assert.True(Find("PlayCam").transform.position.x < -1f);
        Play("GUIControl.menuButton", "slider AimSlider 0", "GUIControl.menuButton", "drag 100 0", "drag 100 0");
        Assert.True(Find("PlayCam").transform.position.x > 1f);
    }

    [Fact]
    public void TenthSettingStarTapTurnsAdsOff()
    {
        StartHole();
        Play("GUIControl.menuButton");
        // Nine taps on the settings star do nothing, and the tenth writes noAds.
        for (int tap = 1; tap <= 9; tap++)
        {
            Assert.True(Player.Tap("GUIControl.SettingStar"));
        }
        Assert.False(PlayerPrefs.HasKey("noAds"));
        Assert.True(Player.Tap("GUIControl.SettingStar"));
        Assert.Equal(1, PlayerPrefs.GetInt("noAds"));
    }

    [Theory]
    [InlineData("nextLevelButton", 3, 0, 4, "HoleA2")]
    [InlineData("nextLevelButton", 4, Ads.INTERSTITIAL, 5, "HoleA2")]
    [InlineData("nextLevelButton", 4, 0, 4, "HoleA2")]
    [InlineData("nextLevelButton", 6, 0, 7, "HoleA2")]
    [InlineData("nextLevelButton", 8, Ads.SKIPPABLE_VIDEO, 0, "HoleA2")]
    [InlineData("nextLevelButton", 8, 0, 8, "HoleA2")]
    [InlineData("retryLevelButton", 2, 0, 3, "HoleA1")]
    [InlineData("retryLevelButton", 3, Ads.INTERSTITIAL, 4, "HoleA1")]
    [InlineData("retryLevelButton", 7, Ads.SKIPPABLE_VIDEO, 0, "HoleA1")]
    [InlineData("retryLevelButton", 7, 0, 7, "HoleA1")]
    public void AdCounterShowsAnAdAtItsTurnsWhenOneIsLoaded(string button, int before, int ad, int after, string hole)
    {
        // cbAdTrigger counts turns. Next shows an interstitial at 4 and a video at 8; retry shows
        // them at 3 and 7. Below a turn the counter goes up by one, and at a turn with nothing
        // loaded it stays where it is. After an interstitial it goes up by one, and after a video
        // it goes back to 0. In every case the hole is rebuilt and no ad stays loaded.
        PlayerPrefs.SetInt("cbAdTrigger", before);
        StartHole();
        Level played = Level.Instance;
        if (ad != 0)
        {
            Ads.MarkLoaded(ad);
        }
        Play("GUIControl." + button);
        Assert.Equal((after, hole), (PlayerPrefs.GetInt("cbAdTrigger"), Level.Instance.levName));
        Assert.NotEqual(played, Level.Instance);
        Assert.False(Ads.isLoaded(ad));
    }

    [Fact]
    public void AdFreePlayerSkipsTheCounterAndTheLastHoleLeadsToLevelSelect()
    {
        // noAds skips the counter, so the interstitial stays loaded and the counter stays at 4.
        // Next on hole 9 goes to LevelSelect.
        PlayerPrefs.SetInt("noAds", 1);
        PlayerPrefs.SetInt("cbAdTrigger", 4);
        StartHole(hole: 9);
        Ads.MarkLoaded(Ads.INTERSTITIAL);
        Play("GUIControl.nextLevelButton");
        Assert.Equal(("LevelSelect", 4), (Host.SceneName, PlayerPrefs.GetInt("cbAdTrigger")));
        Assert.True(Ads.isLoaded(Ads.INTERSTITIAL));
    }

    [Fact]
    public void AdClosedAfterTheLastHoleLeadsToLevelSelect()
    {
        // Closing a NextLevelStatic ad after hole 9 also leads to LevelSelect, within a single
        // frame.
        StartHole(hole: 9);
        PlayerPrefs.SetString("AdType", "NextLevelStatic");
        Ads.MarkLoaded(Ads.INTERSTITIAL);
        Ads.show(Ads.INTERSTITIAL);
        Host.Frame();
        Assert.Equal("LevelSelect", Host.SceneName);
    }

    [Theory]
    [InlineData("GUIControl.Buy30Retries", "com.outlinegames.unibill.currencies.Retry.balance", 40)]
    [InlineData("GUIControl.BuyUnlimitedJumps", "com.gm.jump", 1)]
    [InlineData("GUIControl.BuyUnlimitedRetries", "com.gm.retry", 1)]
    [InlineData("GUIControl.BuyUnlockAll", "com.gm.everything", 1)]
    [InlineData("GUIControl.BuyNoAds", "noAds", 1)]
    [InlineData("Purchaser.BuyProductID com.obvito.superpack", "com.gm.alllevels", 1)]
    public void PaidProductGrantsWhatItNames(string tap, string key, int value)
    {
        StartHole();
        // Each paid product sets its own key and also sets noAds. Thirty retries on top of the ten
        // starting ones make 40.
        UnityPurchasing.PaysForTests = true;
        Play(tap);
        Assert.Equal((value, 1), (PlayerPrefs.GetInt(key), PlayerPrefs.GetInt("noAds")));
    }

    [Fact]
    public void PaidAccessoryIsSavedOnceAndMarkedInTheOpenShop()
    {
        StartHole();
        UnityPurchasing.PaysForTests = true;
        // Buying ball1 twice saves it only once in the Accessories string. It is marked in the
        // open ball shop, which still shows Balls with the laser panel hidden.
        Play("GUIControl.CallBallShop balls", "Purchaser.BuyProductID com.gm.ball1", "Purchaser.BuyProductID com.gm.ball1");
        Assert.Contains("com.gm.ball1 (not interactable)", Screen);
        Assert.DoesNotContain("com.gm.ball2 (not interactable)", Screen);
        Assert.Equal(("Balls", false), (GUIControl.Instance.shopNameText.text, Active("LaserPanel")));
        Assert.Equal(1, PlayerPrefs.GetString("Accessories").Split("com.gm.ball1").Length - 1);
    }

    [Fact]
    public void RestoreIsAppleOnlyAndPurchasesNeedAKnownProductAndAStore()
    {
        StartHole();
        // Restore fails on this platform, and an unknown product ID fails to buy. Clearing the
        // private static store controller by reflection then makes the next purchase fail as not
        // initialized.
        Play("GUIControl.RestorePurchase", "Purchaser.BuyProductID com.example.unknown");
        Assert.Contains(Host.Log, line => line.StartsWith("RestorePurchases FAIL. Not supported on this platform."));
        Assert.Contains("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase", Host.Log);
        typeof(Purchaser).GetField("m_StoreController", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        Play("GUIControl.Buy30Jumps");
        Assert.Contains("BuyProductID FAIL. Not initialized.", Host.Log);
    }
}
