/*
 * Drives the course-select screen, a 3×3 grid of difficulty (Easy, Med, Hard) by series (D, E, F).
 * Start fills one label per course with a count taken from GUIPlaySelect.Instance, shown as "N/9 3
 * Star'd". Each of the nine button handlers stores a display name, a difficulty and a series in
 * PlayerPrefs, plays the "Button" sound and begins loading LevelSelect. The course chosen reaches
 * the next scene only through those PlayerPrefs keys.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MoveCourse : MonoBehaviour {

	/// <summary>
	/// The labels are assigned in the inspector, in order Easy D, Easy E, Easy F, then Med and Hard
	/// in the same series order. The text set in Start assumes that pairing.
	/// </summary>
	public Text CourseOneText; public Text CourseTwoText;   public Text CourseThreeText;
	public Text CourseFourText; public Text CourseFiveText; public Text CourseSixText;
	public Text CourseSevenText; public Text CourseEightText; public Text CourseNineText;

	// Use this for initialization
	void Start () {


		// GUIPlaySelect.Instance must exist before Start runs, or these reads throw a
		// NullReferenceException. A total of 4 is shown as "4/9 3 Star'd".
		CourseOneText.text = GUIPlaySelect.Instance.EasyDTotal.ToString ()+ "/9 3 Star'd";
		CourseTwoText.text = GUIPlaySelect.Instance.EasyETotal.ToString ()+ "/9 3 Star'd";

		CourseThreeText.text = GUIPlaySelect.Instance.EasyFTotal.ToString()+ "/9 3 Star'd";

		CourseFourText.text = GUIPlaySelect.Instance.MedDTotal.ToString()+ "/9 3 Star'd";
		CourseFiveText.text = GUIPlaySelect.Instance.MedETotal.ToString()+ "/9 3 Star'd";
		CourseSixText.text = GUIPlaySelect.Instance.MedFTotal.ToString()+ "/9 3 Star'd";

		CourseSevenText.text = GUIPlaySelect.Instance.HardDTotal.ToString()+ "/9 3 Star'd";
		CourseEightText.text = GUIPlaySelect.Instance.HardETotal.ToString()+ "/9 3 Star'd";
		CourseNineText.text = GUIPlaySelect.Instance.HardFTotal.ToString()+ "/9 3 Star'd";
	
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// Buttons map in grid order: One to Three are Easy D/E/F, Four to Six are Med D/E/F, and Seven
	/// to Nine are Hard D/E/F. "LevName" holds only the display title, while "levelName" holds the
	/// difficulty.
	/// </summary>
	public void LevelOne()
	{
		PlayerPrefs.SetString("LevName", "Model Tee");
		PlayerPrefs.SetString ("levelName", "Easy");
		PlayerPrefs.SetString ("levelSeries", "D");

		AudioController.Play("Button");
		// The three keys are written before the asynchronous load starts, so any code in the
		// loaded scene that reads them sees the new course.
		SceneManager.LoadSceneAsync("LevelSelect");


	}
	public void LevelTwo()
	{
		PlayerPrefs.SetString("LevName", "Hubris");
		PlayerPrefs.SetString ("levelName", "Easy");
		PlayerPrefs.SetString ("levelSeries", "E");

		AudioController.Play("Button");
		SceneManager.LoadSceneAsync("LevelSelect");
	}

	public void LevelThree()
	{
		PlayerPrefs.SetString("LevName", "Buffer");
		PlayerPrefs.SetString ("levelName", "Easy");
		PlayerPrefs.SetString ("levelSeries", "F");

		AudioController.Play("Button");
		SceneManager.LoadSceneAsync("LevelSelect");
	}
	public void LevelFour()
	{
		PlayerPrefs.SetString("LevName", "So Long");
		PlayerPrefs.SetString ("levelName", "Med");
		PlayerPrefs.SetString ("levelSeries", "D");

		AudioController.Play("Button");
		SceneManager.LoadSceneAsync("LevelSelect");
	}
	public void LevelFive()
	{
		PlayerPrefs.SetString("LevName", "LA DE DA");
		PlayerPrefs.SetString ("levelName", "Med");
		PlayerPrefs.SetString ("levelSeries", "E");

		AudioController.Play("Button");
		SceneManager.LoadSceneAsync("LevelSelect");
	}
	public void LevelSix()
	{
		PlayerPrefs.SetString("LevName", "Cat Walk");
		PlayerPrefs.SetString ("levelName", "Med");
		PlayerPrefs.SetString ("levelSeries", "F");

		AudioController.Play("Button");
		SceneManager.LoadSceneAsync("LevelSelect");
	}
	public void LevelSeven()
	{
		PlayerPrefs.SetString("LevName", "The Zone");
		PlayerPrefs.SetString ("levelName", "Hard");
		PlayerPrefs.SetString ("levelSeries", "D");

		AudioController.Play("Button");
		SceneManager.LoadSceneAsync("LevelSelect");
	}
	public void LevelEight()
	{
		PlayerPrefs.SetString("LevName", "Solstice");
		PlayerPrefs.SetString ("levelName", "Hard");
		PlayerPrefs.SetString ("levelSeries", "E");

		AudioController.Play("Button");
		SceneManager.LoadSceneAsync("LevelSelect");
	}
	public void LevelNine()
	{
		PlayerPrefs.SetString("LevName", "A.S.A.P.");
		PlayerPrefs.SetString ("levelName", "Hard");
		PlayerPrefs.SetString ("levelSeries", "F");

		AudioController.Play("Button");
		SceneManager.LoadSceneAsync("LevelSelect");
	}
}
