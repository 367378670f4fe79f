/*
 * Fills nine labels with per-course totals read from the GUIPlaySelect singleton and, through nine
 * button handlers, records the chosen course before moving on. Start formats each total as "N/9 3
 * Star'd". Each LevelX handler writes three PlayerPrefs strings (a display name, the constant
 * "Hole" and a series letter from A to I), plays the "Button" sound, then starts loading the
 * LevelSelect scene. The writes come before the load call, so the values are already stored when
 * that scene begins.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class CPCourse : MonoBehaviour
{
    /// <summary>
    /// Paired in order with HoleATotal through HoleITotal in Start; each must be assigned before
    /// Start runs, or setting its text throws a NullReferenceException.
    /// </summary>
    public Text CourseOneText, CourseTwoText, CourseThreeText, CourseFourText, CourseFiveText, 
        CourseSixText, CourseSevenText, CourseEightText, CourseNineText;


    void Awake()
    {
      
    }

    void Start()
    {
        // GUIPlaySelect.Instance must already exist here. Example: a HoleATotal of 4 gives "4/9 3
        // Star'd"; the 9 is literal text, not derived from the total.
        CourseOneText.text = GUIPlaySelect.Instance.HoleATotal.ToString() + "/9 3 Star'd";
        CourseTwoText.text = GUIPlaySelect.Instance.HoleBTotal.ToString() + "/9 3 Star'd";
        CourseThreeText.text = GUIPlaySelect.Instance.HoleCTotal.ToString() + "/9 3 Star'd";
        CourseFourText.text = GUIPlaySelect.Instance.HoleDTotal.ToString() + "/9 3 Star'd";
        CourseFiveText.text = GUIPlaySelect.Instance.HoleETotal.ToString() + "/9 3 Star'd";
        CourseSixText.text = GUIPlaySelect.Instance.HoleFTotal.ToString() + "/9 3 Star'd";
        CourseSevenText.text = GUIPlaySelect.Instance.HoleGTotal.ToString() + "/9 3 Star'd";
        CourseEightText.text = GUIPlaySelect.Instance.HoleHTotal.ToString() + "/9 3 Star'd";
        CourseNineText.text = GUIPlaySelect.Instance.HoleITotal.ToString() + "/9 3 Star'd";


    }

    /// <summary>
    /// "LevName" and "levelName" differ only in case and are separate keys; the handlers differ
    /// only in the name and series letter, and A here matches HoleATotal.
    /// </summary>
    public void LevelOne()
    {
        PlayerPrefs.SetString("LevName", "Bay View");
        PlayerPrefs.SetString("levelName", "Hole");
        PlayerPrefs.SetString("levelSeries", "A");
        AudioController.Play("Button");

        // The load is not awaited, so the method returns while LevelSelect is still loading.
        SceneManager.LoadSceneAsync("LevelSelect");
    }

    public void LevelTwo()
    {
        PlayerPrefs.SetString("LevName", "Ryu");
        PlayerPrefs.SetString("levelName", "Hole");
        PlayerPrefs.SetString("levelSeries", "B");
        AudioController.Play("Button");


        SceneManager.LoadSceneAsync("LevelSelect");
    }

    public void LevelThree()
    {
        PlayerPrefs.SetString("LevName", "The Palms");
        PlayerPrefs.SetString("levelName", "Hole");
        PlayerPrefs.SetString("levelSeries", "C");
        AudioController.Play("Button");


        SceneManager.LoadSceneAsync("LevelSelect");
    }

    public void LevelFour()
    {
        PlayerPrefs.SetString("LevName", "Sunbird");
        PlayerPrefs.SetString("levelName", "Hole");
        PlayerPrefs.SetString("levelSeries", "D");
        AudioController.Play("Button");


        SceneManager.LoadSceneAsync("LevelSelect");
    }

    public void LevelFive()
    {
        PlayerPrefs.SetString("LevName", "Bridges");
        PlayerPrefs.SetString("levelName", "Hole");
        PlayerPrefs.SetString("levelSeries", "E");
        AudioController.Play("Button");


        SceneManager.LoadSceneAsync("LevelSelect");
    }

    public void LevelSix()
    {
        PlayerPrefs.SetString("LevName", "Oak View");
        PlayerPrefs.SetString("levelName", "Hole");
        PlayerPrefs.SetString("levelSeries", "F");
        AudioController.Play("Button");


        SceneManager.LoadSceneAsync("LevelSelect");
    }

    public void LevelSeven()
    {
        PlayerPrefs.SetString("LevName", "Fire Bay");
        PlayerPrefs.SetString("levelName", "Hole");
        PlayerPrefs.SetString("levelSeries", "G");
        AudioController.Play("Button");

        SceneManager.LoadSceneAsync("LevelSelect");
    }

    public void LevelEight()
    {
        PlayerPrefs.SetString("LevName", "Skyline");
        PlayerPrefs.SetString("levelName", "Hole");
        PlayerPrefs.SetString("levelSeries", "H");
        AudioController.Play("Button");


        SceneManager.LoadSceneAsync("LevelSelect");
    }

    public void LevelNine()
    {
        PlayerPrefs.SetString("LevName", "The Falls");
        PlayerPrefs.SetString("levelName", "Hole");
        PlayerPrefs.SetString("levelSeries", "I");
        AudioController.Play("Button");

        SceneManager.LoadSceneAsync("LevelSelect");
    }
}
