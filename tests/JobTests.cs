/*
 * Drives the game through each job a player meets, from the menus and course pickers to shooting,
 * ads, purchases, the ball shop and the Facebook sample scenes. Each test feeds commands to Player
 * and checks screen text, Host.Log lines, saved PlayerPrefs and which objects are active. Each
 * test inherits GameTest's fresh start at Main_Menu and its check, on dispose, that Host recorded
 * no errors. Play runs about two seconds after every command, so checks after it see settled
 * state. Tests that need to look inside a transition call Player.Do, Player.Tap, Host.Run or
 * Host.Frame themselves.
 */
using System.Linq;
using Facebook.Unity;
using Facebook.Unity.Example;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;
using Ads = AppodealAds.Unity.Api.Appodeal;

/// <summary>
/// One test a job of the game, from its start as the player reaches it.
/// </summary>
public class JobTests : GameTest
{
    [Fact]
    public void MainMenuButtonsOpenPlaySelectTheirLinksAndQuit()
    {
        // Each link button leaves an "open: " line in Host.Log, in the order pressed, and the last
        // button only asks the host to quit. The play button still works afterwards and loads
        // PlaySelect.
        Play("GUIMainMenu.MiniGoldTwo", "GUIMainMenu.MoreGameButton", "GUIMainMenu.RateUs", "GUIMainMenu.Facebook", "GUIMainMenu.OffGame");
        Assert.Equal(new[]
        {
            "open: http://bit.ly/example-minigolf",
            "open: https://play.google.com/store/apps/dev?id=0000000000000000000",
            "open: https://play.google.com/store/apps/details?id=com.example.golfgame",
            "open: https://m.facebook.com/ExampleStudio"
        }, Host.Log.Where(line => line.StartsWith("open: ")));
        Assert.True(Host.QuitRequested);
        Play("GUIMainMenu.playButton");
        Assert.Equal("PlaySelect", Host.SceneName);
    }

    [Fact]
    public void FifthMainMenuStartAsksForARatingAndYesOpensTheStore()
    {
        // The constructor's load of Main_Menu is the first start, so loads two to four show no
        // prompt and the next load, the fifth, brings up the rating popup.
        for (int start = 2; start <= 4; start++)
        {
            Play("scene Main_Menu");
            Assert.False(Active("PopUpWindow"));
        }
        Play("scene Main_Menu");
        Assert.Contains("PopUpTitle: Please Rate!", Screen);
        Assert.True(Active("NoButton"));
        // Yes opens the store page and saves 8 under WasRated, the value RuleTests seeds to mark a
        // player who has already rated.
        Play("PopUpWindow.Yes");
        Assert.Equal("open: https://play.google.com/store/apps/details?id=com.example.golfgame", Host.Log.Last(line => line.StartsWith("open: ")));
        Assert.Equal(8, PlayerPrefs.GetInt("WasRated"));
        Assert.False(Active("PopUpWindow"));
    }

    [Fact]
    public void PlaySelectTotalsTheThreeStarHolesOfEachCourse()
    {
        // Only these two holes are saved, HoleA1 at 2 shots on par 3 and EasyG2 at 1 on par 2,
        // both under par. Each of the first two course totals therefore counts one three-star hole
        // out of 81, and the other two stay at 0.
        SaveResult("HoleA1", 2, 3);
        SaveResult("EasyG2", 1, 2);
        Play("GUIMainMenu.playButton");
        Assert.Contains("CoursePlayTotal: 1/81", Screen);
        Assert.Contains("CoursePlay2Total: 1/81", Screen);
        Assert.Contains("HoleNOneTotal: 0/81", Screen);
        Assert.Contains("MovementTotal: 0/81", Screen);
        Play("GUIPlaySelect.MiniGolfTwo", "GUIPlaySelect.MainMenu");
        Assert.Contains("open: http://bit.ly/2j1ixxH", Host.Log);
        Assert.Equal("Main_Menu", Host.SceneName);
    }

    [Theory]
    [InlineData("GUIPlaySelect.coursePlay", "CoursePlayScroll", "com.gm.course1", "Course Play", "Level1")]
    [InlineData("GUIPlaySelect.coursePlay2", "CoursePlay2Scroll", "com.gm.course2", "Course Play 2", "Level4")]
    [InlineData("GUIPlaySelect.HoleOne", "HoleNOneScroll", "com.gm.hole", "Hole N' One", "Level2")]
    [InlineData("GUIPlaySelect.Movement", "MovementScroll", "com.gm.move", "Movement", "Level3")]
    public void CourseToggleSlidesTheColumnsOutToShowItsScrollThenBack(string toggle, string scroll, string product, string course, string level)
    {
        Play("GUIMainMenu.playButton");
        // Player.Do is used instead of Play so the slide can be checked partway. At 0.1 s the
        // scroll is still hidden; by 0.6 s the columns have moved out to -450 and 450 and the
        // scroll shows.
        Assert.True(Player.Do(toggle));
        Host.Run(0.1f);
        Assert.False(Active(scroll));
        Host.Run(0.5f);
        Assert.True(Active(scroll));
        Assert.Equal(-450f, Find("LeftColumn").transform.localPosition.x);
        Assert.Equal(450f, Find("RightColumn").transform.localPosition.x);
        // The toggle also saves the product, course name and level name for that course.
        Assert.Equal((product, course, level), (PlayerPrefs.GetString("Product"), PlayerPrefs.GetString("CourseName"), PlayerPrefs.GetString("LevelName")));
        // Pressing the same toggle again hides the scroll and moves the columns back to -105 and
        // 100.
        Play(toggle);
        Assert.False(Active(scroll));
        Assert.Equal(-105f, Find("LeftColumn").transform.localPosition.x);
        Assert.Equal(100f, Find("RightColumn").transform.localPosition.x);
    }

    [Theory]
    [InlineData("GUIPlaySelect.coursePlay", "CPCourse.LevelOne", "HoleA1", "Bay View", "Hole", "A")]
    [InlineData("GUIPlaySelect.coursePlay2", "CPTwoCourse.LevelOne", "EasyG1", "Gizmo", "Easy", "G")]
    [InlineData("GUIPlaySelect.HoleOne", "HoleOneCourse.LevelOne", "EasyA1", "Easy Go", "Easy", "A")]
    [InlineData("GUIPlaySelect.Movement", "MoveCourse.LevelOne", "EasyD1", "Model Tee", "Easy", "D")]
    public void CoursePickerCountsThreeStarHolesAndOpensLevelSelect(string toggle, string picker, string hole, string title, string levelName, string series)
    {
        // One three-star result on the course's first hole shows as 1/9 for Course1 in that
        // picker, and Course2 stays at 0/9.
        SaveResult(hole, 1, 3);
        Play("GUIMainMenu.playButton", toggle);
        Assert.Contains("Course1: 1/9 3 Star'd", Screen);
        Assert.Contains("Course2: 0/9 3 Star'd", Screen);
        // Picking the first level saves the title, the hole name prefix and the series letter. For
        // HoleA1 that is levelName Hole and series A, and EasyG1 splits the same way into Easy and
        // G.
        Play(picker);
        Assert.Equal(("LevelSelect", title, levelName, series),
            (Host.SceneName, PlayerPrefs.GetString("LevName"), PlayerPrefs.GetString("levelName"), PlayerPrefs.GetString("levelSeries")));
    }

    [Fact]
    public void LevelSelectShowsLocksAndStarsAndPlayLevelOpensTheHole()
    {
        // LevelSelect reads these three keys, so the test writes them directly instead of going
        // through the pickers.
        PlayerPrefs.SetString("LevName", "Bay View");
        PlayerPrefs.SetString("levelName", "Hole");
        PlayerPrefs.SetString("levelSeries", "A");
        // Holes 1 to 3 are saved at 2, 3 and 4 shots on par 3. Hole 3 stays playable, and hole 4,
        // the first hole with no result, shows locked.
        for (int hole = 1; hole <= 3; hole++)
        {
            SaveResult("HoleA" + hole, hole + 1, 3);
        }
        Play("scene LevelSelect");
        Assert.Contains("Title: Bay View", Screen);
        Assert.Equal("star star star star star blank star star blank star blank star blank star blank star blank star",
            string.Join(" ", Enumerable.Range(1, 12).Select(n => Find("Star" + n).GetComponent<UnityEngine.UI.Image>().sprite.name)));
        Assert.True(Find("Hole3").GetComponent<UnityEngine.UI.Button>().enabled);
        Assert.Contains("Hole4 (disabled)", Screen);
        Assert.Contains("Hole4 [lock]", Screen);
        Play("GUILevel.MiniGolfTwo", "GUILevel.Back");
        Assert.Contains("open: http://bit.ly/example-minigolf", Host.Log);
        Assert.Equal("PlaySelect", Host.SceneName);
        // PlayLevel 2 saves the hole number and the name prefix, and GamePlay builds the hole
        // named by both, HoleA plus 2.
        Play("scene LevelSelect", "GUILevel.PlayLevel 2");
        Assert.Equal((2, "HoleA", "GamePlay"), (PlayerPrefs.GetInt("levelNum"), PlayerPrefs.GetString("name1"), Host.SceneName));
        Assert.Equal("HoleA2", Level.Instance.levName);
    }

    [Fact]
    public void HoleStartsWithTheFlyOverThenThePlayCameraAndHud()
    {
        // KillSkyCam is left out here, so the fly-over camera is still showing after the two
        // seconds Play adds. Two more seconds end it and bring up the play camera and the HUD.
        Play("GUIMainMenu.playButton", "GUIPlaySelect.coursePlay", "CPCourse.LevelOne", "GUILevel.PlayLevel 1");
        Assert.Equal("HoleA1", Level.Instance.levName);
        Assert.True(Active("SkyCam"));
        Assert.False(Active("PlayCam"));
        Assert.False(Active("HUD"));
        Host.Run(2f);
        Assert.False(Active("SkyCam"));
        Assert.True(Active("PlayCam"));
        // For HoleA1 the HUD shows par 3, star thresholds at par-1, par and par+1 (2, 3 and 4
        // shots), and ten retries and jumps on a fresh start.
        Assert.Subset(Screen.ToHashSet(), new[] { "Par: 3", "ThreeStars: 2", "TwoStars: 3", "OneStar: 4", "Best: 0", "Shots: 0", "Retries: 10", "Jumps: 10", "TotalStars: 0" }.ToHashSet());
        // Loading GamePlay a second time does not grant the starting retries and jumps again.
        Play("scene GamePlay");
        Assert.Equal((10, 10), (StoreManager.instance.Retry, StoreManager.instance.Jumps));
    }

    [Fact]
    public void HitButtonThenADragShootsTheBall()
    {
        StartHole();
        // Dragging 100 back, toward negative y, counts one shot and sends the ball forward to a z
        // above 2.
        Play("GUIControl.hitButton", "drag 0 -100");
        Assert.Equal(1, Ball.noOfHits);
        Assert.True(Ball.transform.position.z > 2f);
        Assert.Contains("Shots: 1", Screen);
    }

    [Fact]
    public void ABallInTheHoleAwardsStarsAndSavesTheResult()
    {
        StartHole();
        // A 300 pull sinks HoleA1 in one shot, so a best of 1 on par 3 gives three stars and saves
        // 1 and 3 under the hole's two keys.
        Play("GUIControl.hitButton", "drag 0 -300", "wait 2");
        Assert.True(Active("FinishPanel"));
        Assert.Equal(3, StoreManager.instance.Stars);
        Assert.Contains("TotalStars: 3", Screen);
        Assert.Equal((1, 3), (PlayerPrefs.GetInt("HoleA1PAR"), PlayerPrefs.GetInt("HoleA1actualPAR")));
    }

    [Fact]
    public void WaterSplashesAndPutsTheBallBackWithTheShotCounted()
    {
        StartHole();
        Play("GUIControl.hitButton");
        // Player.Drag and a one-second run let the splash be checked while it is still showing.
        // The ball is already back at the origin with the shot counted, and two more seconds clear
        // the splash and bring back the HUD.
        Player.Drag(-150, -150);
        Host.Run(1f);
        Assert.True(Active("Splash"));
        Assert.False(Active("HUD"));
        Assert.Contains("sound: Splash", Host.Log);
        Assert.Equal(Vector3.zero.ToString(), Ball.transform.position.ToString());
        Assert.Equal(1, Ball.noOfHits);
        Host.Run(2f);
        Assert.False(Active("Splash"));
        Assert.True(Active("HUD"));
    }

    [Fact]
    public void JumpBoosterPushesTheDroneAndTheBallUpward()
    {
        // Tap plus a single frame starts the hole without Play's two seconds, so Highest tracks
        // the drone from the start of the fly-over.
        Play("GUIMainMenu.playButton", "GUIPlaySelect.coursePlay", "CPCourse.LevelOne");
        Assert.True(Player.Tap("GUILevel.PlayLevel", "1"));
        Host.Frame();
        Assert.True(Highest("Drone", 2f) > 1f);
        Play("GUIControl.KillSkyCam", "GUIControl.hitButton");
        // This angled shot brings the ball above 1 within two seconds, the same upward push the
        // drone showed.
        Player.Drag(125, -187);
        Assert.True(Highest("Ball", 2f) > 1f);
    }

    [Fact]
    public void RetryPutsTheBallBackBeforeTheLastShotAndUsesARetry()
    {
        StartHole();
        // Retry undoes the last shot: the hit count returns to 0, the ball returns to the origin,
        // and one of the ten retries is used.
        Play("GUIControl.hitButton", "drag 0 -100", "GUIControl.retryButton");
        Assert.Equal(0, Ball.noOfHits);
        Assert.Equal(Vector3.zero.ToString(), Ball.transform.position.ToString());
        Assert.Equal(9, StoreManager.instance.Retry);
        Assert.Contains("Retries: 9", Screen);
    }

    [Fact]
    public void PauseMenuSetsAndSavesVolumesAndAimAndLeadsToLevelSelect()
    {
        StartHole();
        Play("GUIControl.menuButton");
        Assert.True(Active("PauseMenu"));
        Assert.False(Active("HUD"));
        // AimSlider at 0 saves aim setting 2 and sets the orbit value to -0.6. RuleTests shows
        // that this reverses how the camera turns with a drag.
        Play("slider MusicSlider 0.4", "slider SoundSlider 0.3", "slider AimSlider 0");
        Assert.Equal((0.4f, 0.3f), (AudioController.GetCategoryVolume("Music"), AudioController.GetCategoryVolume("SoundFX")));
        Assert.Equal((2, -0.6f), (PlayerPrefs.GetInt("AimControlNum"), GUIControl.Instance.orbitValue));
        Play("GUIControl.menuButton");
        Assert.False(Active("PauseMenu"));
        Assert.True(Active("HUD"));
        // The slider volumes reach PlayerPrefs once the menu is closed.
        Assert.Equal((0.4f, 0.3f), (PlayerPrefs.GetFloat("Music"), PlayerPrefs.GetFloat("SoundFX")));
        // The menu is opened, closed with a bare tap and 0.1 s, then opened again. This checks
        // that a quick close still leaves the menu able to reopen before mainMenuButton goes to
        // LevelSelect.
        Play("GUIControl.menuButton");
        Assert.True(Player.Tap("GUIControl.menuButton"));
        Host.Run(0.1f);
        Play("GUIControl.menuButton");
        Assert.True(Active("PauseMenu"));
        Play("GUIControl.mainMenuButton");
        Assert.Equal("LevelSelect", Host.SceneName);
    }

    [Fact]
    public void AfterTheHoleNextRetryAndVideoPassMoveOn()
    {
        StartHole();
        // After HoleA1 is sunk, next loads HoleA2 and raises the ad counter to 1, and retry
        // reloads HoleA2 and raises it to 2. VideoPass then saves 4 as HoleA2's result and moves
        // on to HoleA3.
        Play("GUIControl.hitButton", "drag 0 -300", "GUIControl.nextLevelButton");
        Assert.Equal(("HoleA2", 1), (Level.Instance.levName, PlayerPrefs.GetInt("cbAdTrigger")));
        Play("GUIControl.retryLevelButton");
        Assert.Equal(("HoleA2", 2), (Level.Instance.levName, PlayerPrefs.GetInt("cbAdTrigger")));
        Play("GUIControl.VideoPass");
        Assert.Equal(("HoleA3", 4), (Level.Instance.levName, PlayerPrefs.GetInt("HoleA2PAR")));
        Play("GUIControl.cashPlay");
        Assert.Contains("open: http://links.example/cash-play", Host.Log);
    }

    [Theory]
    [InlineData("NextLevelStatic", Ads.INTERSTITIAL, "HoleA2", 10, 10)]
    [InlineData("Skippable", Ads.INTERSTITIAL, "HoleA2", 10, 10)]
    [InlineData("RetryLevel", Ads.INTERSTITIAL, "HoleA1", 10, 10)]
    [InlineData("Skippable", Ads.SKIPPABLE_VIDEO, "HoleA2", 10, 10)]
    [InlineData("NextLevelVideo", Ads.SKIPPABLE_VIDEO, "HoleA2", 10, 10)]
    [InlineData("RetryLevel", Ads.SKIPPABLE_VIDEO, "HoleA1", 10, 10)]
    [InlineData("RetryVideo", Ads.SKIPPABLE_VIDEO, null, 13, 10)]
    [InlineData("JumpVideo", Ads.SKIPPABLE_VIDEO, null, 10, 13)]
    [InlineData("RetryVideo", Ads.NON_SKIPPABLE_VIDEO, null, 13, 10)]
    [InlineData("JumpVideo", Ads.NON_SKIPPABLE_VIDEO, null, 10, 13)]
    public void AClosedAdMovesOnByAdTypeOrCreditsAndClosesTheStore(string adType, int ad, string hole, int retries, int jumps)
    {
        // AdType tells the close handler what to do: move to the next hole, reload this one, or
        // add three retries or jumps. MarkLoaded lets show succeed for that ad kind, and the
        // one-second run lets the ad close.
        StartHole();
        Level before = Level.Instance;
        PlayerPrefs.SetString("AdType", adType);
        Ads.MarkLoaded(ad);
        Assert.True(Ads.show(ad));
        Host.Run(1f);
        Assert.Equal(hole ?? "HoleA1", Level.Instance.levName);
        // A new Level.Instance shows that the hole was reloaded even when the name stays HoleA1.
        Assert.Equal(hole != null, Level.Instance != before);
        Assert.Equal((retries, jumps), (StoreManager.instance.Retry, StoreManager.instance.Jumps));
        // Moving to a hole leaves the HUD off after one second, while a credit returns to the HUD.
        Assert.Equal(hole == null, Active("HUD"));
    }

    [Fact]
    public void RewardVideoCreditsThreeOrSaysSorry()
    {
        StartHole();
        // With no video loaded the popup says sorry and hides its No button. The ad commands then
        // load a video, or a skippable ad, before each reward button, and each reward adds three.
        Play("GUIControl.RetryVid");
        Assert.Contains("PopUpTitle: Sorry, No Videos Available", Screen);
        Assert.False(Active("NoButton"));
        Play("PopUpWindow.Yes", "ad video", "GUIControl.RetryVid", "ad skippable", "GUIControl.JumpVid");
        Assert.False(Active("PopUpWindow"));
        Assert.Equal((13, 13), (StoreManager.instance.Retry, StoreManager.instance.Jumps));
    }

    [Fact]
    public void UnpaidPurchaseGrantsNothingAndAPaidOneGrantsItsProduct()
    {
        StartHole();
        // With no payment the purchase is declined, logged as a failure and grants nothing. Once
        // PaysForTests is set, the same button adds 30 jumps and also sets noAds.
        Play("GUIControl.Buy30Jumps");
        Assert.Equal(10, StoreManager.instance.Jumps);
        Assert.Contains("OnPurchaseFailed: FAIL. Product: 'com.obvito.jumpball30', PurchaseFailureReason: PaymentDeclined", Host.Log);
        UnityPurchasing.PaysForTests = true;
        Play("GUIControl.Buy30Jumps");
        Assert.Equal((40, 1), (StoreManager.instance.Jumps, PlayerPrefs.GetInt("noAds")));
    }

    [Fact]
    public void BallShopOpensOnItsPanelWithOwnedProductsMarkedAndExitShowsTheScreenUnderneath()
    {
        // Owning laser2 before the hole loads makes its shop entry not interactable, while laser1
        // can still be bought. The lasers shop hides the finish panel, and exiting the shop brings
        // it back.
        UserInfo.UpdateAccesoriesString("com.gm.laser2");
        StartHole();
        Play("GUIControl.hitButton", "drag 0 -300", "GUIControl.CallBallShop lasers");
        Assert.Contains("ShopName: Lasers", Screen);
        Assert.Equal((true, false, false), (Active("LaserPanel"), Active("BallsPanel"), Active("FinishPanel")));
        Assert.Contains("com.gm.laser2 (not interactable)", Screen);
        Assert.DoesNotContain("com.gm.laser1 (not interactable)", Screen);
        Play("GUIControl.ExitBallStore");
        Assert.Equal((false, true), (Active("BallStore"), Active("FinishPanel")));
    }

    [Fact]
    public void TutorialsShowAfterTheFlyOverAndButtonTapHidesThemForGood()
    {
        // The tutorials appear only when the fly-over ends. Both ButtonTaps hide them, and after
        // GamePlay reloads and three seconds pass, neither tutorial object exists.
        Play("GUIMainMenu.playButton", "GUIPlaySelect.coursePlay", "CPCourse.LevelOne", "GUILevel.PlayLevel 1");
        Assert.False(Active("TutContain"));
        Host.Run(2f);
        Assert.Contains("GUITutText: Drag back from the ball to aim, let go to shoot", Screen);
        Assert.Contains("GUITut1Text: Jump shots fly over walls and water", Screen);
        Play("GUITut.ButtonTap", "GUITut1.ButtonTap");
        Assert.False(Active("TutContain"));
        Play("scene GamePlay", "wait 3");
        Assert.DoesNotContain(Host.Objects, go => go.name == "GUITut" || go.name == "GUITut1");
    }

    [Fact]
    public void WrapmodeLoopsAndPlaysItsAnimation()
    {
        StartHole();
        Assert.Equal(WrapMode.Loop, Find("Windmill").GetComponent<Animation>().wrapMode);
        Assert.Contains("animation: Windmill plays, Loop", Host.Log);
    }

    [Theory]
    [InlineData("AccessTokenMenu", "Refresh Access Token", "RefreshCurrentAccessToken: nobody is logged in to Facebook here", null)]
    [InlineData("AppLinks", "Get App Link", "GetAppLink: nobody is logged in to Facebook here", null)]
    [InlineData("AppEvents", "Log FB App Event", "Logged FB.AppEvent", "You may see results showing up at https://www.facebook.com/analytics/0")]
    [InlineData("Pay", "Call Pay", "Pay 1 x 'coins': nobody is logged in to Facebook here", null)]
    public void FacebookSampleMenuCallsTheStandInAndShowsItsAnswer(string scene, string button, string status, string log)
    {
        // Typing coins fills the field that the buttons read, so Pay reports 1 x 'coins'. Each
        // status is drawn with a Status prefix, and its log line goes to both LogView and
        // Host.Log.
        Play("scene " + scene, "type coins", "gui " + button);
        Assert.Contains("Status: " + status, GUILayout.Drawn);
        Assert.Contains(log ?? status, LogView.Lines);
        Assert.Contains(log ?? status, Host.Log);
        // Of these four scenes, only AppEvents records this event with FB.
        Assert.Equal(scene == "AppEvents", FB.LoggedEvents.Contains("fb_mobile_achievement_unlocked"));
    }
}
