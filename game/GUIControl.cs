/*
 * Drives one hole's on-screen interface. It hides the play controls during the opening sky-camera
 * flyover, switches to the play camera, then refreshes the shot, retry and jump counters every
 * frame while buttons arm, cancel and swap shots through ballControl.Instance. When the ball
 * sinks, ballControl calls gameOver, which grades the hit count against par into one to three
 * stars or fails the hole. Water, the pause menu and the jump and retry stores hide guiObjects
 * while open and show them again on close. The shared flags menuIsActive, finishIsActive,
 * FailIsActive, inWater and hitIsActive decide which overlay comes back after another closes and
 * whether the par-2 early fail can fire. Leaving the hole goes through a PlayerPrefs counter that
 * puts an interstitial or video ad at fixed steps unless noAds is set.
 */
using System.Collections;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class GUIControl : MonoBehaviour
{
    /// <summary>
    /// Static handle that ballControl and other scripts use to reach this component. It is assigned
    /// in the constructor, not in Awake.
    /// </summary>
    public static GUIControl Instance;

    public GUIControl()
    {
        Instance = this;
    }

    /// <summary>
    /// In-play controls toggled as one group. Awake hides them, SwitchCamera shows them, and the
    /// overlays below hide them and show them again.
    /// </summary>
    public GameObject[] guiObjects;
    public GameObject inGameGO;
    public GameObject skyCam;
    public GameObject mainCam;

    [SerializeField]
    private Slider musicSlider;
    [SerializeField]
    private Slider soundSlider;
    [SerializeField]
    private Slider aimSlider;

    float musicVolume;
    float soundVolume;
    /// <summary>
    /// Set to 0.6 when the aim slider is at 1 and to -0.6 when it is at 0, by SetOrbit at load and
    /// by ValueAimCheck on change.
    /// </summary>
    public float orbitValue;

    public GameObject finishGO;
    public Text threeStarText, twoStarText, oneStarText;
    public GameObject KillSkyButton;
    public GameObject splashImage;

    /// <summary>
    /// True while a shot is armed. ballControl.Shoot clears it after firing, and menuButton and
    /// birdsEyeButton do nothing while it is set.
    /// </summary>
    public bool hitIsActive;
    public GameObject hitButtonObject;
    bool jumpIsActive;
    public GameObject jumpButtonObject;
    /// <summary>
    /// True while the jump button sits in the front slot at (0, -30) and the hit button is pushed
    /// aside to (-100, -190).
    /// </summary>
    bool jumpAGo;
    public GameObject JumpStore;
    public GameObject RetryStore;

    public GameObject ballBG;
    public GameObject ballStore;

    public Text shopNameText;

    bool menuIsActive;
    bool inWater;
    public GameObject failGO;

    public bool camFinished;
    /// <summary>
    /// True before play starts (from Awake until SwitchCamera) and again once gameOver runs. While
    /// it is set, the par-2 early fail in LateUpdate cannot fire.
    /// </summary>
    public bool finishIsActive;
    bool FailIsActive;

    /// <summary>
    /// Balances copied from StoreManager each LateUpdate. retryButton and JumpActive read these
    /// copies rather than the store itself.
    /// </summary>
    decimal retryInt;
    decimal jumpInt;

    public Text shotTextMesh;
    public Text parTextMesh;
    public Text bestTextMesh;
    public Text retryTextMesh;
    public Text jumpTextMesh;
    public Text totalStarText;
    public Text KillCamText;

    /// <summary>
    /// parOfLevel is the level's real par, used for scoring in gameOver. levelPar is only the
    /// displayed par, and Start lowers it by one when par is below 3.
    /// </summary>
    int parOfLevel, levelPar;
    /// <summary>
    /// cbTrigger is the ad step counter shared by nextLevelButton and retryLevelButton through the
    /// cbAdTrigger key. showAds is 1 when ads are off.
    /// </summary>
    int cbTrigger,showAds;
    /// <summary>
    /// Taps counted by SettingStar. The count starts at zero on each scene load.
    /// </summary>
    int clickNumber;
    int levelBest;
    int levelNumber;

    void Awake()
    {
        // With no firstLaunch key, this run grants 10 jumps and 10 retries and sets aim mode 1.
        // Setting the key to 4 keeps either grant from running again.
        if (!PlayerPrefs.HasKey("firstLaunch"))
        {
            PlayerPrefs.SetInt("firstLaunch", 4);
            StoreManager.instance.CreditBalance("Jumps", 10);
            StoreManager.instance.CreditBalance("Retry", 10);
            PlayerPrefs.SetInt("AimControlNum",1);
        }
        else if (PlayerPrefs.GetInt("firstLaunch") == 3)
        {
            // A stored value of 3 gets the same 10 and 10 grant once more, but keeps the current
            // aim mode.
            PlayerPrefs.SetInt("firstLaunch", 4);
            StoreManager.instance.CreditBalance("Jumps", 10);
            StoreManager.instance.CreditBalance("Retry", 10);
        }


        for (int i = 0; i < guiObjects.Length; i++)
        {
            guiObjects[i].SetActive(false);
        }

        SetOrbit();
        // Marks play as not started yet, so LateUpdate's early fail check stays off through the
        // flyover.
        finishIsActive = true;
    }

    void Start()
    {
        KillCamText.CrossFadeAlpha(0.0f, 3.0f, false);
        DG.Tweening.DOTween.Play("StarKey");

        hitIsActive = false;
        menuIsActive = false;
        FailIsActive = false;
        jumpIsActive = false;
        inWater = false;

        levelNumber = PlayerPrefs.GetInt("levelNum");

        levelPar = Level.Instance.par;

        // Star labels are par-1, par and par+1. For par 4 they read 3, 4 and 5, matching the
        // thresholds gameOver uses.
        if (levelPar >= 3)
        {
            parTextMesh.text = levelPar.ToString();
            threeStarText.text = (levelPar - 1).ToString();
            twoStarText.text = levelPar.ToString();
            oneStarText.text = (levelPar + 1).ToString();
        }
        else
        {
            // For par 2 the display shows par 1, and only the three-star label is filled.
            // LateUpdate fails the hole once the first shot stops outside the hole, so one shot is
            // the only way to finish.
            levelPar = levelPar - 1;
            parTextMesh.text = levelPar.ToString();
            threeStarText.text = 1.ToString();
            twoStarText.text = string.Empty;
            oneStarText.text = string.Empty;
        }

        // The best score is stored under the level name plus "PAR". PlayerPrefs.GetInt returns 0
        // when the key is missing, so an unplayed level shows 0.
        levelBest = PlayerPrefs.GetInt(Level.Instance.levName + "PAR");
        bestTextMesh.text = levelBest.ToString();

        // Both values are read once per scene. The ad buttons save the counter back to
        // PlayerPrefs, and the next scene load picks it up here.
        cbTrigger = PlayerPrefs.GetInt("cbAdTrigger");
        showAds = PlayerPrefs.GetInt("noAds");

        totalStarText.text = StoreManager.instance.Stars.ToString();
        // Taken from Level again rather than from levelPar, so scoring keeps the real par even
        // when the display was lowered.
        parOfLevel = Level.Instance.par;

        SetSound();
    }

    void SetOrbit()
    {
        if (PlayerPrefs.GetInt("AimControlNum") == 1) { 
            aimSlider.value = 1;
            orbitValue = 0.6f;
        }
        else
        {
            aimSlider.value = 0;
            orbitValue = -0.6f;
        }
        // The listener is added after the slider value is set, so setting the starting value does
        // not run ValueAimCheck.
        aimSlider.onValueChanged.AddListener(delegate { ValueAimCheck(); });

    }

    public void ValueAimCheck()
    {
        // Only exact slider values 1 and 0 change the mode. Any other value leaves orbitValue as
        // it is but still calls CheckOrbitValue.
        if (aimSlider.value == 1)
        {
            print("step 1");
            // Aim mode is stored as 1 or 2. SetOrbit treats every value other than 1, including a
            // missing key (0), as the -0.6 mode.
            PlayerPrefs.SetInt("AimControlNum", 1);
            orbitValue = 0.6f;
        }
        else if (aimSlider.value == 0)
        {
            print("step 2");
            PlayerPrefs.SetInt("AimControlNum", 2);
            orbitValue = -0.6f;
        }
        TwoXOrbitGesture.Instance.CheckOrbitValue();

    }

    void SetSound()
    {
        musicVolume = AudioController.GetCategoryVolume("Music");
        soundVolume = AudioController.GetCategoryVolume("SoundFX");
        musicSlider.value = musicVolume;
        soundSlider.value = soundVolume;
        // The sliders are set from the current category volumes before the listeners are added, so
        // loading them does not write the volumes back.
        musicSlider.onValueChanged.AddListener(delegate { ValueChangeCheck(); });
        soundSlider.onValueChanged.AddListener(delegate { ValueSoundCheck(); });

        // Music starts at the Music category volume read just above.
        AudioController.PlayMusic("MusicTrack", musicVolume, 0f, 0f);
    }

    public void ValueChangeCheck()
    {
        AudioController.SetCategoryVolume("Music", musicSlider.value);
    }

    public void ValueSoundCheck()
    {
        AudioController.SetCategoryVolume("SoundFX", soundSlider.value);
    }

    public void StartLevel()
    {
        KillSkyButton.SetActive(false);
        if(skyCam == null)
        {
            // Falls back to the scene object tagged birdsEyeCam when no sky camera was assigned in
            // the Inspector.
            skyCam = GameObject.FindWithTag("birdsEyeCam");
        }
        StartCoroutine(SwitchCamera());
    }

    public IEnumerator SwitchCamera()
    {
        DG.Tweening.DOTween.Play("LeftSlider");
        DG.Tweening.DOTween.Play("RightSlider");
        // The half-second wait lets the left and right slider tweens cover the screen before the
        // cameras switch underneath them.
        yield return new WaitForSeconds(0.5f);
        skyCam.SetActive(false);
        mainCam.SetActive(true);

        DG.Tweening.DOTween.Rewind("StarKey",true);

        for (int i = 0; i < guiObjects.Length; i++)
        {
            guiObjects[i].SetActive(true);
        }

        camFinished = true;
        // Play has begun. This clears the flag so the par-2 early fail check in LateUpdate can
        // run.
        finishIsActive = false;
        DG.Tweening.DOTween.SmoothRewind("LeftSlider");
        DG.Tweening.DOTween.SmoothRewind("RightSlider");
    }

    public void KillSkyCam()
    {
        // Stops the flyover animation before handing over to the same start sequence as the
        // button-driven start.
        Level.Instance.cameraAnimator.Stop();
        StartLevel();
    }

    void LateUpdate()
    {
        // Polled every frame, so the labels follow purchases and debits without any callback.
        retryInt = StoreManager.instance.Retry;
        jumpInt = StoreManager.instance.Jumps;

        // A balance of 999999, an owned retry product or the everything pack counts as unlimited
        // and shows a blank label. A balance of 0 shows "out". The jump label below follows the
        // same rule.
        if (retryInt == 999999 || PlayerPrefs.GetInt("com.gm.retry") == 1
            || PlayerPrefs.GetInt("com.gm.everything") == 1)
        {
            retryTextMesh.text = string.Empty;
        }
        else if (retryInt == 0)
        {
            retryTextMesh.text = "out";
        }
        else
        {
            retryTextMesh.text = retryInt.ToString();
        }


        if (jumpInt == 999999 || PlayerPrefs.GetInt("com.gm.jump") == 1
            || PlayerPrefs.GetInt("com.gm.everything") == 1)
        {
            jumpTextMesh.text = string.Empty;
        }
        else if (jumpInt == 0)
        {
            jumpTextMesh.text = "out";
        }
        else
        {
            jumpTextMesh.text = jumpInt.ToString();
        }


        shotTextMesh.text = ballControl.Instance.noOfHits.ToString();
        // This runs only on par-2 holes. Once the first shot comes to rest with no finish, fail or
        // water in progress, the hole fails. Setting FailIsActive first keeps it from firing again
        // on the next frame.
        if(parOfLevel == 2 && ballControl.Instance.noOfHits == 1 && ballControl.Instance.CheckSpeed() && !FailIsActive && !finishIsActive && !inWater)
        {
            FailIsActive = true;
            Failed();
        }
    }

    void KillMenus()
    {
        // Closes the pause menu only when it is open. The stores are closed whenever they are
        // assigned.
        if (menuIsActive) {
            inGameGO.SetActive(false);
            menuIsActive = false;
        }
        if(JumpStore)
        {
            JumpStore.SetActive(false);
        }
        if(RetryStore)
        {
            RetryStore.SetActive(false);
        }
    }

    public void gameOver()
    {
        // Plays the tween with id showBuyAds unless noAds was 1 when Start ran.
        if(showAds != 1)
        {
            DG.Tweening.DOTween.Play("showBuyAds");
        }
        KillMenus();
        mainCam.GetComponent<TwoXOrbitGesture>().enabled = false;
        // Set on both the star and the fail paths. Failed also sets FailIsActive, so
        // ExitBallStore, which checks FailIsActive first, brings back the fail panel.
        finishIsActive = true;
        for (int i = 0; i < guiObjects.Length; i++)
        {
            guiObjects[i].SetActive(false);
        }
        ballBG.SetActive(true);
        ballBG.transform.DOLocalMoveY(10, 0.2f).SetEase(Ease.InBounce).SetDelay(0.4f);
        int hits = ballControl.Instance.noOfHits;
        // Star grading, worked for par 4: hits of 3 or fewer earn 3 stars, 4 hits earn 2, 5 earn
        // 1, and 6 or more go to Failed. The stars are added to the balance and the total label is
        // refreshed.
        if (hits < parOfLevel + 2)
        {
            finishGO.SetActive(true);
            DG.Tweening.DOTween.Play("FinishContain");
            DG.Tweening.DOTween.Play("StarBG");
            DG.Tweening.DOTween.Play("StarOne");
            if (hits == parOfLevel)
            {
                DG.Tweening.DOTween.Play("StarTwo");
                StoreManager.instance.CreditBalance("Stars", 2);
                totalStarText.text = StoreManager.instance.Stars.ToString();            
            }
            else if (hits < parOfLevel)
            {
                DG.Tweening.DOTween.Play("StarTwo");
                DG.Tweening.DOTween.Play("StarThree");
                StoreManager.instance.CreditBalance("Stars", 3);
                totalStarText.text = StoreManager.instance.Stars.ToString();
                }
            else
            {
                StoreManager.instance.CreditBalance("Stars", 1);              
                totalStarText.text = StoreManager.instance.Stars.ToString();
            }


        }
        else
        {
            // Too many hits. The fail panel replaces the finish panel.
            Failed();
        }
    }

    void Failed()
    {

        KillMenus();
        if (showAds != 1)
        {
            DG.Tweening.DOTween.Play("showBuyAds");
        }

        // Blocks FinishInBounds from bringing the controls back and keeps LateUpdate from calling
        // this again.
        FailIsActive = true;

        mainCam.GetComponent<TwoXOrbitGesture>().enabled = false;
        for (int i = 0; i < guiObjects.Length; i++)
        {
            guiObjects[i].SetActive(false);
        }
        failGO.SetActive(true);
        DG.Tweening.DOTween.Play("FailStar");
        // The fail panel slides to y 0 after a 0.2 s delay. ballBG follows it to y 10 after 0.4 s.
        failGO.transform.DOLocalMoveY(0, 0.3f).SetEase(Ease.InBounce).SetDelay(0.2f);
        AudioController.Play("Fail");

        ballBG.SetActive(true);
        ballBG.transform.DOLocalMoveY(10, 0.2f).SetEase(Ease.InBounce).SetDelay(0.4f);

    }

    public void StarOneSound()
    {
        AudioController.Play("star1Sound");
    }
    public void StarTwoSound()
    {
        AudioController.Play("star2Sound");
    }
    public void StarThreeSound()
    {
        AudioController.Play("star3Sound");
    }
    public void VideoPass()
    {
        int levelNumber = PlayerPrefs.GetInt("levelNum");
        // Records par+1, the one-star score, as this level's best before moving on, overwriting
        // any stored best.
        PlayerPrefs.SetInt(Level.Instance.levName + "PAR", (parOfLevel + 1));
        if (showAds != 1)
        {
            // Shows a skippable video, or an interstitial if no video is loaded. Both paths store
            // AdType "Skippable" and load no scene here.
            if (AppodealAds.Unity.Api.Appodeal.isLoaded(AppodealAds.Unity.Api.Appodeal.SKIPPABLE_VIDEO))
            {

                PlayerPrefs.SetString("AdType", "Skippable");
                AppodealAds.Unity.Api.Appodeal.show(AppodealAds.Unity.Api.Appodeal.SKIPPABLE_VIDEO);
            }
            else if (AppodealAds.Unity.Api.Appodeal.isLoaded(AppodealAds.Unity.Api.Appodeal.INTERSTITIAL))
            {
                PlayerPrefs.SetString("AdType", "Skippable");
                AppodealAds.Unity.Api.Appodeal.show(AppodealAds.Unity.Api.Appodeal.INTERSTITIAL);
            }
            else
            {
                // With no ad loaded, or with ads off, this moves on: levels below 9 advance by one
                // and reload GamePlay, and level 9 or higher returns to LevelSelect.
                if (levelNumber < 9)
                {
                    levelNumber++;
                    PlayerPrefs.SetInt("levelNum", levelNumber);
                    UnityEngine.SceneManagement.SceneManager.LoadScene("GamePlay");
                }
                else
                {
                    UnityEngine.SceneManagement.SceneManager.LoadScene("LevelSelect");
                }
            }
        }
        else
        {
            if (levelNumber < 9)
            {
                levelNumber++;
                PlayerPrefs.SetInt("levelNum", levelNumber);
                UnityEngine.SceneManagement.SceneManager.LoadScene("GamePlay");
            }
            else
            {
                UnityEngine.SceneManagement.SceneManager.LoadScene("LevelSelect");
            }
        }
    }



    public void nextLevelButton()
    {

        finishGO.SetActive(false);
        if (showAds != 1)
        {
            // Ad cycle worked from 0: presses at counts 0 to 3 advance and count up, count 4 shows
            // an interstitial and moves to 5, counts 5 to 7 advance, and count 8 shows a video and
            // resets to 0. If an ad is not loaded, the counter stays put, so the next press tries
            // the ad again.
            if (cbTrigger < 4)
            {
                cbTrigger++;
                PlayerPrefs.SetInt("cbAdTrigger", cbTrigger);
                if (levelNumber < 9)
                {
                    levelNumber++;
                    PlayerPrefs.SetInt("levelNum", levelNumber);
                    UnityEngine.SceneManagement.SceneManager.LoadScene("GamePlay");
                }
                else
                {
                    UnityEngine.SceneManagement.SceneManager.LoadScene("LevelSelect");
                }
            }
            else if (cbTrigger == 4)
            {
                if (AppodealAds.Unity.Api.Appodeal.isLoaded(AppodealAds.Unity.Api.Appodeal.INTERSTITIAL))
                {
                    PlayerPrefs.SetString("AdType", "NextLevelStatic");
                    // The counter is raised before the ad shows, and no scene is loaded here.
                    cbTrigger++;
                    PlayerPrefs.SetInt("cbAdTrigger", cbTrigger);                  
                    AppodealAds.Unity.Api.Appodeal.show(AppodealAds.Unity.Api.Appodeal.INTERSTITIAL);
                }
                else
                {
                    if (levelNumber < 9)
                    {
                        levelNumber++;
                        PlayerPrefs.SetInt("levelNum", levelNumber);
                        UnityEngine.SceneManagement.SceneManager.LoadScene("GamePlay");
                    }
                    else
                    {
                        UnityEngine.SceneManagement.SceneManager.LoadScene("LevelSelect");
                    }

                }
            }
            else if (cbTrigger > 4 && cbTrigger < 8)
            {
                cbTrigger++;
                PlayerPrefs.SetInt("cbAdTrigger", cbTrigger);
                if (levelNumber < 9)
                {
                    levelNumber++;
                    PlayerPrefs.SetInt("levelNum", levelNumber);
                    UnityEngine.SceneManagement.SceneManager.LoadScene("GamePlay");
                }
                else
                {
                    UnityEngine.SceneManagement.SceneManager.LoadScene("LevelSelect");
                }
            }
            else if (cbTrigger == 8)
            {
                if (AppodealAds.Unity.Api.Appodeal.isLoaded(AppodealAds.Unity.Api.Appodeal.SKIPPABLE_VIDEO))
                {
                    PlayerPrefs.SetString("AdType", "NextLevelVideo");


                    AppodealAds.Unity.Api.Appodeal.show(AppodealAds.Unity.Api.Appodeal.SKIPPABLE_VIDEO);
                    // The reset is written only to PlayerPrefs. The field keeps 8 until the next
                    // scene load re-reads it.
                    PlayerPrefs.SetInt("cbAdTrigger", 0);
                }
                else
                {
                    if (levelNumber < 9)
                    {
                        levelNumber++;
                        PlayerPrefs.SetInt("levelNum", levelNumber);
                        UnityEngine.SceneManagement.SceneManager.LoadScene("GamePlay");
                    }
                    else
                    {
                        UnityEngine.SceneManagement.SceneManager.LoadScene("LevelSelect");
                    }
                }
            }
            else
            {
                // Counts above 8, which retryLevelButton can leave, advance without changing the
                // counter.
                if (levelNumber < 9)
                {
                    levelNumber++;
                    PlayerPrefs.SetInt("levelNum", levelNumber);
                    UnityEngine.SceneManagement.SceneManager.LoadScene("GamePlay");
                }
                else
                {
                    UnityEngine.SceneManagement.SceneManager.LoadScene("LevelSelect");
                }
            }
        }
        else
        {
            if (levelNumber < 9)
            {
                levelNumber++;
                PlayerPrefs.SetInt("levelNum", levelNumber);
                UnityEngine.SceneManagement.SceneManager.LoadScene("GamePlay");
            }
            else
            {
                UnityEngine.SceneManagement.SceneManager.LoadScene("LevelSelect");
            }
        }
    }

    public void retryLevelButton()
    {
        if (showAds != 1)
        {
            // Same shared counter, shifted by one: counts 0 to 2 reload, count 3 shows an
            // interstitial and moves to 4, counts 4 to 6 reload, and count 7 shows a video and
            // resets to 0. A count of 8 left by nextLevelButton falls to the final else branch and
            // stays at 8.
            if (cbTrigger < 3)
            {
                cbTrigger++;
                PlayerPrefs.SetInt("cbAdTrigger", cbTrigger);
                UnityEngine.SceneManagement.SceneManager.LoadScene("GamePlay");
            }
            else if (cbTrigger == 3)
            {
                if (AppodealAds.Unity.Api.Appodeal.isLoaded(AppodealAds.Unity.Api.Appodeal.INTERSTITIAL))
                {
                    PlayerPrefs.SetString("AdType", "RetryLevel");
                    cbTrigger++;
                    PlayerPrefs.SetInt("cbAdTrigger", cbTrigger);
                    AppodealAds.Unity.Api.Appodeal.show(AppodealAds.Unity.Api.Appodeal.INTERSTITIAL);
                }
                else
                {
                    UnityEngine.SceneManagement.SceneManager.LoadScene("GamePlay");
                }
            }
            else if (cbTrigger > 3 && cbTrigger < 7)
            {
                cbTrigger++;
                PlayerPrefs.SetInt("cbAdTrigger", cbTrigger);
                UnityEngine.SceneManagement.SceneManager.LoadScene("GamePlay");
            }
            else if (cbTrigger == 7)
            {
                if (AppodealAds.Unity.Api.Appodeal.isLoaded(AppodealAds.Unity.Api.Appodeal.SKIPPABLE_VIDEO))
                {
                    PlayerPrefs.SetString("AdType", "RetryLevel");
                    AppodealAds.Unity.Api.Appodeal.show(AppodealAds.Unity.Api.Appodeal.SKIPPABLE_VIDEO);
                    PlayerPrefs.SetInt("cbAdTrigger", 0);
                }
                else
                {
                    UnityEngine.SceneManagement.SceneManager.LoadScene("GamePlay");
                }
            }
            else
            {
                UnityEngine.SceneManagement.SceneManager.LoadScene("GamePlay");
            }
        }
        else
        {
            UnityEngine.SceneManagement.SceneManager.LoadScene("GamePlay");
        }
    }
    public void cashPlay()
    {
        // Opens an external page in the system browser.
        Application.OpenURL("http://links.example/cash-play");
    }

    public void birdsEyeButton()
    {
        // Ignored while a shot is armed. It replays the flyover from its start and shows the skip
        // button that leads back through KillSkyCam.
        if (!hitIsActive)
        {
            for (int i = 0; i < guiObjects.Length; i++)
            {
                guiObjects[i].SetActive(false);
            }
            skyCam.SetActive(true);
            mainCam.SetActive(false);
            // Seeking to 0 before playing restarts the flyover from the beginning, even if it was
            // stopped partway through.
            Level.Instance.cameraAnimator.Seek(0f);
            Level.Instance.cameraAnimator.Play();
            KillSkyButton.SetActive(true);
            KillCamText.text = "Tap Anywhere To End";
            KillCamText.color = Color.white;
            KillCamText.CrossFadeAlpha(0.0f, 3.0f, false);
        }
    }

    public void OutOfBounds()
    {
        AudioController.Play("Splash");
        // Keeps the par-2 early fail in LateUpdate from firing while the ball is being reset.
        inWater = true;
        for (int i = 0; i < guiObjects.Length; i++)
        {
            guiObjects[i].SetActive(false);
        }
        // If the pause menu was open, it is shut without the MenuOff callback. ballBG goes back to
        // y -150, and orbit control is turned on again.
        if (menuIsActive)
        {
            menuIsActive = false;
            mainCam.GetComponent<TwoXOrbitGesture>().enabled = true;
            ballBG.SetActive(false);
            ballBG.transform.localPosition = new Vector3(0, -150, 0);
            inGameGO.transform.DOLocalMoveY(700, 0.1f);
            inGameGO.SetActive(false);
        }
        if (JumpStore)
        {
            JumpStore.SetActive(false);
        }
        if (RetryStore)
        {
            RetryStore.SetActive(false);
        }

        // Puts the ball back, still, at the start of the last shot. The shot still counts and no
        // retry is used.
        ballControl.Instance.fallReached(false);
        mainCam.GetComponent<CameraFilterPack_Distortion_Water_Drop>().enabled = true;
        splashImage.SetActive(true);
        // The splash scales with an elastic ease and loops twice. OnStepComplete fires after each
        // loop, so FinishInBounds runs twice, and the second call repeats the first.
        splashImage.transform.DOScale(new Vector3(0.9f,0.9f), 1.2f).SetEase(Ease.OutElastic).SetLoops(2).OnStepComplete(FinishInBounds);
    }

    void FinishInBounds()
    {
        // After a fail, the controls stay hidden. The splash image and the water filter are also
        // left on.
        if (FailIsActive)
        {
            return;
        }

        splashImage.SetActive(false);
        mainCam.GetComponent<CameraFilterPack_Distortion_Water_Drop>().enabled = false;
        for (int i = 0; i < guiObjects.Length; i++)
        {
            guiObjects[i].SetActive(true);
        }
        inWater = false;
    }

    public void menuButton()
    {
        if (!hitIsActive)
        {
            if (!menuIsActive) {
                mainCam.GetComponent<TwoXOrbitGesture>().enabled = false;
                for (int i = 0; i < guiObjects.Length; i++)
                {
                    guiObjects[i].SetActive(false);
                }


                menuIsActive = true;
                inGameGO.transform.DOKill();
                inGameGO.SetActive(true);
                ballBG.SetActive(true);
                inGameGO.transform.DOLocalMoveY(90, 0.1f).SetEase(Ease.InBounce);
                ballBG.transform.DOLocalMoveY(10, 0.2f).SetEase(Ease.InBounce).SetDelay(0.4f);
            }
            else
            {
                ballBG.SetActive(false);
                ballBG.transform.localPosition = new Vector3(0, -150, 0);
                // MenuOff runs when the tween completes. Reopening the menu during the slide
                // kills the slide first, so MenuOff doesn't close the reopened menu.
                inGameGO.transform.DOLocalMoveY(700, 0.3f).OnStepComplete(MenuOff);
                menuIsActive = false;
                mainCam.GetComponent<TwoXOrbitGesture>().enabled = true;
            }
        }
    }

    void MenuOff()
    {
        inGameGO.SetActive(false);
        for (int i = 0; i < guiObjects.Length; i++)
        {
            // The menu may have been reopened while it was sliding out. In that case the controls
            // stay hidden; otherwise they return.
            if (menuIsActive)
            {
                guiObjects[i].SetActive(false);           
            }
            else
            {
                guiObjects[i].SetActive(true);      
            }
        }

        // Saves both slider values to PlayerPrefs each time the menu finishes closing.
        PlayerPrefs.SetFloat("Music", musicSlider.value);
        PlayerPrefs.SetFloat("SoundFX", soundSlider.value);
    }

    public void mainMenuButton()
    {
        UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("LevelSelect");
    }

    public void retryButton()
    {
        // Uses the balance cached by the last LateUpdate. With retries left or unlimited, the ball
        // is put back through ballControl.fallReached(true); otherwise the retry store slides in.
        if (retryInt > 0 || PlayerPrefs.GetInt("com.gm.retry") == 1 || PlayerPrefs.GetInt("com.gm.everything") == 1)
        {
            print("Pressed Retry Button");
            ballControl.Instance.fallReached(true);
        }
        else
        {
            mainCam.GetComponent<TwoXOrbitGesture>().enabled = false;
            for (int i = 0; i < guiObjects.Length; i++)
            {
                guiObjects[i].SetActive(false);
            }                
            RetryStore.SetActive(true);
            AudioController.Play("Swoosh");
            RetryStore.transform.DOLocalMoveY(0, 0.2f).SetEase(Ease.InFlash);
        }
    }

    public void hitButton()
    {
        // Arms a shot only when none is armed and the ball is at rest. Pressing while armed, or
        // while the ball is moving, runs the cancel path instead.
        if (!hitIsActive && ballControl.Instance.CheckSpeed())
        {
            ballControl.Instance.toggleHit();
            ballControl.Instance.clicks = 1;
            hitIsActive = true;

        }
        else
        {
            // Cancelling sets clicks to 2, which ballControl's next Update reads to drop aiming
            // and any jump power-up.
            deActivateHitPowerUps();
        }
    }

    public void jumpButton()
    {
        // Nothing happens while the ball moves. When it is at rest, the first press arms a jump
        // shot and the next press cancels it.
        if (ballControl.Instance.CheckSpeed())
        {
            if (!jumpIsActive)
            {
                ballControl.Instance.isJumpBallPowerUp = true;
                ballControl.Instance.toggleHit();
                ballControl.Instance.clicks = 1;
                jumpIsActive = true;
                hitIsActive = true;
            }
            else
            {
                deActivateHitPowerUps();
            }
        }
    }

    public void JumpActive()
    {
        if (jumpInt > 0 || PlayerPrefs.GetInt("com.gm.jump") == 1 || PlayerPrefs.GetInt("com.gm.everything") == 1)
        {
            if (!jumpIsActive)
            {
                AudioController.Play("Swoosh");
                // Swaps the hit and jump buttons between the front slot (0, -30) and the side slot
                // (-100, -190), and flips jumpAGo to match. The swap is skipped while a jump shot
                // is armed.
                if (!jumpAGo)
                {
                    hitButtonObject.transform.DOLocalMove(new Vector3(-100f, -190f, 0f), 0.1f);
                    jumpButtonObject.transform.DOLocalMove(new Vector3(0f, -30f, 0f), 0.2f);
                    jumpAGo = true;
                }
                else
                {
                    jumpButtonObject.transform.DOLocalMove(new Vector3(-100f, -190f, 0f), 0.1f);
                    hitButtonObject.transform.DOLocalMove(new Vector3(0f, -30f, 0f), 0.2f);
                    jumpAGo = false;
                }
            }
        }
        else
        {
            // With no jumps left and no unlimited jump product, the controls hide and the jump
            // store slides in instead.
            mainCam.GetComponent<TwoXOrbitGesture>().enabled = false;
            for (int i = 0; i < guiObjects.Length; i++)
            {
                guiObjects[i].SetActive(false);
            }
            JumpStore.SetActive(true);
            AudioController.Play("Swoosh");
            JumpStore.transform.DOLocalMoveY(0, 0.2f).SetEase(Ease.InOutBounce);
        }
    }

    void deActivateHitPowerUps()
    {
        // Also moves the jump button back to the side slot, so the hit button is in front after
        // any cancel.
        ballControl.Instance.clicks = 2;
        hitIsActive = false;
        jumpIsActive = false;
        if (jumpAGo)
        {
            jumpButtonObject.transform.DOLocalMove(new Vector3(-100f, -190f, 0f), 0.1f);
            hitButtonObject.transform.DOLocalMove(new Vector3(0f, -30f, 0f), 0.2f);
            jumpAGo = false;
        }
    }

    public void Buy30Jumps()
    {
        // The store closes straight after the purchase request, without waiting for its result.
        // The LateUpdate labels pick up any new balance. The other buy methods work the same way.
        Purchaser.instance.BuyProductID("com.obvito.jumpball30");
        KillStore();
    }
    public void Buy30Retries()
    {
        Purchaser.instance.BuyProductID("com.obvito.retry30");
        KillStore();
    }
    public void BuyUnlimitedJumps()
    {
        Purchaser.instance.BuyProductID("com.obvito.jumpinfinite");
        KillStore();
    }
    public void BuyUnlimitedRetries()
    {
        Purchaser.instance.BuyProductID("com.obvito.retryinfinite");
        KillStore();
    }
    public void BuyUnlockAll()
    {
        Purchaser.instance.BuyProductID("com.obvito.platinum");
        KillStore();
    }

    public void KillStore()
    {
        if (JumpStore)
        {
            JumpStore.SetActive(false);
            // Parks the store at y 700, so the next opening tween slides it in from the same
            // place.
            JumpStore.transform.localPosition = new Vector3(0, 700, 0);
        }
        if (RetryStore)
        {
            RetryStore.SetActive(false);
            RetryStore.transform.localPosition = new Vector3(0, 700, 0);
        }
        // The controls and orbit are restored whether or not a store was open.
        for (int i = 0; i < guiObjects.Length; i++)
        {
            guiObjects[i].SetActive(true);           
        }
        mainCam.GetComponent<TwoXOrbitGesture>().enabled = true;
    }

    public void CallBallShop(string message)
    {
        // The shop window is opened and its accessories refreshed before the ball store slides in.
        Shop.Instance.Window.SetActive(true);
        Shop.Instance.UpdateAccessories();
        ballStore.transform.DOLocalMoveY(0, 0.2f).SetEase(Ease.InBounce);

        // Only "balls" and "lasers" pick a panel and a title. Any other message leaves both as
        // they were.
        if (message == "balls")
        {
            shopNameText.text = "Balls";
            ShopPanel.Instance.ballsPanel.SetActive(true);
            ShopPanel.Instance.laserPanel.SetActive(false);

        }
        else if (message == "lasers")
        {
            shopNameText.text = "Lasers";
            ShopPanel.Instance.ballsPanel.SetActive(false);
            ShopPanel.Instance.laserPanel.SetActive(true);
        }

        // Hides whichever of the finish, fail and menu overlays is flagged, so ExitBallStore can
        // bring it back.
        if (finishIsActive)
        {
            finishGO.SetActive(false);
        }
        if (FailIsActive)
        {
            failGO.SetActive(false);
        }
        if (menuIsActive)
        {
            inGameGO.SetActive(false);
        }
        ballBG.SetActive(false);
        ballStore.SetActive(true);
    }

    public void ExitBallStore()
    {
        ballStore.SetActive(false);
        ballStore.transform.localPosition = new Vector3(0, 700, 0);
        // Restores one overlay in the order fail, then finish, then menu.
        if (FailIsActive)
        {
            failGO.SetActive(true);
        }
        else if (finishIsActive)
        {
            finishGO.SetActive(true);
        }
        else if (menuIsActive)
        {
            inGameGO.SetActive(true);
        }
    }

    public void ShareGIF()
    {
       
    }

    public void RetryVid()
    {
        PlayerPrefs.SetString("AdType", "RetryVideo");
        // AdType is stored before anything is checked. A non-skippable video is preferred over a
        // skippable one, and with neither loaded an OK pop-up shows and its callback does nothing.
        // JumpVid works the same way.
        if (AppodealAds.Unity.Api.Appodeal.isLoaded(AppodealAds.Unity.Api.Appodeal.NON_SKIPPABLE_VIDEO))
        {
            AppodealAds.Unity.Api.Appodeal.show(AppodealAds.Unity.Api.Appodeal.NON_SKIPPABLE_VIDEO);
        }
        else if (AppodealAds.Unity.Api.Appodeal.isLoaded(AppodealAds.Unity.Api.Appodeal.SKIPPABLE_VIDEO))
        {
            AppodealAds.Unity.Api.Appodeal.show(AppodealAds.Unity.Api.Appodeal.SKIPPABLE_VIDEO);
        }
        else
        {
            PopUpsManger.Instance.ShowPopUp(new PopUpWindow.Info { description = "Please Try Again or Check Your Internet Connection", title = "Sorry, No Videos Available", type = PopUpWindow.Type.ok}
                , (result) => {
                }
            );
        }
    }

    public void JumpVid()
    {
        PlayerPrefs.SetString("AdType", "JumpVideo");
        if (AppodealAds.Unity.Api.Appodeal.isLoaded(AppodealAds.Unity.Api.Appodeal.NON_SKIPPABLE_VIDEO))
        {
            AppodealAds.Unity.Api.Appodeal.show(AppodealAds.Unity.Api.Appodeal.NON_SKIPPABLE_VIDEO);
        }
        else if (AppodealAds.Unity.Api.Appodeal.isLoaded(AppodealAds.Unity.Api.Appodeal.SKIPPABLE_VIDEO))
        {
            AppodealAds.Unity.Api.Appodeal.show(AppodealAds.Unity.Api.Appodeal.SKIPPABLE_VIDEO);
        }
        else
        {
            PopUpsManger.Instance.ShowPopUp(new PopUpWindow.Info { description = "Please Try Again or Check Your Internet Connection", title = "Sorry, No Videos Available", type = PopUpWindow.Type.ok }
                , (result) => {
                }
            );
        }
    }


    public void BuyNoAds()
    {   
        // RestoreNum is set to 1 before buying here, and RestorePurchase sets it to 0 before
        // restoring.
        PlayerPrefs.SetInt("RestoreNum", 1);
        Purchaser.instance.BuyProductID("com.retro.noads");
    }

    public void RestorePurchase()
    {
        PlayerPrefs.SetInt("RestoreNum", 0);
        Purchaser.instance.RestorePurchases();
    }

    public void SettingStar()
    {
        // The first nine taps only count up. The tenth and each later tap play Reward and store
        // noAds as 1, which Start reads into showAds on the next scene load.
        if (clickNumber < 9)
        {
            clickNumber++;
            print(clickNumber);
        }
        else
        {
            AudioController.Play("Reward");
            PlayerPrefs.SetInt("noAds", 1);
            print("feswrwrewerwerwer");
        }
    }
}
