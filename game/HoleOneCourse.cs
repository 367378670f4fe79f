/*
 * Drives the course picker. Start shows each course's three-star count on its label. Each of the
 * nine button handlers saves which course was chosen, plays the button sound and loads the
 * LevelSelect scene. The courses form a three-by-three grid of difficulty (Easy, Med, Hard) and
 * series (A, B, C).
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;



public class HoleOneCourse : MonoBehaviour
{
    /// <summary>
    /// There is one label per course, in the same order as the handlers: Easy A to C, then Med,
    /// then Hard.
    /// </summary>
    public Text CourseOneText;
    public Text CourseTwoText;
    public Text CourseThreeText;
    public Text CourseFourText;
    public Text CourseFiveText;
    public Text CourseSixText;
    public Text CourseSevenText;
    public Text CourseEightText;
    public Text CourseNineText;

    void Start()
    {
        // GUIPlaySelect.Instance must already be set when Start runs; a total of 4 shows as "4/9 3
        // Star'd".
        CourseOneText.text = GUIPlaySelect.Instance.EasyATotal.ToString() + "/9 3 Star'd";
        CourseTwoText.text = GUIPlaySelect.Instance.EasyBTotal.ToString() + "/9 3 Star'd";
        CourseThreeText.text = GUIPlaySelect.Instance.EasyCTotal.ToString() + "/9 3 Star'd";
        CourseFourText.text = GUIPlaySelect.Instance.MedATotal.ToString() + "/9 3 Star'd";
        CourseFiveText.text = GUIPlaySelect.Instance.MedBTotal.ToString() + "/9 3 Star'd";
        CourseSixText.text = GUIPlaySelect.Instance.MedCTotal.ToString() + "/9 3 Star'd";
        CourseSevenText.text = GUIPlaySelect.Instance.HardATotal.ToString() + "/9 3 Star'd";
        CourseEightText.text = GUIPlaySelect.Instance.HardBTotal.ToString() + "/9 3 Star'd";
        CourseNineText.text = GUIPlaySelect.Instance.HardCTotal.ToString() + "/9 3 Star'd";
    }

    void Update()
    {

    }

    public void LevelOne()
    {
        // LevName holds a display title, while levelName and levelSeries together identify the
        // course; PlayerPrefs keeps all three across the scene change.
        PlayerPrefs.SetString("LevName", "Easy Go");
        PlayerPrefs.SetString("levelName", "Easy");
        PlayerPrefs.SetString("levelSeries", "A");
        AudioController.Play("Button");
        // The async load returns at once and the scene switches over later frames, after all three
        // prefs are set.
        SceneManager.LoadSceneAsync("LevelSelect");
    }
    /// <summary>
    /// Each handler repeats this pattern and differs only in title, difficulty and series.
    /// </summary>
    public void LevelTwo()
    {
        PlayerPrefs.SetString("LevName", "Lookout");
        PlayerPrefs.SetString("levelName", "Easy");
        PlayerPrefs.SetString("levelSeries", "B");
        AudioController.Play("Button");
        SceneManager.LoadSceneAsync("LevelSelect");
    }
    public void LevelThree()
    {
        PlayerPrefs.SetString("LevName", "St. Criox");
        PlayerPrefs.SetString("levelName", "Easy");
        PlayerPrefs.SetString("levelSeries", "C");
        AudioController.Play("Button");
        SceneManager.LoadSceneAsync("LevelSelect");
    }
    public void LevelFour()
    {
        PlayerPrefs.SetString("LevName", "Tee Time");
        // Difficulty moves to Med here, and the series starts again at A.
        PlayerPrefs.SetString("levelName", "Med");
        PlayerPrefs.SetString("levelSeries", "A");
        AudioController.Play("Button");
        SceneManager.LoadSceneAsync("LevelSelect");
    }
    public void LevelFive()
    {
        PlayerPrefs.SetString("LevName", "Crestline");
        PlayerPrefs.SetString("levelName", "Med");
        PlayerPrefs.SetString("levelSeries", "B");
        AudioController.Play("Button");
        SceneManager.LoadSceneAsync("LevelSelect");
    }
    public void LevelSix()
    {
        PlayerPrefs.SetString("LevName", "Hay Day");
        PlayerPrefs.SetString("levelName", "Med");
        PlayerPrefs.SetString("levelSeries", "C");
        AudioController.Play("Button");
        SceneManager.LoadSceneAsync("LevelSelect");
    }
    public void LevelSeven()
    {
        PlayerPrefs.SetString("LevName", "Kova");
        // The last difficulty band, Hard, again runs through series A to C.
        PlayerPrefs.SetString("levelName", "Hard");
        PlayerPrefs.SetString("levelSeries", "A");
        AudioController.Play("Button");
        SceneManager.LoadSceneAsync("LevelSelect");
    }
    public void LevelEight()
    {
        PlayerPrefs.SetString("LevName", "La Raza");
        PlayerPrefs.SetString("levelName", "Hard");
        PlayerPrefs.SetString("levelSeries", "B");
        AudioController.Play("Button");
        SceneManager.LoadSceneAsync("LevelSelect");
    }
    public void LevelNine()
    {
        PlayerPrefs.SetString("LevName", "Area 52");
        PlayerPrefs.SetString("levelName", "Hard");
        PlayerPrefs.SetString("levelSeries", "C");
        AudioController.Play("Button");
        SceneManager.LoadSceneAsync("LevelSelect");
    }
}
