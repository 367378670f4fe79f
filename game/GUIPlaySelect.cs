/*
 * Drives a level-select screen. On Start it reads saved per-hole results from PlayerPrefs and
 * counts one star for each hole whose stored PAR value is below its stored actualPAR value. It
 * then writes four "n/81" totals into UI texts. Four public toggle methods each record a course
 * choice in PlayerPrefs, tween the two button columns apart with DOTween, and reveal one scroll
 * panel when the tween ends. A second call to the same toggle hides that panel and, after a 0.2
 * second pause, tweens the columns back. Each toggle keeps its own open flag, and the star
 * counters are plain fields that GetStarTotals fills before Start formats them.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Facebook.Unity;

/// <summary>
/// GetStarTotals increments every star counter in place and Start reads them back. All four toggles
/// move the same two transforms, leftColumn and rightColumn, and differ only in the PlayerPrefs
/// values they store, the flag they flip and the scroll they show.
/// </summary>
public class GUIPlaySelect : MonoBehaviour 
{

	/// <summary>
	/// Every construction overwrites this static, so with more than one GUIPlaySelect alive it
	/// refers to whichever was constructed last. Nothing in this class reads it.
	/// </summary>
	public static GUIPlaySelect Instance;

	/// <summary>
	/// Tweened along local x: out to -450 when any course panel opens and back to -105 when it
	/// closes.
	/// </summary>
	[SerializeField] Transform leftColumn;
	/// <summary>
	/// Mirrors leftColumn, going out to 450 on open and back to 100 on close. Its open tween
	/// carries the callback that reveals the scroll, so a panel appears only after this column has
	/// finished moving.
	/// </summary>
	[SerializeField] Transform rightColumn;

	/// <summary>
	/// The matching Go method activates this panel once the open tween ends, and the matching Kill
	/// coroutine deactivates it first thing. CourseTwoScroll, MovementScroll and HoleOneScroll
	/// follow the same pattern with their own methods.
	/// </summary>
	public GameObject CourseOneScroll;
	public GameObject CourseTwoScroll;
	public GameObject MovementScroll;
	public GameObject HoleOneScroll;

	/// <summary>
	/// Start writes the Course Play total here: the sum of HoleATotal through HoleITotal plus the
	/// fixed "/81". The other three texts are likewise written only in Start, and nothing in this
	/// class writes them again.
	/// </summary>
	public Text cpTotalText;
	public Text cptwoTotalText;
	public Text MoveText;
	public Text HoleOneText;

	int CPOneTotal;
	int CPTwoTotal;
	int MoveTotal;
	int HoleOneTotal;

	/// <summary>
	/// One open flag per toggle. False means that toggle's panel is closed and the next call opens
	/// it; true means the next call closes it. Each toggle reads only its own flag, so opening one
	/// course leaves the other three flags unchanged.
	/// </summary>
	bool CPActive = false;
	bool CPTwoActive = false;
	bool MoveActive = false;
	bool HoleOneActive = false;

	/* How many stars in Course Play 1 */ public int HoleATotal;
	/* How many stars in Course Play 1 */ public int HoleBTotal;
	/* How many stars in Course Play 1 */ public int HoleCTotal;
	/* How many stars in Course Play 1 */ public int HoleDTotal;
	/* How many stars in Course Play 1 */ public int HoleETotal;
	/* How many stars in Course Play 1 */ public int HoleFTotal;
	/* How many stars in Course Play 1 */ public int HoleGTotal;
	/* How many stars in Course Play 1 */ public int HoleHTotal;
	/* How many stars in Course Play 1 */ public int HoleITotal;

	/* How many stars in Hole N' One */ public int EasyATotal;
	/* How many stars in Hole N' One */ public int EasyBTotal;
	/* How many stars in Hole N' One */ public int EasyCTotal;
	/* How many stars in Hole N' One */ public int MedATotal;
	/* How many stars in Hole N' One */ public int MedBTotal;
	/* How many stars in Hole N' One */ public int MedCTotal;
	/* How many stars in Hole N' One */ public int HardATotal;
	/* How many stars in Hole N' One */ public int HardBTotal;
	/* How many stars in Hole N' One */ public int HardCTotal;
	/* How many stars in Movement */ public int EasyDTotal;
	/* How many stars in Movement */ public int EasyETotal;
	/* How many stars in Movement */ public int EasyFTotal;
	/* How many stars in Movement */ public int MedDTotal;
	/* How many stars in Movement */ public int MedETotal;
	/* How many stars in Movement */ public int MedFTotal;
	/* How many stars in Movement */ public int HardDTotal;
	/* How many stars in Movement */ public int HardETotal;
	/* How many stars in Movement */ public int HardFTotal;
	/* How many stars in Course Play 2 */ public int EasyGTotal;
	/* How many stars in Course Play 2 */ public int EasyHTotal;
	/* How many stars in Course Play 2 */ public int EasyITotal;
	/* How many stars in Course Play 2 */ public int MedGTotal;
	/* How many stars in Course Play 2 */ public int MedHTotal;
	/* How many stars in Course Play 2 */ public int MedITotal;
	/* How many stars in Course Play 2 */ public int HardGTotal;
	/* How many stars in Course Play 2 */ public int HardHTotal;
	/* How many stars in Course Play 2 */ public int HardITotal;


	/// <summary>
	/// Assigns the static when Unity constructs the component, before Awake or Start run. No other
	/// setup happens here.
	/// </summary>
	public GUIPlaySelect()
	{
		Instance = this;
	}


	/// <summary>
	/// The counters must be filled before they are summed. If the order were reversed, each text
	/// would show only the counters' initial field values.
	/// </summary>
	void Start()
	{
		GetStarTotals();
		// Each text adds nine counters, and each counter is fed by nine checks, so 81 is the
		// number of checks behind each text. For example, with HoleATotal at 9, HoleBTotal at 4
		// and the rest at 0, this line shows "13/81". The denominator is literal text and does not
		// follow the counters.
		cpTotalText.text = (HoleATotal + HoleBTotal + HoleCTotal + HoleDTotal + HoleETotal + HoleFTotal + HoleGTotal + HoleHTotal + HoleITotal).ToString() + "/81";
		cptwoTotalText.text = (EasyGTotal + EasyHTotal + EasyITotal + MedGTotal + MedHTotal + MedITotal + HardGTotal + HardHTotal + HardITotal).ToString() + "/81";
		// The Hole N' One text sums the A, B and C sets of Easy, Med and Hard, which GetStarTotals
		// fills from the EasyA through HardC keys.
		HoleOneText.text = (EasyATotal + EasyBTotal + EasyCTotal + MedATotal + MedBTotal + MedCTotal + HardATotal + HardBTotal + HardCTotal).ToString() + "/81";
		// The Movement text sums the D, E and F sets of Easy, Med and Hard. Each letter set of the
		// difficulty-split counters therefore feeds exactly one of these three texts, while the
		// nine Hole counters feed only cpTotalText.
		MoveText.text = (EasyDTotal + EasyETotal + EasyFTotal + MedDTotal + MedETotal + MedFTotal + HardDTotal + HardETotal + HardFTotal).ToString() + "/81";
	}


	/// <summary>
	/// Toggle for the Course Play button, alternating on CPActive. The first call stores the
	/// selection and opens the panel, the next call closes it, and so on.
	/// </summary>
	public void coursePlay() // Plays the animation of the buttons pulling away
	{
		if (CPActive == false)
		{
			// These three keys are written on every open and overwrite whatever another toggle
			// stored last. Only the most recently opened course is held in PlayerPrefs, and
			// closing the panel does not clear it.
			PlayerPrefs.SetString("Product", "com.gm.course1");
			PlayerPrefs.SetString("CourseName", "Course Play");
			PlayerPrefs.SetString("LevelName", "Level1");
			        
			// The flag is set before the tween starts, so a second tap during the 0.3 second
			// animation already takes the closing branch.
			CPActive = true;
			// Both columns move outward together over 0.3 seconds with a bounce ease. Only the
			// right column's tween has a callback, so the panel waits for that one.
			leftColumn.DOLocalMoveX(-450, 0.3f).SetEase(Ease.OutBounce);
			// OnStepComplete fires at the end of each loop of the tween. No loops are set here, so
			// it fires once, when the column reaches 450, and then calls CPOneGo.
			rightColumn.DOLocalMoveX(450, 0.3f).SetEase(Ease.OutBounce).OnStepComplete(CPOneGo);
		}
		else
		{
			// The flag is cleared before the coroutine starts, so the next call opens again. The
			// coroutine hides the panel at once and returns the columns after its wait.
			CPActive = false;
			StartCoroutine (KillCPOneGo ());
		}
	}


	/// <summary>
	/// DOTween invokes this from the right column's open tween rather than a button calling it
	/// directly, so the scroll becomes visible only after the columns are fully apart.
	/// </summary>
	void CPOneGo() // Shows the scroll for Course Play 1
	{
		CourseOneScroll.SetActive(true);
	}

    /// <summary>
    /// Closing sequence. Hiding the panel and playing the sound run synchronously inside
    /// StartCoroutine, up to the first yield. The columns start moving back 0.2 seconds later.
    /// </summary>
    IEnumerator KillCPOneGo()
    {
		CourseOneScroll.SetActive(false);
        AudioController.Play("Swoosh");
        // WaitForSeconds counts scaled time, so with Time.timeScale at 0 the columns would stay
        // apart.
        yield return new WaitForSeconds(0.2f);
        // The columns return to local x -105 (left) and 100 (right) over 0.2 seconds, a shorter
        // tween than the 0.3 second open.
        leftColumn.DOLocalMoveX(-105, 0.2f).SetEase(Ease.OutBounce);
        rightColumn.DOLocalMoveX(100, 0.2f).SetEase(Ease.OutBounce);
    }


	/// <summary>
	/// Toggle for Course Play 2. It follows the same steps as coursePlay but uses its own flag
	/// CPTwoActive and its own scroll, and stores LevelName Level4.
	/// </summary>
	public void coursePlay2() // Plays the animation of the buttons pulling away
	{
		if (CPTwoActive == false)
		{
			PlayerPrefs.SetString("Product", "com.gm.course2");		
			PlayerPrefs.SetString("CourseName", "Course Play 2");
			PlayerPrefs.SetString("LevelName", "Level4");

			// Set before the tween, as in coursePlay, so a tap during the opening animation closes
			// instead of reopening.
			CPTwoActive = true;
			leftColumn.DOLocalMoveX(-450, 0.3f).SetEase(Ease.OutBounce);
			// When the right column reaches 450, its completion callback calls CPTwoGo, which
			// shows CourseTwoScroll.
			rightColumn.DOLocalMoveX(450, 0.3f).SetEase(Ease.OutBounce).OnStepComplete(CPTwoGo);
		}
		else
		{
			// Cleared first; the coroutine then hides the panel immediately and waits 0.2 seconds
			// before tweening the columns back.
			CPTwoActive = false;
			StartCoroutine (KillCPTwoGo ());
		}
	}


	/// <summary>
	/// Callback target of coursePlay2's right-column tween. If that tween is killed before it
	/// finishes, the callback doesn't fire, so the panel stays hidden while CPTwoActive is already
	/// true.
	/// </summary>
	void CPTwoGo() // Shows the scroll for Course Play 2
	{
		CourseTwoScroll.SetActive(true);
	}

	/// <summary>
	/// Closing sequence for Course Play 2 with the same timing: hide, sound, 0.2 second wait, then
	/// columns back to -105 and 100.
	/// </summary>
	IEnumerator KillCPTwoGo()
	{
		CourseTwoScroll.SetActive(false);
        AudioController.Play("Swoosh");
		yield return new WaitForSeconds(0.2f);
		leftColumn.DOLocalMoveX(-105, 0.2f).SetEase(Ease.OutBounce);
		rightColumn.DOLocalMoveX(100, 0.2f).SetEase(Ease.OutBounce);
	}



	/// <summary>
	/// Toggle for Hole N' One, alternating on HoleOneActive. It stores LevelName Level2 along with
	/// the matching product and course name.
	/// </summary>
	public void HoleOne()// Plays the animation of the buttons pulling away
	{
		if (HoleOneActive == false)
		{
			PlayerPrefs.SetString ("Product", "com.gm.hole");
			PlayerPrefs.SetString ("CourseName", "Hole N' One");
			PlayerPrefs.SetString ("LevelName", "Level2");

			// Set before the tween so that a tap during the opening animation takes the closing
			// branch.
			HoleOneActive = true;
			leftColumn.DOLocalMoveX(-450, 0.3f).SetEase(Ease.OutBounce);
			// HoleOneGo runs once this column's 0.3 second tween completes and activates
			// HoleOneScroll.
			rightColumn.DOLocalMoveX(450, 0.3f).SetEase(Ease.OutBounce).OnStepComplete(HoleOneGo);
		}
		else
		{
			// Here the coroutine starts before the flag is cleared. The coroutine runs up to its
			// yield at once, so the panel is already hidden when the flag turns false. The
			// coroutine never reads the flag, so this order has no visible effect.
			StartCoroutine (KillHoleOneGo ());
			HoleOneActive = false;
		}
	}


	/// <summary>
	/// Reached only through the DOTween callback set in HoleOne, never directly from input.
	/// </summary>
	void HoleOneGo()// Shows the scroll for Hole One
	{
		HoleOneScroll.SetActive(true);
	}

	/// <summary>
	/// Closing sequence for Hole N' One: hide the panel, play the Swoosh sound, wait 0.2 seconds of
	/// scaled time, then return the columns.
	/// </summary>
	IEnumerator KillHoleOneGo()
	{
		HoleOneScroll.SetActive(false);
        AudioController.Play("Swoosh");
		yield return new WaitForSeconds(0.2f);
		leftColumn.DOLocalMoveX(-105, 0.2f).SetEase(Ease.OutBounce);
		rightColumn.DOLocalMoveX(100, 0.2f).SetEase(Ease.OutBounce);
	}


	/// <summary>
	/// Toggle for Movement, alternating on MoveActive. It stores LevelName Level3 and uses the same
	/// open and close steps as the other three toggles.
	/// </summary>
	public void Movement ()
	{
		if (MoveActive == false) 
		{
			PlayerPrefs.SetString ("Product", "com.gm.move");
			PlayerPrefs.SetString ("CourseName", "Movement");
			PlayerPrefs.SetString ("LevelName", "Level3");

			
			// Set before the tween so that a second call during the animation closes rather than
			// restarting the open.
			MoveActive = true;
			leftColumn.DOLocalMoveX (-450, 0.3f).SetEase (Ease.OutBounce);
			// MoveGo is attached to the right column's tween and fires once when that tween
			// completes.
			rightColumn.DOLocalMoveX (450, 0.3f).SetEase (Ease.OutBounce).OnStepComplete (MoveGo);
		} 
		else 
		{
			// As in HoleOne, the coroutine starts before the flag is cleared. The panel is hidden
			// synchronously, so the ordering changes nothing.
			StartCoroutine (KillMoveGo ());
			MoveActive = false;
		}
	}


	/// <summary>
	/// Runs only as the completion callback of Movement's open tween.
	/// </summary>
	void MoveGo() // Shows the scroll for Movement
	{
		MovementScroll.SetActive (true);
	}

	/// <summary>
	/// Closing sequence for Movement: hide, sound, 0.2 second wait, then columns back to -105 and
	/// 100 over 0.2 seconds.
	/// </summary>
	IEnumerator KillMoveGo()
	{
		MovementScroll.SetActive (false);
        AudioController.Play("Swoosh");
		yield return new WaitForSeconds (0.2f);
		leftColumn.DOLocalMoveX (-105, 0.2f).SetEase (Ease.OutBounce);
		rightColumn.DOLocalMoveX (100, 0.2f).SetEase (Ease.OutBounce);
	}

	/// <summary>
	/// Plays the Button sound through AudioController, then starts loading the Main_Menu scene
	/// asynchronously. The returned AsyncOperation is not kept, so nothing waits on the load or
	/// reports its progress.
	/// </summary>
	public void MainMenu()
	{
		AudioController.Play("Button");
		// This overload uses LoadSceneMode.Single, so the current scene, this component included,
		// is unloaded once the new scene activates.
		SceneManager.LoadSceneAsync("Main_Menu");
	}


    /// <summary>
    /// Opens a fixed external address through Application.OpenURL, which hands it to the platform's
    /// default handler. No state in this class changes.
    /// </summary>
    public void MiniGolfTwo()
	{
		Application.OpenURL ("http://bit.ly/2j1ixxH");
	}




	/// <summary>
	/// Counts stars across 324 holes: 36 sets of nine, each hole with a key pair of the form prefix
	/// plus digit plus PAR and prefix plus digit plus actualPAR. A hole earns one star when its PAR
	/// key exists and that value is strictly below the actualPAR value. Counters are incremented
	/// onto their current values and never reset, so a second call would add the same stars again.
	/// </summary>
	void GetStarTotals()
	{
		// Example: HoleA1PAR 2 with HoleA1actualPAR 3 gives 2 < 3, and the key exists, so
		// HoleATotal rises by one. Equal values, such as 3 and 3, earn nothing. GetInt returns 0
		// for a missing key, so the HasKey test is what stops a hole with no PAR entry from
		// counting as 0 < actualPAR.
		if (PlayerPrefs.GetInt ("HoleA1PAR") < PlayerPrefs.GetInt ("HoleA1actualPAR") && PlayerPrefs.HasKey ("HoleA1PAR")) {
			HoleATotal++;
		}
        if (PlayerPrefs.GetInt ("HoleA2PAR") < PlayerPrefs.GetInt ("HoleA2actualPAR") && PlayerPrefs.HasKey ("HoleA2PAR")) {
            HoleATotal++;
		}
        if (PlayerPrefs.GetInt ("HoleA3PAR") < PlayerPrefs.GetInt ("HoleA3actualPAR") && PlayerPrefs.HasKey ("HoleA3PAR")) {
            HoleATotal++;
		}
        if (PlayerPrefs.GetInt ("HoleA4PAR") < PlayerPrefs.GetInt ("HoleA4actualPAR") && PlayerPrefs.HasKey ("HoleA4PAR")) {
            HoleATotal++;
		}
        if (PlayerPrefs.GetInt ("HoleA5PAR") < PlayerPrefs.GetInt ("HoleA5actualPAR") && PlayerPrefs.HasKey ("HoleA5PAR")) {
            HoleATotal++;
		}
        if (PlayerPrefs.GetInt ("HoleA6PAR") < PlayerPrefs.GetInt ("HoleA6actualPAR") && PlayerPrefs.HasKey ("HoleA6PAR")) {
            HoleATotal++;
		}
        if (PlayerPrefs.GetInt ("HoleA7PAR") < PlayerPrefs.GetInt ("HoleA7actualPAR") && PlayerPrefs.HasKey ("HoleA7PAR")) {
            HoleATotal++;
		}
        if (PlayerPrefs.GetInt ("HoleA8PAR") < PlayerPrefs.GetInt ("HoleA8actualPAR") && PlayerPrefs.HasKey ("HoleA8PAR")) {
            HoleATotal++;
		}
        if (PlayerPrefs.GetInt ("HoleA9PAR") < PlayerPrefs.GetInt ("HoleA9actualPAR") && PlayerPrefs.HasKey ("HoleA9PAR")) {
            HoleATotal++;
		}
        // Same rule for the HoleB set. If only HoleB1actualPAR is missing, it reads as 0, so a
        // stored PAR of 0 or more cannot be below it and earns no star. A negative stored PAR
        // would still count.
        if (PlayerPrefs.GetInt ("HoleB1PAR") < PlayerPrefs.GetInt ("HoleB1actualPAR") && PlayerPrefs.HasKey ("HoleB1PAR")) {
            HoleBTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleB2PAR") < PlayerPrefs.GetInt ("HoleB2actualPAR") && PlayerPrefs.HasKey ("HoleB2PAR")) {
            HoleBTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleB3PAR") < PlayerPrefs.GetInt ("HoleB3actualPAR") && PlayerPrefs.HasKey ("HoleB3PAR")) {
            HoleBTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleB4PAR") < PlayerPrefs.GetInt ("HoleB4actualPAR") && PlayerPrefs.HasKey ("HoleB4PAR")) {
            HoleBTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleB5PAR") < PlayerPrefs.GetInt ("HoleB5actualPAR") && PlayerPrefs.HasKey ("HoleB5PAR")) {
            HoleBTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleB6PAR") < PlayerPrefs.GetInt ("HoleB6actualPAR") && PlayerPrefs.HasKey ("HoleB6PAR")) {
            HoleBTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleB7PAR") < PlayerPrefs.GetInt ("HoleB7actualPAR") && PlayerPrefs.HasKey ("HoleB7PAR")) {
            HoleBTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleB8PAR") < PlayerPrefs.GetInt ("HoleB8actualPAR") && PlayerPrefs.HasKey ("HoleB8PAR")) {
            HoleBTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleB9PAR") < PlayerPrefs.GetInt ("HoleB9actualPAR") && PlayerPrefs.HasKey ("HoleB9PAR")) {
            HoleBTotal++;
		}
        // Each HoleC check can add at most one, and there are nine of them (digits 1 to 9). From a
        // starting value of 0, HoleCTotal therefore ends between 0 and 9.
        if (PlayerPrefs.GetInt ("HoleC1PAR") < PlayerPrefs.GetInt ("HoleC1actualPAR") && PlayerPrefs.HasKey ("HoleC1PAR")) {
            HoleCTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleC2PAR") < PlayerPrefs.GetInt ("HoleC2actualPAR") && PlayerPrefs.HasKey ("HoleC2PAR")) {
            HoleCTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleC3PAR") < PlayerPrefs.GetInt ("HoleC3actualPAR") && PlayerPrefs.HasKey ("HoleC3PAR")) {
            HoleCTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleC4PAR") < PlayerPrefs.GetInt ("HoleC4actualPAR") && PlayerPrefs.HasKey ("HoleC4PAR")) {
            HoleCTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleC5PAR") < PlayerPrefs.GetInt ("HoleC5actualPAR") && PlayerPrefs.HasKey ("HoleC5PAR")) {
            HoleCTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleC6PAR") < PlayerPrefs.GetInt ("HoleC6actualPAR") && PlayerPrefs.HasKey ("HoleC6PAR")) {
            HoleCTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleC7PAR") < PlayerPrefs.GetInt ("HoleC7actualPAR") && PlayerPrefs.HasKey ("HoleC7PAR")) {
            HoleCTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleC8PAR") < PlayerPrefs.GetInt ("HoleC8actualPAR") && PlayerPrefs.HasKey ("HoleC8PAR")) {
            HoleCTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleC9PAR") < PlayerPrefs.GetInt ("HoleC9actualPAR") && PlayerPrefs.HasKey ("HoleC9PAR")) {
            HoleCTotal++;
		}
        // The comparison is evaluated before HasKey, so both GetInt reads happen for every hole
        // even when the PAR key is absent. The && operator skips the HasKey call only when the
        // comparison is already false.
        if (PlayerPrefs.GetInt ("HoleD1PAR") < PlayerPrefs.GetInt ("HoleD1actualPAR") && PlayerPrefs.HasKey ("HoleD1PAR")) {
            HoleDTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleD2PAR") < PlayerPrefs.GetInt ("HoleD2actualPAR") && PlayerPrefs.HasKey ("HoleD2PAR")) {
            HoleDTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleD3PAR") < PlayerPrefs.GetInt ("HoleD3actualPAR") && PlayerPrefs.HasKey ("HoleD3PAR")) {
            HoleDTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleD4PAR") < PlayerPrefs.GetInt ("HoleD4actualPAR") && PlayerPrefs.HasKey ("HoleD4PAR")) {
            HoleDTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleD5PAR") < PlayerPrefs.GetInt ("HoleD5actualPAR") && PlayerPrefs.HasKey ("HoleD5PAR")) {
            HoleDTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleD6PAR") < PlayerPrefs.GetInt ("HoleD6actualPAR") && PlayerPrefs.HasKey ("HoleD6PAR")) {
            HoleDTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleD7PAR") < PlayerPrefs.GetInt ("HoleD7actualPAR") && PlayerPrefs.HasKey ("HoleD7PAR")) {
            HoleDTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleD8PAR") < PlayerPrefs.GetInt ("HoleD8actualPAR") && PlayerPrefs.HasKey ("HoleD8PAR")) {
            HoleDTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleD9PAR") < PlayerPrefs.GetInt ("HoleD9actualPAR") && PlayerPrefs.HasKey ("HoleD9PAR")) {
            HoleDTotal++;
		}
        // Only the PAR key's presence is tested. The actualPAR key for the same hole is read with
        // GetInt's default of 0 when it is absent, and that default makes the comparison fail for
        // any non-negative PAR.
        if (PlayerPrefs.GetInt ("HoleE1PAR") < PlayerPrefs.GetInt ("HoleE1actualPAR") && PlayerPrefs.HasKey ("HoleE1PAR")) {
            HoleETotal++;
		}
        if (PlayerPrefs.GetInt ("HoleE2PAR") < PlayerPrefs.GetInt ("HoleE2actualPAR") && PlayerPrefs.HasKey ("HoleE2PAR")) {
            HoleETotal++;
		}
        if (PlayerPrefs.GetInt ("HoleE3PAR") < PlayerPrefs.GetInt ("HoleE3actualPAR") && PlayerPrefs.HasKey ("HoleE3PAR")) {
            HoleETotal++;
		}
        if (PlayerPrefs.GetInt ("HoleE4PAR") < PlayerPrefs.GetInt ("HoleE4actualPAR") && PlayerPrefs.HasKey ("HoleE4PAR")) {
            HoleETotal++;
		}
        if (PlayerPrefs.GetInt ("HoleE5PAR") < PlayerPrefs.GetInt ("HoleE5actualPAR") && PlayerPrefs.HasKey ("HoleE5PAR")) {
            HoleETotal++;
		}
        if (PlayerPrefs.GetInt ("HoleE6PAR") < PlayerPrefs.GetInt ("HoleE6actualPAR") && PlayerPrefs.HasKey ("HoleE6PAR")) {
            HoleETotal++;
		}
        if (PlayerPrefs.GetInt ("HoleE7PAR") < PlayerPrefs.GetInt ("HoleE7actualPAR") && PlayerPrefs.HasKey ("HoleE7PAR")) {
            HoleETotal++;
		}
        if (PlayerPrefs.GetInt ("HoleE8PAR") < PlayerPrefs.GetInt ("HoleE8actualPAR") && PlayerPrefs.HasKey ("HoleE8PAR")) {
            HoleETotal++;
		}
        if (PlayerPrefs.GetInt ("HoleE9PAR") < PlayerPrefs.GetInt ("HoleE9actualPAR") && PlayerPrefs.HasKey ("HoleE9PAR")) {
            HoleETotal++;
		}
        // Example for this set: if F1 through F9 each store a PAR one below their actualPAR,
        // HoleFTotal ends at 9, which contributes 9 of the 81 shown in cpTotalText.
        if (PlayerPrefs.GetInt ("HoleF1PAR") < PlayerPrefs.GetInt ("HoleF1actualPAR") && PlayerPrefs.HasKey ("HoleF1PAR")) {
            HoleFTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleF2PAR") < PlayerPrefs.GetInt ("HoleF2actualPAR") && PlayerPrefs.HasKey ("HoleF2PAR")) {
            HoleFTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleF3PAR") < PlayerPrefs.GetInt ("HoleF3actualPAR") && PlayerPrefs.HasKey ("HoleF3PAR")) {
            HoleFTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleF4PAR") < PlayerPrefs.GetInt ("HoleF4actualPAR") && PlayerPrefs.HasKey ("HoleF4PAR")) {
            HoleFTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleF5PAR") < PlayerPrefs.GetInt ("HoleF5actualPAR") && PlayerPrefs.HasKey ("HoleF5PAR")) {
            HoleFTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleF6PAR") < PlayerPrefs.GetInt ("HoleF6actualPAR") && PlayerPrefs.HasKey ("HoleF6PAR")) {
            HoleFTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleF7PAR") < PlayerPrefs.GetInt ("HoleF7actualPAR") && PlayerPrefs.HasKey ("HoleF7PAR")) {
            HoleFTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleF8PAR") < PlayerPrefs.GetInt ("HoleF8actualPAR") && PlayerPrefs.HasKey ("HoleF8PAR")) {
            HoleFTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleF9PAR") < PlayerPrefs.GetInt ("HoleF9actualPAR") && PlayerPrefs.HasKey ("HoleF9PAR")) {
            HoleFTotal++;
		}
        // HoleGTotal belongs to the Course Play sum in cpTotalText. Course Play 2 reads the EasyG,
        // MedG and HardG counters instead, so a G-letter key under the Hole prefix never affects
        // that text.
        if (PlayerPrefs.GetInt ("HoleG1PAR") < PlayerPrefs.GetInt ("HoleG1actualPAR") && PlayerPrefs.HasKey ("HoleG1PAR")) {
            HoleGTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleG2PAR") < PlayerPrefs.GetInt ("HoleG2actualPAR") && PlayerPrefs.HasKey ("HoleG2PAR")) {
            HoleGTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleG3PAR") < PlayerPrefs.GetInt ("HoleG3actualPAR") && PlayerPrefs.HasKey ("HoleG3PAR")) {
            HoleGTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleG4PAR") < PlayerPrefs.GetInt ("HoleG4actualPAR") && PlayerPrefs.HasKey ("HoleG4PAR")) {
            HoleGTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleG5PAR") < PlayerPrefs.GetInt ("HoleG5actualPAR") && PlayerPrefs.HasKey ("HoleG5PAR")) {
            HoleGTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleG6PAR") < PlayerPrefs.GetInt ("HoleG6actualPAR") && PlayerPrefs.HasKey ("HoleG6PAR")) {
            HoleGTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleG7PAR") < PlayerPrefs.GetInt ("HoleG7actualPAR") && PlayerPrefs.HasKey ("HoleG7PAR")) {
            HoleGTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleG8PAR") < PlayerPrefs.GetInt ("HoleG8actualPAR") && PlayerPrefs.HasKey ("HoleG8PAR")) {
            HoleGTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleG9PAR") < PlayerPrefs.GetInt ("HoleG9actualPAR") && PlayerPrefs.HasKey ("HoleG9PAR")) {
            HoleGTotal++;
		}
        // Key names are the literal prefix, the hole digit and the suffix with no separator, for
        // example HoleH4PAR and HoleH4actualPAR. Any change to the key format has to be made to
        // both strings of every pair, plus the HasKey string.
        if (PlayerPrefs.GetInt ("HoleH1PAR") < PlayerPrefs.GetInt ("HoleH1actualPAR") && PlayerPrefs.HasKey ("HoleH1PAR")) {
            HoleHTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleH2PAR") < PlayerPrefs.GetInt ("HoleH2actualPAR") && PlayerPrefs.HasKey ("HoleH2PAR")) {
            HoleHTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleH3PAR") < PlayerPrefs.GetInt ("HoleH3actualPAR") && PlayerPrefs.HasKey ("HoleH3PAR")) {
            HoleHTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleH4PAR") < PlayerPrefs.GetInt ("HoleH4actualPAR") && PlayerPrefs.HasKey ("HoleH4PAR")) {
            HoleHTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleH5PAR") < PlayerPrefs.GetInt ("HoleH5actualPAR") && PlayerPrefs.HasKey ("HoleH5PAR")) {
            HoleHTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleH6PAR") < PlayerPrefs.GetInt ("HoleH6actualPAR") && PlayerPrefs.HasKey ("HoleH6PAR")) {
            HoleHTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleH7PAR") < PlayerPrefs.GetInt ("HoleH7actualPAR") && PlayerPrefs.HasKey ("HoleH7PAR")) {
            HoleHTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleH8PAR") < PlayerPrefs.GetInt ("HoleH8actualPAR") && PlayerPrefs.HasKey ("HoleH8PAR")) {
            HoleHTotal++;
		}
        if (PlayerPrefs.GetInt ("HoleH9PAR") < PlayerPrefs.GetInt ("HoleH9actualPAR") && PlayerPrefs.HasKey ("HoleH9PAR")) {
            HoleHTotal++;
		}
        // Last of the nine Hole sets. After this block, all nine counters that cpTotalText sums
        // are final.
        if (PlayerPrefs.GetInt ("HoleI1PAR") < PlayerPrefs.GetInt ("HoleI1actualPAR") && PlayerPrefs.HasKey ("HoleI1PAR")) {
            HoleITotal++;
		}
        if (PlayerPrefs.GetInt ("HoleI2PAR") < PlayerPrefs.GetInt ("HoleI2actualPAR") && PlayerPrefs.HasKey ("HoleI2PAR")) {
            HoleITotal++;
		}
        if (PlayerPrefs.GetInt ("HoleI3PAR") < PlayerPrefs.GetInt ("HoleI3actualPAR") && PlayerPrefs.HasKey ("HoleI3PAR")) {
            HoleITotal++;
		}
        if (PlayerPrefs.GetInt ("HoleI4PAR") < PlayerPrefs.GetInt ("HoleI4actualPAR") && PlayerPrefs.HasKey ("HoleI4PAR")) {
            HoleITotal++;
		}
        if (PlayerPrefs.GetInt ("HoleI5PAR") < PlayerPrefs.GetInt ("HoleI5actualPAR") && PlayerPrefs.HasKey ("HoleI5PAR")) {
            HoleITotal++;
		}
        if (PlayerPrefs.GetInt ("HoleI6PAR") < PlayerPrefs.GetInt ("HoleI6actualPAR") && PlayerPrefs.HasKey ("HoleI6PAR")) {
            HoleITotal++;
		}
        if (PlayerPrefs.GetInt ("HoleI7PAR") < PlayerPrefs.GetInt ("HoleI7actualPAR") && PlayerPrefs.HasKey ("HoleI7PAR")) {
            HoleITotal++;
		}
        if (PlayerPrefs.GetInt ("HoleI8PAR") < PlayerPrefs.GetInt ("HoleI8actualPAR") && PlayerPrefs.HasKey ("HoleI8PAR")) {
            HoleITotal++;
		}
        if (PlayerPrefs.GetInt ("HoleI9PAR") < PlayerPrefs.GetInt ("HoleI9actualPAR") && PlayerPrefs.HasKey ("HoleI9PAR")) {
            HoleITotal++;
		}
        // First of the sets that HoleOneText sums: Easy, Med and Hard, each with letters A to C,
        // for 81 checks in all. The rule is unchanged; only the key prefix and the counter differ.
        if (PlayerPrefs.GetInt ("EasyA1PAR") < PlayerPrefs.GetInt ("EasyA1actualPAR") && PlayerPrefs.HasKey ("EasyA1PAR")) {
            EasyATotal++;
		}
        if (PlayerPrefs.GetInt ("EasyA2PAR") < PlayerPrefs.GetInt ("EasyA2actualPAR") && PlayerPrefs.HasKey ("EasyA2PAR")) {
            EasyATotal++;
		}
        if (PlayerPrefs.GetInt ("EasyA3PAR") < PlayerPrefs.GetInt ("EasyA3actualPAR") && PlayerPrefs.HasKey ("EasyA3PAR")) {
            EasyATotal++;
		}
        if (PlayerPrefs.GetInt ("EasyA4PAR") < PlayerPrefs.GetInt ("EasyA4actualPAR") && PlayerPrefs.HasKey ("EasyA4PAR")) {
            EasyATotal++;
		}
        if (PlayerPrefs.GetInt ("EasyA5PAR") < PlayerPrefs.GetInt ("EasyA5actualPAR") && PlayerPrefs.HasKey ("EasyA5PAR")) {
            EasyATotal++;
		}
        if (PlayerPrefs.GetInt ("EasyA6PAR") < PlayerPrefs.GetInt ("EasyA6actualPAR") && PlayerPrefs.HasKey ("EasyA6PAR")) {
            EasyATotal++;
		}
        if (PlayerPrefs.GetInt ("EasyA7PAR") < PlayerPrefs.GetInt ("EasyA7actualPAR") && PlayerPrefs.HasKey ("EasyA7PAR")) {
            EasyATotal++;
		}
        if (PlayerPrefs.GetInt ("EasyA8PAR") < PlayerPrefs.GetInt ("EasyA8actualPAR") && PlayerPrefs.HasKey ("EasyA8PAR")) {
            EasyATotal++;
		}
        if (PlayerPrefs.GetInt ("EasyA9PAR") < PlayerPrefs.GetInt ("EasyA9actualPAR") && PlayerPrefs.HasKey ("EasyA9PAR")) {
            EasyATotal++;
		}
        // Example: EasyB5PAR 4 against EasyB5actualPAR 6 counts, while EasyB5PAR 6 against 4 does
        // not, because only a strictly lower value qualifies.
        if (PlayerPrefs.GetInt ("EasyB1PAR") < PlayerPrefs.GetInt ("EasyB1actualPAR") && PlayerPrefs.HasKey ("EasyB1PAR")) {
            EasyBTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyB2PAR") < PlayerPrefs.GetInt ("EasyB2actualPAR") && PlayerPrefs.HasKey ("EasyB2PAR")) {
            EasyBTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyB3PAR") < PlayerPrefs.GetInt ("EasyB3actualPAR") && PlayerPrefs.HasKey ("EasyB3PAR")) {
            EasyBTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyB4PAR") < PlayerPrefs.GetInt ("EasyB4actualPAR") && PlayerPrefs.HasKey ("EasyB4PAR")) {
            EasyBTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyB5PAR") < PlayerPrefs.GetInt ("EasyB5actualPAR") && PlayerPrefs.HasKey ("EasyB5PAR")) {
            EasyBTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyB6PAR") < PlayerPrefs.GetInt ("EasyB6actualPAR") && PlayerPrefs.HasKey ("EasyB6PAR")) {
            EasyBTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyB7PAR") < PlayerPrefs.GetInt ("EasyB7actualPAR") && PlayerPrefs.HasKey ("EasyB7PAR")) {
            EasyBTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyB8PAR") < PlayerPrefs.GetInt ("EasyB8actualPAR") && PlayerPrefs.HasKey ("EasyB8PAR")) {
            EasyBTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyB9PAR") < PlayerPrefs.GetInt ("EasyB9actualPAR") && PlayerPrefs.HasKey ("EasyB9PAR")) {
            EasyBTotal++;
		}
        // Every check in this block increments EasyCTotal, the counter whose letter and difficulty
        // match the key prefix. If one line incremented a different counter, its star would show
        // up in another set's total.
        if (PlayerPrefs.GetInt ("EasyC1PAR") < PlayerPrefs.GetInt ("EasyC1actualPAR") && PlayerPrefs.HasKey ("EasyC1PAR")) {
            EasyCTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyC2PAR") < PlayerPrefs.GetInt ("EasyC2actualPAR") && PlayerPrefs.HasKey ("EasyC2PAR")) {
            EasyCTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyC3PAR") < PlayerPrefs.GetInt ("EasyC3actualPAR") && PlayerPrefs.HasKey ("EasyC3PAR")) {
            EasyCTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyC4PAR") < PlayerPrefs.GetInt ("EasyC4actualPAR") && PlayerPrefs.HasKey ("EasyC4PAR")) {
            EasyCTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyC5PAR") < PlayerPrefs.GetInt ("EasyC5actualPAR") && PlayerPrefs.HasKey ("EasyC5PAR")) {
            EasyCTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyC6PAR") < PlayerPrefs.GetInt ("EasyC6actualPAR") && PlayerPrefs.HasKey ("EasyC6PAR")) {
            EasyCTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyC7PAR") < PlayerPrefs.GetInt ("EasyC7actualPAR") && PlayerPrefs.HasKey ("EasyC7PAR")) {
            EasyCTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyC8PAR") < PlayerPrefs.GetInt ("EasyC8actualPAR") && PlayerPrefs.HasKey ("EasyC8PAR")) {
            EasyCTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyC9PAR") < PlayerPrefs.GetInt ("EasyC9actualPAR") && PlayerPrefs.HasKey ("EasyC9PAR")) {
            EasyCTotal++;
		}
        // Med-prefixed keys follow the Easy pattern exactly. If three of MedA1 through MedA9
        // qualify, MedATotal becomes 3 and HoleOneText rises by 3.
        if (PlayerPrefs.GetInt ("MedA1PAR") < PlayerPrefs.GetInt ("MedA1actualPAR") && PlayerPrefs.HasKey ("MedA1PAR")) {
            MedATotal++;
		}
        if (PlayerPrefs.GetInt ("MedA2PAR") < PlayerPrefs.GetInt ("MedA2actualPAR") && PlayerPrefs.HasKey ("MedA2PAR")) {
            MedATotal++;
		}
        if (PlayerPrefs.GetInt ("MedA3PAR") < PlayerPrefs.GetInt ("MedA3actualPAR") && PlayerPrefs.HasKey ("MedA3PAR")) {
            MedATotal++;
		}
        if (PlayerPrefs.GetInt ("MedA4PAR") < PlayerPrefs.GetInt ("MedA4actualPAR") && PlayerPrefs.HasKey ("MedA4PAR")) {
            MedATotal++;
		}
        if (PlayerPrefs.GetInt ("MedA5PAR") < PlayerPrefs.GetInt ("MedA5actualPAR") && PlayerPrefs.HasKey ("MedA5PAR")) {
            MedATotal++;
		}
        if (PlayerPrefs.GetInt ("MedA6PAR") < PlayerPrefs.GetInt ("MedA6actualPAR") && PlayerPrefs.HasKey ("MedA6PAR")) {
            MedATotal++;
		}
        if (PlayerPrefs.GetInt ("MedA7PAR") < PlayerPrefs.GetInt ("MedA7actualPAR") && PlayerPrefs.HasKey ("MedA7PAR")) {
            MedATotal++;
		}
        if (PlayerPrefs.GetInt ("MedA8PAR") < PlayerPrefs.GetInt ("MedA8actualPAR") && PlayerPrefs.HasKey ("MedA8PAR")) {
            MedATotal++;
		}
        if (PlayerPrefs.GetInt ("MedA9PAR") < PlayerPrefs.GetInt ("MedA9actualPAR") && PlayerPrefs.HasKey ("MedA9PAR")) {
            MedATotal++;
		}
        // No check reads a counter or depends on another check, so the blocks could run in any
        // order and give the same totals.
        if (PlayerPrefs.GetInt ("MedB1PAR") < PlayerPrefs.GetInt ("MedB1actualPAR") && PlayerPrefs.HasKey ("MedB1PAR")) {
            MedBTotal++;
		}
        if (PlayerPrefs.GetInt ("MedB2PAR") < PlayerPrefs.GetInt ("MedB2actualPAR") && PlayerPrefs.HasKey ("MedB2PAR")) {
            MedBTotal++;
		}
        if (PlayerPrefs.GetInt ("MedB3PAR") < PlayerPrefs.GetInt ("MedB3actualPAR") && PlayerPrefs.HasKey ("MedB3PAR")) {
            MedBTotal++;
		}
        if (PlayerPrefs.GetInt ("MedB4PAR") < PlayerPrefs.GetInt ("MedB4actualPAR") && PlayerPrefs.HasKey ("MedB4PAR")) {
            MedBTotal++;
		}
        if (PlayerPrefs.GetInt ("MedB5PAR") < PlayerPrefs.GetInt ("MedB5actualPAR") && PlayerPrefs.HasKey ("MedB5PAR")) {
            MedBTotal++;
		}
        if (PlayerPrefs.GetInt ("MedB6PAR") < PlayerPrefs.GetInt ("MedB6actualPAR") && PlayerPrefs.HasKey ("MedB6PAR")) {
            MedBTotal++;
		}
        if (PlayerPrefs.GetInt ("MedB7PAR") < PlayerPrefs.GetInt ("MedB7actualPAR") && PlayerPrefs.HasKey ("MedB7PAR")) {
            MedBTotal++;
		}
        if (PlayerPrefs.GetInt ("MedB8PAR") < PlayerPrefs.GetInt ("MedB8actualPAR") && PlayerPrefs.HasKey ("MedB8PAR")) {
            MedBTotal++;
		}
        if (PlayerPrefs.GetInt ("MedB9PAR") < PlayerPrefs.GetInt ("MedB9actualPAR") && PlayerPrefs.HasKey ("MedB9PAR")) {
            MedBTotal++;
		}
        // Each check reads up to three PlayerPrefs entries: the two GetInt values, then HasKey
        // only when the comparison passed.
        if (PlayerPrefs.GetInt ("MedC1PAR") < PlayerPrefs.GetInt ("MedC1actualPAR") && PlayerPrefs.HasKey ("MedC1PAR")) {
            MedCTotal++;
		}
        if (PlayerPrefs.GetInt ("MedC2PAR") < PlayerPrefs.GetInt ("MedC2actualPAR") && PlayerPrefs.HasKey ("MedC2PAR")) {
            MedCTotal++;
		}
        if (PlayerPrefs.GetInt ("MedC3PAR") < PlayerPrefs.GetInt ("MedC3actualPAR") && PlayerPrefs.HasKey ("MedC3PAR")) {
            MedCTotal++;
		}
        if (PlayerPrefs.GetInt ("MedC4PAR") < PlayerPrefs.GetInt ("MedC4actualPAR") && PlayerPrefs.HasKey ("MedC4PAR")) {
            MedCTotal++;
		}
        if (PlayerPrefs.GetInt ("MedC5PAR") < PlayerPrefs.GetInt ("MedC5actualPAR") && PlayerPrefs.HasKey ("MedC5PAR")) {
            MedCTotal++;
		}
        if (PlayerPrefs.GetInt ("MedC6PAR") < PlayerPrefs.GetInt ("MedC6actualPAR") && PlayerPrefs.HasKey ("MedC6PAR")) {
            MedCTotal++;
		}
        if (PlayerPrefs.GetInt ("MedC7PAR") < PlayerPrefs.GetInt ("MedC7actualPAR") && PlayerPrefs.HasKey ("MedC7PAR")) {
            MedCTotal++;
		}
        if (PlayerPrefs.GetInt ("MedC8PAR") < PlayerPrefs.GetInt ("MedC8actualPAR") && PlayerPrefs.HasKey ("MedC8PAR")) {
            MedCTotal++;
		}
        if (PlayerPrefs.GetInt ("MedC9PAR") < PlayerPrefs.GetInt ("MedC9actualPAR") && PlayerPrefs.HasKey ("MedC9PAR")) {
            MedCTotal++;
		}
        // First Hard set for HoleOneText. The difficulty word changes only which keys are read and
        // which counter grows; the threshold is the same strict less-than.
        if (PlayerPrefs.GetInt ("HardA1PAR") < PlayerPrefs.GetInt ("HardA1actualPAR") && PlayerPrefs.HasKey ("HardA1PAR")) {
            HardATotal++;
		}
        if (PlayerPrefs.GetInt ("HardA2PAR") < PlayerPrefs.GetInt ("HardA2actualPAR") && PlayerPrefs.HasKey ("HardA2PAR")) {
            HardATotal++;
		}
        if (PlayerPrefs.GetInt ("HardA3PAR") < PlayerPrefs.GetInt ("HardA3actualPAR") && PlayerPrefs.HasKey ("HardA3PAR")) {
            HardATotal++;
		}
        if (PlayerPrefs.GetInt ("HardA4PAR") < PlayerPrefs.GetInt ("HardA4actualPAR") && PlayerPrefs.HasKey ("HardA4PAR")) {
            HardATotal++;
		}
        if (PlayerPrefs.GetInt ("HardA5PAR") < PlayerPrefs.GetInt ("HardA5actualPAR") && PlayerPrefs.HasKey ("HardA5PAR")) {
            HardATotal++;
		}
        if (PlayerPrefs.GetInt ("HardA6PAR") < PlayerPrefs.GetInt ("HardA6actualPAR") && PlayerPrefs.HasKey ("HardA6PAR")) {
            HardATotal++;
		}
        if (PlayerPrefs.GetInt ("HardA7PAR") < PlayerPrefs.GetInt ("HardA7actualPAR") && PlayerPrefs.HasKey ("HardA7PAR")) {
            HardATotal++;
		}
        if (PlayerPrefs.GetInt ("HardA8PAR") < PlayerPrefs.GetInt ("HardA8actualPAR") && PlayerPrefs.HasKey ("HardA8PAR")) {
            HardATotal++;
		}
        if (PlayerPrefs.GetInt ("HardA9PAR") < PlayerPrefs.GetInt ("HardA9actualPAR") && PlayerPrefs.HasKey ("HardA9PAR")) {
            HardATotal++;
		}
        // A hole with a PAR key stored as 0 and no actualPAR key compares 0 < 0, which is false,
        // so it earns nothing even though HasKey would have passed.
        if (PlayerPrefs.GetInt ("HardB1PAR") < PlayerPrefs.GetInt ("HardB1actualPAR") && PlayerPrefs.HasKey ("HardB1PAR")) {
            HardBTotal++;
		}
        if (PlayerPrefs.GetInt ("HardB2PAR") < PlayerPrefs.GetInt ("HardB2actualPAR") && PlayerPrefs.HasKey ("HardB2PAR")) {
            HardBTotal++;
		}
        if (PlayerPrefs.GetInt ("HardB3PAR") < PlayerPrefs.GetInt ("HardB3actualPAR") && PlayerPrefs.HasKey ("HardB3PAR")) {
            HardBTotal++;
		}
        if (PlayerPrefs.GetInt ("HardB4PAR") < PlayerPrefs.GetInt ("HardB4actualPAR") && PlayerPrefs.HasKey ("HardB4PAR")) {
            HardBTotal++;
		}
        if (PlayerPrefs.GetInt ("HardB5PAR") < PlayerPrefs.GetInt ("HardB5actualPAR") && PlayerPrefs.HasKey ("HardB5PAR")) {
            HardBTotal++;
		}
        if (PlayerPrefs.GetInt ("HardB6PAR") < PlayerPrefs.GetInt ("HardB6actualPAR") && PlayerPrefs.HasKey ("HardB6PAR")) {
            HardBTotal++;
		}
        if (PlayerPrefs.GetInt ("HardB7PAR") < PlayerPrefs.GetInt ("HardB7actualPAR") && PlayerPrefs.HasKey ("HardB7PAR")) {
            HardBTotal++;
		}
        if (PlayerPrefs.GetInt ("HardB8PAR") < PlayerPrefs.GetInt ("HardB8actualPAR") && PlayerPrefs.HasKey ("HardB8PAR")) {
            HardBTotal++;
		}
        if (PlayerPrefs.GetInt ("HardB9PAR") < PlayerPrefs.GetInt ("HardB9actualPAR") && PlayerPrefs.HasKey ("HardB9PAR")) {
            HardBTotal++;
		}
        // Last set for HoleOneText. If every hole from EasyA1 through HardC9 qualifies and the
        // counters start at 0, each of those nine counters reaches 9 and the text reads 81/81.
        if (PlayerPrefs.GetInt ("HardC1PAR") < PlayerPrefs.GetInt ("HardC1actualPAR") && PlayerPrefs.HasKey ("HardC1PAR")) {
            HardCTotal++;
		}
        if (PlayerPrefs.GetInt ("HardC2PAR") < PlayerPrefs.GetInt ("HardC2actualPAR") && PlayerPrefs.HasKey ("HardC2PAR")) {
            HardCTotal++;
		}
        if (PlayerPrefs.GetInt ("HardC3PAR") < PlayerPrefs.GetInt ("HardC3actualPAR") && PlayerPrefs.HasKey ("HardC3PAR")) {
            HardCTotal++;
		}
        if (PlayerPrefs.GetInt ("HardC4PAR") < PlayerPrefs.GetInt ("HardC4actualPAR") && PlayerPrefs.HasKey ("HardC4PAR")) {
            HardCTotal++;
		}
        if (PlayerPrefs.GetInt ("HardC5PAR") < PlayerPrefs.GetInt ("HardC5actualPAR") && PlayerPrefs.HasKey ("HardC5PAR")) {
            HardCTotal++;
		}
        if (PlayerPrefs.GetInt ("HardC6PAR") < PlayerPrefs.GetInt ("HardC6actualPAR") && PlayerPrefs.HasKey ("HardC6PAR")) {
            HardCTotal++;
		}
        if (PlayerPrefs.GetInt ("HardC7PAR") < PlayerPrefs.GetInt ("HardC7actualPAR") && PlayerPrefs.HasKey ("HardC7PAR")) {
            HardCTotal++;
		}
        if (PlayerPrefs.GetInt ("HardC8PAR") < PlayerPrefs.GetInt ("HardC8actualPAR") && PlayerPrefs.HasKey ("HardC8PAR")) {
            HardCTotal++;
		}
        if (PlayerPrefs.GetInt ("HardC9PAR") < PlayerPrefs.GetInt ("HardC9actualPAR") && PlayerPrefs.HasKey ("HardC9PAR")) {
            HardCTotal++;
		}
        // First of the sets that MoveText sums: letters D to F at each difficulty. The same
        // two-key, strictly-lower rule applies.
        if (PlayerPrefs.GetInt ("EasyD1PAR") < PlayerPrefs.GetInt ("EasyD1actualPAR") && PlayerPrefs.HasKey ("EasyD1PAR")) {
            EasyDTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyD2PAR") < PlayerPrefs.GetInt ("EasyD2actualPAR") && PlayerPrefs.HasKey ("EasyD2PAR")) {
            EasyDTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyD3PAR") < PlayerPrefs.GetInt ("EasyD3actualPAR") && PlayerPrefs.HasKey ("EasyD3PAR")) {
            EasyDTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyD4PAR") < PlayerPrefs.GetInt ("EasyD4actualPAR") && PlayerPrefs.HasKey ("EasyD4PAR")) {
            EasyDTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyD5PAR") < PlayerPrefs.GetInt ("EasyD5actualPAR") && PlayerPrefs.HasKey ("EasyD5PAR")) {
            EasyDTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyD6PAR") < PlayerPrefs.GetInt ("EasyD6actualPAR") && PlayerPrefs.HasKey ("EasyD6PAR")) {
            EasyDTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyD7PAR") < PlayerPrefs.GetInt ("EasyD7actualPAR") && PlayerPrefs.HasKey ("EasyD7PAR")) {
            EasyDTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyD8PAR") < PlayerPrefs.GetInt ("EasyD8actualPAR") && PlayerPrefs.HasKey ("EasyD8PAR")) {
            EasyDTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyD9PAR") < PlayerPrefs.GetInt ("EasyD9actualPAR") && PlayerPrefs.HasKey ("EasyD9PAR")) {
            EasyDTotal++;
		}
        // Example: EasyE1PAR 5 with EasyE1actualPAR 7 adds one to EasyETotal. If EasyE1PAR is
        // later saved as 7, the next run of this method no longer counts it, because totals are
        // rebuilt from stored values each time the screen starts.
        if (PlayerPrefs.GetInt ("EasyE1PAR") < PlayerPrefs.GetInt ("EasyE1actualPAR") && PlayerPrefs.HasKey ("EasyE1PAR")) {
            EasyETotal++;
		}
        if (PlayerPrefs.GetInt ("EasyE2PAR") < PlayerPrefs.GetInt ("EasyE2actualPAR") && PlayerPrefs.HasKey ("EasyE2PAR")) {
            EasyETotal++;
		}
        if (PlayerPrefs.GetInt ("EasyE3PAR") < PlayerPrefs.GetInt ("EasyE3actualPAR") && PlayerPrefs.HasKey ("EasyE3PAR")) {
            EasyETotal++;
		}
        if (PlayerPrefs.GetInt ("EasyE4PAR") < PlayerPrefs.GetInt ("EasyE4actualPAR") && PlayerPrefs.HasKey ("EasyE4PAR")) {
            EasyETotal++;
		}
        if (PlayerPrefs.GetInt ("EasyE5PAR") < PlayerPrefs.GetInt ("EasyE5actualPAR") && PlayerPrefs.HasKey ("EasyE5PAR")) {
            EasyETotal++;
		}
        if (PlayerPrefs.GetInt ("EasyE6PAR") < PlayerPrefs.GetInt ("EasyE6actualPAR") && PlayerPrefs.HasKey ("EasyE6PAR")) {
            EasyETotal++;
		}
        if (PlayerPrefs.GetInt ("EasyE7PAR") < PlayerPrefs.GetInt ("EasyE7actualPAR") && PlayerPrefs.HasKey ("EasyE7PAR")) {
            EasyETotal++;
		}
        if (PlayerPrefs.GetInt ("EasyE8PAR") < PlayerPrefs.GetInt ("EasyE8actualPAR") && PlayerPrefs.HasKey ("EasyE8PAR")) {
            EasyETotal++;
		}
        if (PlayerPrefs.GetInt ("EasyE9PAR") < PlayerPrefs.GetInt ("EasyE9actualPAR") && PlayerPrefs.HasKey ("EasyE9PAR")) {
            EasyETotal++;
		}
        // EasyFTotal is a public field, so its value after this block can be read from other
        // components through the component reference. This method is the only place in this class
        // that changes it.
        if (PlayerPrefs.GetInt ("EasyF1PAR") < PlayerPrefs.GetInt ("EasyF1actualPAR") && PlayerPrefs.HasKey ("EasyF1PAR")) {
            EasyFTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyF2PAR") < PlayerPrefs.GetInt ("EasyF2actualPAR") && PlayerPrefs.HasKey ("EasyF2PAR")) {
            EasyFTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyF3PAR") < PlayerPrefs.GetInt ("EasyF3actualPAR") && PlayerPrefs.HasKey ("EasyF3PAR")) {
            EasyFTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyF4PAR") < PlayerPrefs.GetInt ("EasyF4actualPAR") && PlayerPrefs.HasKey ("EasyF4PAR")) {
            EasyFTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyF5PAR") < PlayerPrefs.GetInt ("EasyF5actualPAR") && PlayerPrefs.HasKey ("EasyF5PAR")) {
            EasyFTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyF6PAR") < PlayerPrefs.GetInt ("EasyF6actualPAR") && PlayerPrefs.HasKey ("EasyF6PAR")) {
            EasyFTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyF7PAR") < PlayerPrefs.GetInt ("EasyF7actualPAR") && PlayerPrefs.HasKey ("EasyF7PAR")) {
            EasyFTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyF8PAR") < PlayerPrefs.GetInt ("EasyF8actualPAR") && PlayerPrefs.HasKey ("EasyF8PAR")) {
            EasyFTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyF9PAR") < PlayerPrefs.GetInt ("EasyF9actualPAR") && PlayerPrefs.HasKey ("EasyF9PAR")) {
            EasyFTotal++;
		}
        // The counters start from whatever value the field holds when Start runs. For a serialized
        // public int, that is the value saved on the component, 0 by default.
        if (PlayerPrefs.GetInt ("MedD1PAR") < PlayerPrefs.GetInt ("MedD1actualPAR") && PlayerPrefs.HasKey ("MedD1PAR")) {
            MedDTotal++;
		}
        if (PlayerPrefs.GetInt ("MedD2PAR") < PlayerPrefs.GetInt ("MedD2actualPAR") && PlayerPrefs.HasKey ("MedD2PAR")) {
            MedDTotal++;
		}
        if (PlayerPrefs.GetInt ("MedD3PAR") < PlayerPrefs.GetInt ("MedD3actualPAR") && PlayerPrefs.HasKey ("MedD3PAR")) {
            MedDTotal++;
		}
        if (PlayerPrefs.GetInt ("MedD4PAR") < PlayerPrefs.GetInt ("MedD4actualPAR") && PlayerPrefs.HasKey ("MedD4PAR")) {
            MedDTotal++;
		}
        if (PlayerPrefs.GetInt ("MedD5PAR") < PlayerPrefs.GetInt ("MedD5actualPAR") && PlayerPrefs.HasKey ("MedD5PAR")) {
            MedDTotal++;
		}
        if (PlayerPrefs.GetInt ("MedD6PAR") < PlayerPrefs.GetInt ("MedD6actualPAR") && PlayerPrefs.HasKey ("MedD6PAR")) {
            MedDTotal++;
		}
        if (PlayerPrefs.GetInt ("MedD7PAR") < PlayerPrefs.GetInt ("MedD7actualPAR") && PlayerPrefs.HasKey ("MedD7PAR")) {
            MedDTotal++;
		}
        if (PlayerPrefs.GetInt ("MedD8PAR") < PlayerPrefs.GetInt ("MedD8actualPAR") && PlayerPrefs.HasKey ("MedD8PAR")) {
            MedDTotal++;
		}
        if (PlayerPrefs.GetInt ("MedD9PAR") < PlayerPrefs.GetInt ("MedD9actualPAR") && PlayerPrefs.HasKey ("MedD9PAR")) {
            MedDTotal++;
		}
        // Both GetInt calls use the default fallback of 0. Whenever the PAR key exists, the
        // comparison sees its real value, so 0 is only ever compared against a present PAR key's
        // value when both keys exist.
        if (PlayerPrefs.GetInt ("MedE1PAR") < PlayerPrefs.GetInt ("MedE1actualPAR") && PlayerPrefs.HasKey ("MedE1PAR")) {
            MedETotal++;
		}
        if (PlayerPrefs.GetInt ("MedE2PAR") < PlayerPrefs.GetInt ("MedE2actualPAR") && PlayerPrefs.HasKey ("MedE2PAR")) {
            MedETotal++;
		}
        if (PlayerPrefs.GetInt ("MedE3PAR") < PlayerPrefs.GetInt ("MedE3actualPAR") && PlayerPrefs.HasKey ("MedE3PAR")) {
            MedETotal++;
		}
        if (PlayerPrefs.GetInt ("MedE4PAR") < PlayerPrefs.GetInt ("MedE4actualPAR") && PlayerPrefs.HasKey ("MedE4PAR")) {
            MedETotal++;
		}
        if (PlayerPrefs.GetInt ("MedE5PAR") < PlayerPrefs.GetInt ("MedE5actualPAR") && PlayerPrefs.HasKey ("MedE5PAR")) {
            MedETotal++;
		}
        if (PlayerPrefs.GetInt ("MedE6PAR") < PlayerPrefs.GetInt ("MedE6actualPAR") && PlayerPrefs.HasKey ("MedE6PAR")) {
            MedETotal++;
		}
        if (PlayerPrefs.GetInt ("MedE7PAR") < PlayerPrefs.GetInt ("MedE7actualPAR") && PlayerPrefs.HasKey ("MedE7PAR")) {
            MedETotal++;
		}
        if (PlayerPrefs.GetInt ("MedE8PAR") < PlayerPrefs.GetInt ("MedE8actualPAR") && PlayerPrefs.HasKey ("MedE8PAR")) {
            MedETotal++;
		}
        if (PlayerPrefs.GetInt ("MedE9PAR") < PlayerPrefs.GetInt ("MedE9actualPAR") && PlayerPrefs.HasKey ("MedE9PAR")) {
            MedETotal++;
		}
        // Example for a partial set: MedF2, MedF5 and MedF9 qualify and the rest don't, so
        // MedFTotal ends at 3 and MoveText shows at least 3.
        if (PlayerPrefs.GetInt ("MedF1PAR") < PlayerPrefs.GetInt ("MedF1actualPAR") && PlayerPrefs.HasKey ("MedF1PAR")) {
            MedFTotal++;
		}
        if (PlayerPrefs.GetInt ("MedF2PAR") < PlayerPrefs.GetInt ("MedF2actualPAR") && PlayerPrefs.HasKey ("MedF2PAR")) {
            MedFTotal++;
		}
        if (PlayerPrefs.GetInt ("MedF3PAR") < PlayerPrefs.GetInt ("MedF3actualPAR") && PlayerPrefs.HasKey ("MedF3PAR")) {
            MedFTotal++;
		}
        if (PlayerPrefs.GetInt ("MedF4PAR") < PlayerPrefs.GetInt ("MedF4actualPAR") && PlayerPrefs.HasKey ("MedF4PAR")) {
            MedFTotal++;
		}
        if (PlayerPrefs.GetInt ("MedF5PAR") < PlayerPrefs.GetInt ("MedF5actualPAR") && PlayerPrefs.HasKey ("MedF5PAR")) {
            MedFTotal++;
		}
        if (PlayerPrefs.GetInt ("MedF6PAR") < PlayerPrefs.GetInt ("MedF6actualPAR") && PlayerPrefs.HasKey ("MedF6PAR")) {
            MedFTotal++;
		}
        if (PlayerPrefs.GetInt ("MedF7PAR") < PlayerPrefs.GetInt ("MedF7actualPAR") && PlayerPrefs.HasKey ("MedF7PAR")) {
            MedFTotal++;
		}
        if (PlayerPrefs.GetInt ("MedF8PAR") < PlayerPrefs.GetInt ("MedF8actualPAR") && PlayerPrefs.HasKey ("MedF8PAR")) {
            MedFTotal++;
		}
        if (PlayerPrefs.GetInt ("MedF9PAR") < PlayerPrefs.GetInt ("MedF9actualPAR") && PlayerPrefs.HasKey ("MedF9PAR")) {
            MedFTotal++;
		}
        // First Hard set for MoveText. As above, only strictly lower stored PAR values count, and
        // a hole without its PAR key never counts.
        if (PlayerPrefs.GetInt ("HardD1PAR") < PlayerPrefs.GetInt ("HardD1actualPAR") && PlayerPrefs.HasKey ("HardD1PAR")) {
            HardDTotal++;
		}
        if (PlayerPrefs.GetInt ("HardD2PAR") < PlayerPrefs.GetInt ("HardD2actualPAR") && PlayerPrefs.HasKey ("HardD2PAR")) {
            HardDTotal++;
		}
        if (PlayerPrefs.GetInt ("HardD3PAR") < PlayerPrefs.GetInt ("HardD3actualPAR") && PlayerPrefs.HasKey ("HardD3PAR")) {
            HardDTotal++;
		}
        if (PlayerPrefs.GetInt ("HardD4PAR") < PlayerPrefs.GetInt ("HardD4actualPAR") && PlayerPrefs.HasKey ("HardD4PAR")) {
            HardDTotal++;
		}
        if (PlayerPrefs.GetInt ("HardD5PAR") < PlayerPrefs.GetInt ("HardD5actualPAR") && PlayerPrefs.HasKey ("HardD5PAR")) {
            HardDTotal++;
		}
        if (PlayerPrefs.GetInt ("HardD6PAR") < PlayerPrefs.GetInt ("HardD6actualPAR") && PlayerPrefs.HasKey ("HardD6PAR")) {
            HardDTotal++;
		}
        if (PlayerPrefs.GetInt ("HardD7PAR") < PlayerPrefs.GetInt ("HardD7actualPAR") && PlayerPrefs.HasKey ("HardD7PAR")) {
            HardDTotal++;
		}
        if (PlayerPrefs.GetInt ("HardD8PAR") < PlayerPrefs.GetInt ("HardD8actualPAR") && PlayerPrefs.HasKey ("HardD8PAR")) {
            HardDTotal++;
		}
        if (PlayerPrefs.GetInt ("HardD9PAR") < PlayerPrefs.GetInt ("HardD9actualPAR") && PlayerPrefs.HasKey ("HardD9PAR")) {
            HardDTotal++;
		}
        // The nine checks per set are written out one by one rather than looped, so each digit's
        // keys appear only as string literals. To add a tenth hole, a new check must be added here
        // and the literal "/81" in Start raised to match.
        if (PlayerPrefs.GetInt ("HardE1PAR") < PlayerPrefs.GetInt ("HardE1actualPAR") && PlayerPrefs.HasKey ("HardE1PAR")) {
            HardETotal++;
		}
        if (PlayerPrefs.GetInt ("HardE2PAR") < PlayerPrefs.GetInt ("HardE2actualPAR") && PlayerPrefs.HasKey ("HardE2PAR")) {
            HardETotal++;
		}
        if (PlayerPrefs.GetInt ("HardE3PAR") < PlayerPrefs.GetInt ("HardE3actualPAR") && PlayerPrefs.HasKey ("HardE3PAR")) {
            HardETotal++;
		}
        if (PlayerPrefs.GetInt ("HardE4PAR") < PlayerPrefs.GetInt ("HardE4actualPAR") && PlayerPrefs.HasKey ("HardE4PAR")) {
            HardETotal++;
		}
        if (PlayerPrefs.GetInt ("HardE5PAR") < PlayerPrefs.GetInt ("HardE5actualPAR") && PlayerPrefs.HasKey ("HardE5PAR")) {
            HardETotal++;
		}
        if (PlayerPrefs.GetInt ("HardE6PAR") < PlayerPrefs.GetInt ("HardE6actualPAR") && PlayerPrefs.HasKey ("HardE6PAR")) {
            HardETotal++;
		}
        if (PlayerPrefs.GetInt ("HardE7PAR") < PlayerPrefs.GetInt ("HardE7actualPAR") && PlayerPrefs.HasKey ("HardE7PAR")) {
            HardETotal++;
		}
        if (PlayerPrefs.GetInt ("HardE8PAR") < PlayerPrefs.GetInt ("HardE8actualPAR") && PlayerPrefs.HasKey ("HardE8PAR")) {
            HardETotal++;
		}
        if (PlayerPrefs.GetInt ("HardE9PAR") < PlayerPrefs.GetInt ("HardE9actualPAR") && PlayerPrefs.HasKey ("HardE9PAR")) {
            HardETotal++;
		}
        // Last set for MoveText. After this block the Movement total is final, and only the Course
        // Play 2 sets remain.
        if (PlayerPrefs.GetInt ("HardF1PAR") < PlayerPrefs.GetInt ("HardF1actualPAR") && PlayerPrefs.HasKey ("HardF1PAR")) {
            HardFTotal++;
		}
        if (PlayerPrefs.GetInt ("HardF2PAR") < PlayerPrefs.GetInt ("HardF2actualPAR") && PlayerPrefs.HasKey ("HardF2PAR")) {
            HardFTotal++;
		}
        if (PlayerPrefs.GetInt ("HardF3PAR") < PlayerPrefs.GetInt ("HardF3actualPAR") && PlayerPrefs.HasKey ("HardF3PAR")) {
            HardFTotal++;
		}
        if (PlayerPrefs.GetInt ("HardF4PAR") < PlayerPrefs.GetInt ("HardF4actualPAR") && PlayerPrefs.HasKey ("HardF4PAR")) {
            HardFTotal++;
		}
        if (PlayerPrefs.GetInt ("HardF5PAR") < PlayerPrefs.GetInt ("HardF5actualPAR") && PlayerPrefs.HasKey ("HardF5PAR")) {
            HardFTotal++;
		}
        if (PlayerPrefs.GetInt ("HardF6PAR") < PlayerPrefs.GetInt ("HardF6actualPAR") && PlayerPrefs.HasKey ("HardF6PAR")) {
            HardFTotal++;
		}
        if (PlayerPrefs.GetInt ("HardF7PAR") < PlayerPrefs.GetInt ("HardF7actualPAR") && PlayerPrefs.HasKey ("HardF7PAR")) {
            HardFTotal++;
		}
        if (PlayerPrefs.GetInt ("HardF8PAR") < PlayerPrefs.GetInt ("HardF8actualPAR") && PlayerPrefs.HasKey ("HardF8PAR")) {
            HardFTotal++;
		}
        if (PlayerPrefs.GetInt ("HardF9PAR") < PlayerPrefs.GetInt ("HardF9actualPAR") && PlayerPrefs.HasKey ("HardF9PAR")) {
            HardFTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyG1PAR") < PlayerPrefs.GetInt ("EasyG1actualPAR") && PlayerPrefs.HasKey ("EasyG1PAR")) {
            EasyGTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyG2PAR") < PlayerPrefs.GetInt ("EasyG2actualPAR") && PlayerPrefs.HasKey ("EasyG2PAR")) {
            EasyGTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyG3PAR") < PlayerPrefs.GetInt ("EasyG3actualPAR") && PlayerPrefs.HasKey ("EasyG3PAR")) {
            EasyGTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyG4PAR") < PlayerPrefs.GetInt ("EasyG4actualPAR") && PlayerPrefs.HasKey ("EasyG4PAR")) {
            EasyGTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyG5PAR") < PlayerPrefs.GetInt ("EasyG5actualPAR") && PlayerPrefs.HasKey ("EasyG5PAR")) {
            EasyGTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyG6PAR") < PlayerPrefs.GetInt ("EasyG6actualPAR") && PlayerPrefs.HasKey ("EasyG6PAR")) {
            EasyGTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyG7PAR") < PlayerPrefs.GetInt ("EasyG7actualPAR") && PlayerPrefs.HasKey ("EasyG7PAR")) {
            EasyGTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyG8PAR") < PlayerPrefs.GetInt ("EasyG8actualPAR") && PlayerPrefs.HasKey ("EasyG8PAR")) {
            EasyGTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyG9PAR") < PlayerPrefs.GetInt ("EasyG9actualPAR") && PlayerPrefs.HasKey ("EasyG9PAR")) {
            EasyGTotal++;
		}
        // Example: EasyH3PAR 2 against EasyH3actualPAR 4 adds one to EasyHTotal. If EasyH3PAR is
        // never saved, the check fails at HasKey even though 0 < 4.
        if (PlayerPrefs.GetInt ("EasyH1PAR") < PlayerPrefs.GetInt ("EasyH1actualPAR") && PlayerPrefs.HasKey ("EasyH1PAR")) {
            EasyHTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyH2PAR") < PlayerPrefs.GetInt ("EasyH2actualPAR") && PlayerPrefs.HasKey ("EasyH2PAR")) {
            EasyHTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyH3PAR") < PlayerPrefs.GetInt ("EasyH3actualPAR") && PlayerPrefs.HasKey ("EasyH3PAR")) {
            EasyHTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyH4PAR") < PlayerPrefs.GetInt ("EasyH4actualPAR") && PlayerPrefs.HasKey ("EasyH4PAR")) {
            EasyHTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyH5PAR") < PlayerPrefs.GetInt ("EasyH5actualPAR") && PlayerPrefs.HasKey ("EasyH5PAR")) {
            EasyHTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyH6PAR") < PlayerPrefs.GetInt ("EasyH6actualPAR") && PlayerPrefs.HasKey ("EasyH6PAR")) {
            EasyHTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyH7PAR") < PlayerPrefs.GetInt ("EasyH7actualPAR") && PlayerPrefs.HasKey ("EasyH7PAR")) {
            EasyHTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyH8PAR") < PlayerPrefs.GetInt ("EasyH8actualPAR") && PlayerPrefs.HasKey ("EasyH8PAR")) {
            EasyHTotal++;
		}
        if (PlayerPrefs.GetInt ("EasyH9PAR") < PlayerPrefs.GetInt ("EasyH9actualPAR") && PlayerPrefs.HasKey ("EasyH9PAR")) {
            EasyHTotal++;
		}
        // Every line of this block increments EasyITotal, and together with EasyG and EasyH it
        // gives the Easy share of the Course Play 2 text, up to 27 from zeroed counters.
        if (PlayerPrefs.GetInt ("EasyI1PAR") < PlayerPrefs.GetInt ("EasyI1actualPAR") && PlayerPrefs.HasKey ("EasyI1PAR")) {
            EasyITotal++;
		}
        if (PlayerPrefs.GetInt ("EasyI2PAR") < PlayerPrefs.GetInt ("EasyI2actualPAR") && PlayerPrefs.HasKey ("EasyI2PAR")) {
            EasyITotal++;
		}
        if (PlayerPrefs.GetInt ("EasyI3PAR") < PlayerPrefs.GetInt ("EasyI3actualPAR") && PlayerPrefs.HasKey ("EasyI3PAR")) {
            EasyITotal++;
		}
        if (PlayerPrefs.GetInt ("EasyI4PAR") < PlayerPrefs.GetInt ("EasyI4actualPAR") && PlayerPrefs.HasKey ("EasyI4PAR")) {
            EasyITotal++;
		}
        if (PlayerPrefs.GetInt ("EasyI5PAR") < PlayerPrefs.GetInt ("EasyI5actualPAR") && PlayerPrefs.HasKey ("EasyI5PAR")) {
            EasyITotal++;
		}
        if (PlayerPrefs.GetInt ("EasyI6PAR") < PlayerPrefs.GetInt ("EasyI6actualPAR") && PlayerPrefs.HasKey ("EasyI6PAR")) {
            EasyITotal++;
		}
        if (PlayerPrefs.GetInt ("EasyI7PAR") < PlayerPrefs.GetInt ("EasyI7actualPAR") && PlayerPrefs.HasKey ("EasyI7PAR")) {
            EasyITotal++;
		}
        if (PlayerPrefs.GetInt ("EasyI8PAR") < PlayerPrefs.GetInt ("EasyI8actualPAR") && PlayerPrefs.HasKey ("EasyI8PAR")) {
            EasyITotal++;
		}
        if (PlayerPrefs.GetInt ("EasyI9PAR") < PlayerPrefs.GetInt ("EasyI9actualPAR") && PlayerPrefs.HasKey ("EasyI9PAR")) {
            EasyITotal++;
		}
        // Med sets for Course Play 2 follow the same rule. Each counter gets at most nine
        // increments per call.
        if (PlayerPrefs.GetInt ("MedG1PAR") < PlayerPrefs.GetInt ("MedG1actualPAR") && PlayerPrefs.HasKey ("MedG1PAR")) {
            MedGTotal++;
		}
        if (PlayerPrefs.GetInt ("MedG2PAR") < PlayerPrefs.GetInt ("MedG2actualPAR") && PlayerPrefs.HasKey ("MedG2PAR")) {
            MedGTotal++;
		}
        if (PlayerPrefs.GetInt ("MedG3PAR") < PlayerPrefs.GetInt ("MedG3actualPAR") && PlayerPrefs.HasKey ("MedG3PAR")) {
            MedGTotal++;
		}
        if (PlayerPrefs.GetInt ("MedG4PAR") < PlayerPrefs.GetInt ("MedG4actualPAR") && PlayerPrefs.HasKey ("MedG4PAR")) {
            MedGTotal++;
		}
        if (PlayerPrefs.GetInt ("MedG5PAR") < PlayerPrefs.GetInt ("MedG5actualPAR") && PlayerPrefs.HasKey ("MedG5PAR")) {
            MedGTotal++;
		}
        if (PlayerPrefs.GetInt ("MedG6PAR") < PlayerPrefs.GetInt ("MedG6actualPAR") && PlayerPrefs.HasKey ("MedG6PAR")) {
            MedGTotal++;
		}
        if (PlayerPrefs.GetInt ("MedG7PAR") < PlayerPrefs.GetInt ("MedG7actualPAR") && PlayerPrefs.HasKey ("MedG7PAR")) {
            MedGTotal++;
		}
        if (PlayerPrefs.GetInt ("MedG8PAR") < PlayerPrefs.GetInt ("MedG8actualPAR") && PlayerPrefs.HasKey ("MedG8PAR")) {
            MedGTotal++;
		}
        if (PlayerPrefs.GetInt ("MedG9PAR") < PlayerPrefs.GetInt ("MedG9actualPAR") && PlayerPrefs.HasKey ("MedG9PAR")) {
            MedGTotal++;
		}
        // Both keys of a pair must be stored as ints for the comparison to use real values. This
        // block never writes to PlayerPrefs; it only reads.
        if (PlayerPrefs.GetInt ("MedH1PAR") < PlayerPrefs.GetInt ("MedH1actualPAR") && PlayerPrefs.HasKey ("MedH1PAR")) {
            MedHTotal++;
		}
        if (PlayerPrefs.GetInt ("MedH2PAR") < PlayerPrefs.GetInt ("MedH2actualPAR") && PlayerPrefs.HasKey ("MedH2PAR")) {
            MedHTotal++;
		}
        if (PlayerPrefs.GetInt ("MedH3PAR") < PlayerPrefs.GetInt ("MedH3actualPAR") && PlayerPrefs.HasKey ("MedH3PAR")) {
            MedHTotal++;
		}
        if (PlayerPrefs.GetInt ("MedH4PAR") < PlayerPrefs.GetInt ("MedH4actualPAR") && PlayerPrefs.HasKey ("MedH4PAR")) {
            MedHTotal++;
		}
        if (PlayerPrefs.GetInt ("MedH5PAR") < PlayerPrefs.GetInt ("MedH5actualPAR") && PlayerPrefs.HasKey ("MedH5PAR")) {
            MedHTotal++;
		}
        if (PlayerPrefs.GetInt ("MedH6PAR") < PlayerPrefs.GetInt ("MedH6actualPAR") && PlayerPrefs.HasKey ("MedH6PAR")) {
            MedHTotal++;
		}
        if (PlayerPrefs.GetInt ("MedH7PAR") < PlayerPrefs.GetInt ("MedH7actualPAR") && PlayerPrefs.HasKey ("MedH7PAR")) {
            MedHTotal++;
		}
        if (PlayerPrefs.GetInt ("MedH8PAR") < PlayerPrefs.GetInt ("MedH8actualPAR") && PlayerPrefs.HasKey ("MedH8PAR")) {
            MedHTotal++;
		}
        if (PlayerPrefs.GetInt ("MedH9PAR") < PlayerPrefs.GetInt ("MedH9actualPAR") && PlayerPrefs.HasKey ("MedH9PAR")) {
            MedHTotal++;
		}
        // Example: if MedI1 through MedI9 all store equal PAR and actualPAR values, MedITotal
        // gains nothing, since equality does not satisfy the strict less-than.
        if (PlayerPrefs.GetInt ("MedI1PAR") < PlayerPrefs.GetInt ("MedI1actualPAR") && PlayerPrefs.HasKey ("MedI1PAR")) {
            MedITotal++;
		}
        if (PlayerPrefs.GetInt ("MedI2PAR") < PlayerPrefs.GetInt ("MedI2actualPAR") && PlayerPrefs.HasKey ("MedI2PAR")) {
            MedITotal++;
		}
        if (PlayerPrefs.GetInt ("MedI3PAR") < PlayerPrefs.GetInt ("MedI3actualPAR") && PlayerPrefs.HasKey ("MedI3PAR")) {
            MedITotal++;
		}
        if (PlayerPrefs.GetInt ("MedI4PAR") < PlayerPrefs.GetInt ("MedI4actualPAR") && PlayerPrefs.HasKey ("MedI4PAR")) {
            MedITotal++;
		}
        if (PlayerPrefs.GetInt ("MedI5PAR") < PlayerPrefs.GetInt ("MedI5actualPAR") && PlayerPrefs.HasKey ("MedI5PAR")) {
            MedITotal++;
		}
        if (PlayerPrefs.GetInt ("MedI6PAR") < PlayerPrefs.GetInt ("MedI6actualPAR") && PlayerPrefs.HasKey ("MedI6PAR")) {
            MedITotal++;
		}
        if (PlayerPrefs.GetInt ("MedI7PAR") < PlayerPrefs.GetInt ("MedI7actualPAR") && PlayerPrefs.HasKey ("MedI7PAR")) {
            MedITotal++;
		}
        if (PlayerPrefs.GetInt ("MedI8PAR") < PlayerPrefs.GetInt ("MedI8actualPAR") && PlayerPrefs.HasKey ("MedI8PAR")) {
            MedITotal++;
		}
        if (PlayerPrefs.GetInt ("MedI9PAR") < PlayerPrefs.GetInt ("MedI9actualPAR") && PlayerPrefs.HasKey ("MedI9PAR")) {
            MedITotal++;
		}
        // First Hard set for Course Play 2. Like every block here, it increments only its own
        // counter and runs regardless of the results above.
        if (PlayerPrefs.GetInt ("HardG1PAR") < PlayerPrefs.GetInt ("HardG1actualPAR") && PlayerPrefs.HasKey ("HardG1PAR")) {
            HardGTotal++;
		}
        if (PlayerPrefs.GetInt ("HardG2PAR") < PlayerPrefs.GetInt ("HardG2actualPAR") && PlayerPrefs.HasKey ("HardG2PAR")) {
            HardGTotal++;
		}
        if (PlayerPrefs.GetInt ("HardG3PAR") < PlayerPrefs.GetInt ("HardG3actualPAR") && PlayerPrefs.HasKey ("HardG3PAR")) {
            HardGTotal++;
		}
        if (PlayerPrefs.GetInt ("HardG4PAR") < PlayerPrefs.GetInt ("HardG4actualPAR") && PlayerPrefs.HasKey ("HardG4PAR")) {
            HardGTotal++;
		}
        if (PlayerPrefs.GetInt ("HardG5PAR") < PlayerPrefs.GetInt ("HardG5actualPAR") && PlayerPrefs.HasKey ("HardG5PAR")) {
            HardGTotal++;
		}
        if (PlayerPrefs.GetInt ("HardG6PAR") < PlayerPrefs.GetInt ("HardG6actualPAR") && PlayerPrefs.HasKey ("HardG6PAR")) {
            HardGTotal++;
		}
        if (PlayerPrefs.GetInt ("HardG7PAR") < PlayerPrefs.GetInt ("HardG7actualPAR") && PlayerPrefs.HasKey ("HardG7PAR")) {
            HardGTotal++;
		}
        if (PlayerPrefs.GetInt ("HardG8PAR") < PlayerPrefs.GetInt ("HardG8actualPAR") && PlayerPrefs.HasKey ("HardG8PAR")) {
            HardGTotal++;
		}
        if (PlayerPrefs.GetInt ("HardG9PAR") < PlayerPrefs.GetInt ("HardG9actualPAR") && PlayerPrefs.HasKey ("HardG9PAR")) {
            HardGTotal++;
		}
        // HardHTotal feeds only cptwoTotalText. HardH keys are separate from the HoleH keys
        // counted for cpTotalText, even though both use the letter H.
        if (PlayerPrefs.GetInt ("HardH1PAR") < PlayerPrefs.GetInt ("HardH1actualPAR") && PlayerPrefs.HasKey ("HardH1PAR")) {
            HardHTotal++;
		}
        if (PlayerPrefs.GetInt ("HardH2PAR") < PlayerPrefs.GetInt ("HardH2actualPAR") && PlayerPrefs.HasKey ("HardH2PAR")) {
            HardHTotal++;
		}
        if (PlayerPrefs.GetInt ("HardH3PAR") < PlayerPrefs.GetInt ("HardH3actualPAR") && PlayerPrefs.HasKey ("HardH3PAR")) {
            HardHTotal++;
		}
        if (PlayerPrefs.GetInt ("HardH4PAR") < PlayerPrefs.GetInt ("HardH4actualPAR") && PlayerPrefs.HasKey ("HardH4PAR")) {
            HardHTotal++;
		}
        if (PlayerPrefs.GetInt ("HardH5PAR") < PlayerPrefs.GetInt ("HardH5actualPAR") && PlayerPrefs.HasKey ("HardH5PAR")) {
            HardHTotal++;
		}
        if (PlayerPrefs.GetInt ("HardH6PAR") < PlayerPrefs.GetInt ("HardH6actualPAR") && PlayerPrefs.HasKey ("HardH6PAR")) {
            HardHTotal++;
		}
        if (PlayerPrefs.GetInt ("HardH7PAR") < PlayerPrefs.GetInt ("HardH7actualPAR") && PlayerPrefs.HasKey ("HardH7PAR")) {
            HardHTotal++;
		}
        if (PlayerPrefs.GetInt ("HardH8PAR") < PlayerPrefs.GetInt ("HardH8actualPAR") && PlayerPrefs.HasKey ("HardH8PAR")) {
            HardHTotal++;
		}
        if (PlayerPrefs.GetInt ("HardH9PAR") < PlayerPrefs.GetInt ("HardH9actualPAR") && PlayerPrefs.HasKey ("HardH9PAR")) {
            HardHTotal++;
		}
        // Last set of the method. Once it finishes, all 36 counters are set and Start formats the
        // four totals from them.
        if (PlayerPrefs.GetInt ("HardI1PAR") < PlayerPrefs.GetInt ("HardI1actualPAR") && PlayerPrefs.HasKey ("HardI1PAR")) {
            HardITotal++;
		}
        if (PlayerPrefs.GetInt ("HardI2PAR") < PlayerPrefs.GetInt ("HardI2actualPAR") && PlayerPrefs.HasKey ("HardI2PAR")) {
            HardITotal++;
		}
        if (PlayerPrefs.GetInt ("HardI3PAR") < PlayerPrefs.GetInt ("HardI3actualPAR") && PlayerPrefs.HasKey ("HardI3PAR")) {
            HardITotal++;
		}
        if (PlayerPrefs.GetInt ("HardI4PAR") < PlayerPrefs.GetInt ("HardI4actualPAR") && PlayerPrefs.HasKey ("HardI4PAR")) {
            HardITotal++;
		}
        if (PlayerPrefs.GetInt ("HardI5PAR") < PlayerPrefs.GetInt ("HardI5actualPAR") && PlayerPrefs.HasKey ("HardI5PAR")) {
            HardITotal++;
		}
        if (PlayerPrefs.GetInt ("HardI6PAR") < PlayerPrefs.GetInt ("HardI6actualPAR") && PlayerPrefs.HasKey ("HardI6PAR")) {
            HardITotal++;
		}
        if (PlayerPrefs.GetInt ("HardI7PAR") < PlayerPrefs.GetInt ("HardI7actualPAR") && PlayerPrefs.HasKey ("HardI7PAR")) {
            HardITotal++;
		}
        if (PlayerPrefs.GetInt ("HardI8PAR") < PlayerPrefs.GetInt ("HardI8actualPAR") && PlayerPrefs.HasKey ("HardI8PAR")) {
            HardITotal++;
		}
        if (PlayerPrefs.GetInt ("HardI9PAR") < PlayerPrefs.GetInt ("HardI9actualPAR") && PlayerPrefs.HasKey ("HardI9PAR")) {
            HardITotal++;
		}
	}
}
