/*
 * Shows the player's three-star progress on nine courses and sends them on to level selection.
 * Start fills nine labels from totals held by the GUIPlaySelect singleton, arranged as difficulty
 * Easy, Med and Hard crossed with series G, H and I. Each Level method saves that course's name,
 * difficulty and series under fixed PlayerPrefs keys, plays the button sound, then loads the
 * LevelSelect scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class CPTwoCourse : MonoBehaviour
{
    /// <summary>
    /// Labels follow the same order as the handlers: Easy G, H, I, then Med G, H, I, then Hard G,
    /// H, I. Each must be assigned in the Inspector, or Start throws when it reaches it.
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
    /// <summary>
    /// Runs once before the first frame and needs GUIPlaySelect.Instance to be set already. For
    /// example, an EasyGTotal of 4 makes the first label read "4/9 3 Star'd".
    /// </summary>
    void Start()
    {
        CourseOneText.text = GUIPlaySelect.Instance.EasyGTotal.ToString() + "/9 3 Star'd";
        CourseTwoText.text = GUIPlaySelect.Instance.EasyHTotal.ToString() + "/9 3 Star'd";
        CourseThreeText.text = GUIPlaySelect.Instance.EasyITotal.ToString() + "/9 3 Star'd";
        CourseFourText.text = GUIPlaySelect.Instance.MedGTotal.ToString() + "/9 3 Star'd";
        CourseFiveText.text = GUIPlaySelect.Instance.MedHTotal.ToString() + "/9 3 Star'd";
        CourseSixText.text = GUIPlaySelect.Instance.MedITotal.ToString() + "/9 3 Star'd";
        CourseSevenText.text = GUIPlaySelect.Instance.HardGTotal.ToString() + "/9 3 Star'd";
        CourseEightText.text = GUIPlaySelect.Instance.HardHTotal.ToString() + "/9 3 Star'd";
        CourseNineText.text = GUIPlaySelect.Instance.HardITotal.ToString() + "/9 3 Star'd";
    }

    /// <summary>
    /// Public so a UI button can call it. The PlayerPrefs writes come before the scene load, so the
    /// values are saved by the time the next scene starts.
    /// </summary>
    public void LevelOne()
    {
        PlayerPrefs.SetString("LevName", "Gizmo");
        PlayerPrefs.SetString("levelName", "Easy");
        PlayerPrefs.SetString("levelSeries", "G");
        AudioController.Play("Button");
        // LoadSceneAsync returns at once, so this handler finishes before the scene actually
        // changes.
        SceneManager.LoadSceneAsync("LevelSelect");
    }

    public void LevelTwo()
    {
        PlayerPrefs.SetString("LevName", "Jones'n");
        PlayerPrefs.SetString("levelName", "Easy");
        PlayerPrefs.SetString("levelSeries", "H");
        AudioController.Play("Button");
        SceneManager.LoadSceneAsync("LevelSelect");
    }
    public void LevelThree()
    {
        PlayerPrefs.SetString("LevName", "Acrobat");
        PlayerPrefs.SetString("levelName", "Easy");
        PlayerPrefs.SetString("levelSeries", "I");
        AudioController.Play("Button");
        SceneManager.LoadSceneAsync("LevelSelect");
    }
    public void LevelFour()
    {
        PlayerPrefs.SetString("LevName", "Solution");
        PlayerPrefs.SetString("levelName", "Med");
        PlayerPrefs.SetString("levelSeries", "G");
        AudioController.Play("Button");
        SceneManager.LoadSceneAsync("LevelSelect");
    }

    public void LevelFive()
    {
        PlayerPrefs.SetString("LevName", "Elitist");
        PlayerPrefs.SetString("levelName", "Med");
        PlayerPrefs.SetString("levelSeries", "H");
        AudioController.Play("Button");
        SceneManager.LoadSceneAsync("LevelSelect");
    }

    public void LevelSix()
    {
        PlayerPrefs.SetString("LevName", "Winslow Lee");
        PlayerPrefs.SetString("levelName", "Med");
        PlayerPrefs.SetString("levelSeries", "I");
        AudioController.Play("Button");
        SceneManager.LoadSceneAsync("LevelSelect");
    }

    /// <summary>
    /// Starts the Hard row, following the same three-key pattern.
    /// </summary>
    public void LevelSeven()
    {
        PlayerPrefs.SetString("LevName", "The Void");
        PlayerPrefs.SetString("levelName", "Hard");
        PlayerPrefs.SetString("levelSeries", "G");
        AudioController.Play("Button");
        SceneManager.LoadSceneAsync("LevelSelect");
    }

    public void LevelEight()
    {
        PlayerPrefs.SetString("LevName", "Fin");
        PlayerPrefs.SetString("levelName", "Hard");
        PlayerPrefs.SetString("levelSeries", "H");
        AudioController.Play("Button");
        SceneManager.LoadSceneAsync("LevelSelect");
    }

    /// <summary>
    /// Last cell of the grid, Hard with series I, which matches CourseNineText's HardITotal.
    /// </summary>
    public void LevelNine()
    {
        PlayerPrefs.SetString("LevName", "Psyche");
        PlayerPrefs.SetString("levelName", "Hard");
        PlayerPrefs.SetString("levelSeries", "I");
        AudioController.Play("Button");
        SceneManager.LoadSceneAsync("LevelSelect");
    }
}
