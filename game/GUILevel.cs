/*
 * Shows a nine-hole level selection screen whose state comes entirely from PlayerPrefs. Start
 * reads the chosen name, series and title strings, then ProcessStars builds two keys per hole from
 * the name and series and compares the two stored integers to decide whether that hole's button is
 * locked and how many of its three stars stay filled. levelName and levelSeries are the state
 * shared by every method, so Start must set them before ProcessStars runs. The button handlers
 * store the chosen hole number and the combined name and series under their own keys and then load
 * the play scene asynchronously, or return to the previous selection scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using DG.Tweening;

public class GUILevel : MonoBehaviour
{
    /// <summary>
    /// Read from PlayerPrefs in Start; together with levelSeries it forms the prefix of every
    /// per-hole key and the value saved under "name1".
    /// </summary>
    string levelName;

    string seriesTitleString;
    /// <summary>
    /// Label that Start fills with the string stored under "LevName".
    /// </summary>
    [SerializeField]
    Text seriesTitleMesh;

    string levelSeries;

    /// <summary>
    /// levels, levelSprites and textLevel hold one entry per hole (index 0–8 are used). stars holds
    /// three entries per hole, so hole n uses indices 3(n-1) to 3(n-1)+2, which means 27 are
    /// needed.
    /// </summary>
    public Button[] levels;
    public Image[] levelSprites;
    public Image[] stars;
    public Text[] textLevel;

    /// <summary>
    /// Sprite that marks a star slot as empty. ProcessStars only ever swaps stars to this sprite
    /// and never back, so a filled star is whatever sprite the scene gave that Image.
    /// </summary>
    [SerializeField]
    Sprite BlankStarSprite;

    /// <summary>
    /// Replaces a hole's button image when that hole is locked.
    /// </summary>
    [SerializeField]
    Sprite ButtonLock;

    int score1 = 0;
    int score2 = 0;
    int score3 = 0;
    int score4 = 0;
    int score5 = 0;
    int score6 = 0;
    int score7 = 0;
    int score8 = 0;
    int score9 = 0;

    int levMin1 = 0;
    int levMin2 = 0;
    int levMin3 = 0;
    int levMin4 = 0;
    int levMin5 = 0;
    int levMin6 = 0;
    int levMin7 = 0;
    int levMin8 = 0;
    int levMin9 = 0;

    void Start()
    {
        // These reads must come before ProcessStars because every key it reads starts with
        // levelName + levelSeries. A missing key returns an empty string, which still produces
        // keys, only without a prefix.
        levelName = PlayerPrefs.GetString("levelName");
        levelSeries = PlayerPrefs.GetString("levelSeries");

        seriesTitleString = PlayerPrefs.GetString("LevName");
        seriesTitleMesh.text = seriesTitleString;

        ProcessStars();
    }

    /// <summary>
    /// For each hole n from 1 to 9, reads the integers stored under levelName + levelSeries + n +
    /// "PAR" and + "actualPAR", then applies the same four-way rule to that hole's button and
    /// stars. A missing key reads as 0. The method only writes sprites, text colour and enabled
    /// flags and never restores them, so calling it again on the same objects cannot unlock a hole
    /// it already locked.
    /// </summary>
    public void ProcessStars()
    {
        // With levelName "Lake" and levelSeries "B", hole 1 reads the key "LakeB1PAR". Adding the
        // int to the string turns the hole number into its decimal text.
        int littlePAR1 = PlayerPrefs.GetInt(levelName + levelSeries + 1 + "PAR");
        int littlePAR2 = PlayerPrefs.GetInt(levelName + levelSeries + 2 + "PAR");
        int littlePAR3 = PlayerPrefs.GetInt(levelName + levelSeries + 3 + "PAR");
        int littlePAR4 = PlayerPrefs.GetInt(levelName + levelSeries + 4 + "PAR");
        int littlePAR5 = PlayerPrefs.GetInt(levelName + levelSeries + 5 + "PAR");
        int littlePAR6 = PlayerPrefs.GetInt(levelName + levelSeries + 6 + "PAR");
        int littlePAR7 = PlayerPrefs.GetInt(levelName + levelSeries + 7 + "PAR");
        int littlePAR8 = PlayerPrefs.GetInt(levelName + levelSeries + 8 + "PAR");
        int littlePAR9 = PlayerPrefs.GetInt(levelName + levelSeries + 9 + "PAR");

        int actualLittlePAR1 = PlayerPrefs.GetInt(levelName + levelSeries + 1 + "actualPAR");
        int actualLittlePAR2 = PlayerPrefs.GetInt(levelName + levelSeries + 2 + "actualPAR");
        int actualLittlePAR3 = PlayerPrefs.GetInt(levelName + levelSeries + 3 + "actualPAR");
        int actualLittlePAR4 = PlayerPrefs.GetInt(levelName + levelSeries + 4 + "actualPAR");
        int actualLittlePAR5 = PlayerPrefs.GetInt(levelName + levelSeries + 5 + "actualPAR");
        int actualLittlePAR6 = PlayerPrefs.GetInt(levelName + levelSeries + 6 + "actualPAR");
        int actualLittlePAR7 = PlayerPrefs.GetInt(levelName + levelSeries + 7 + "actualPAR");
        int actualLittlePAR8 = PlayerPrefs.GetInt(levelName + levelSeries + 8 + "actualPAR");
        int actualLittlePAR9 = PlayerPrefs.GetInt(levelName + levelSeries + 9 + "actualPAR");

        // A stored 0 locks the hole, and that includes the default for a key that was never
        // written. Locking shows the lock sprite, hides the number, makes the button unclickable
        // and empties all three stars.
        if (littlePAR1 == 0)
        {
            levelSprites[0].sprite = ButtonLock;
            // Only the alpha of 0 matters here: it makes the hole number invisible.
            textLevel[0].color = new Color(255, 255, 255, 0);
            // Disabling the Button component stops clicks, but its image and text stay in the
            // hierarchy.
            levels[0].enabled = false;

            stars[0].sprite = BlankStarSprite;
            stars[1].sprite = BlankStarSprite;
            stars[2].sprite = BlankStarSprite;
        }
        else
        {
            // Equal values keep two stars by emptying only the third. For example, 3 against 3
            // empties stars[2].
            if (littlePAR1 == actualLittlePAR1)
            {
                stars[2].sprite = BlankStarSprite;
            }
            else if (littlePAR1 == actualLittlePAR1 + 1)
            {
                // A stored PAR exactly one above actualPAR keeps one star. For example, 4 against
                // 3 empties the second and third stars.
                stars[1].sprite = BlankStarSprite;
                stars[2].sprite = BlankStarSprite;
            }
            else if (littlePAR1 + 1 > actualLittlePAR1)
            {
                // The test PAR + 1 > actual means PAR >= actual, and the first two branches have
                // already taken PAR == actual and PAR == actual + 1. Only a PAR at least two above
                // actual reaches this branch, e.g. 5 against 3, and it locks the hole just like
                // the zero case. When PAR is below actual, e.g. 2 against 3, no branch runs and
                // all three stars keep their scene sprites.
                levelSprites[0].sprite = ButtonLock;
                textLevel[0].color = new Color(255, 255, 255, 0);
                levels[0].enabled = false;

                stars[0].sprite = BlankStarSprite;
                stars[1].sprite = BlankStarSprite;
                stars[2].sprite = BlankStarSprite;
            }
        }

        // Holes 2 through 9 repeat the hole 1 logic with their own indices: button index n-1 and
        // stars 3(n-1) to 3(n-1)+2.
        if (littlePAR2 == 0)
        {
            levelSprites[1].sprite = ButtonLock;
            textLevel[1].color = new Color(255, 255, 255, 0);
            levels[1].enabled = false;

            stars[3].sprite = BlankStarSprite;
            stars[4].sprite = BlankStarSprite;
            stars[5].sprite = BlankStarSprite;
        }
        else
        {
            // Hole 2 uses stars 3 to 5. With 4 against 4 only stars[5] is emptied, and with 5
            // against 4 stars[4] and stars[5] are emptied.
            if (littlePAR2 == actualLittlePAR2)
            {
                stars[5].sprite = BlankStarSprite;
            }
            else if (littlePAR2 == actualLittlePAR2 + 1)
            {
                stars[4].sprite = BlankStarSprite;
                stars[5].sprite = BlankStarSprite;
            }
            else if (littlePAR2 + 1 > actualLittlePAR2)
            {
                levelSprites[1].sprite = ButtonLock;
                textLevel[1].color = new Color(255, 255, 255, 0);
                levels[1].enabled = false;

                stars[3].sprite = BlankStarSprite;
                stars[4].sprite = BlankStarSprite;
                stars[5].sprite = BlankStarSprite;
            }
        }

        if (littlePAR3 == 0)
        {
            levelSprites[2].sprite = ButtonLock;
            textLevel[2].color = new Color(255, 255, 255, 0);
            levels[2].enabled = false;

            stars[6].sprite = BlankStarSprite;
            stars[7].sprite = BlankStarSprite;
            stars[8].sprite = BlankStarSprite;
        }
        else
        {
            if (littlePAR3 == actualLittlePAR3)
            {
                stars[8].sprite = BlankStarSprite;
            }
            else if (littlePAR3 == actualLittlePAR3 + 1)
            {
                stars[7].sprite = BlankStarSprite;
                stars[8].sprite = BlankStarSprite;
            }
            else if (littlePAR3 + 1 > actualLittlePAR3)
            {
                levelSprites[2].sprite = ButtonLock;
                textLevel[2].color = new Color(255, 255, 255, 0);
                levels[2].enabled = false;

                stars[6].sprite = BlankStarSprite;
                stars[7].sprite = BlankStarSprite;
                stars[8].sprite = BlankStarSprite;
            }
        }

        // Hole 4 maps to button index 3 and stars 9 to 11.
        if (littlePAR4 == 0)
        {
            levelSprites[3].sprite = ButtonLock;
            textLevel[3].color = new Color(255, 255, 255, 0);
            levels[3].enabled = false;

            stars[9].sprite = BlankStarSprite;
            stars[10].sprite = BlankStarSprite;
            stars[11].sprite = BlankStarSprite;
        }
        else
        {
            if (littlePAR4 == actualLittlePAR4)
            {
                stars[11].sprite = BlankStarSprite;
            }
            else if (littlePAR4 == actualLittlePAR4 + 1)
            {
                stars[10].sprite = BlankStarSprite;
                stars[11].sprite = BlankStarSprite;
            }
            else if (littlePAR4 + 1 > actualLittlePAR4)
            {
                levelSprites[3].sprite = ButtonLock;
                textLevel[3].color = new Color(255, 255, 255, 0);
                levels[3].enabled = false;

                stars[9].sprite = BlankStarSprite;
                stars[10].sprite = BlankStarSprite;
                stars[11].sprite = BlankStarSprite;
            }
        }

        // Hole 5 maps to button index 4 and stars 12 to 14.
        if (littlePAR5 == 0)
        {
            levelSprites[4].sprite = ButtonLock;
            textLevel[4].color = new Color(255, 255, 255, 0);
            levels[4].enabled = false;

            stars[12].sprite = BlankStarSprite;
            stars[13].sprite = BlankStarSprite;
            stars[14].sprite = BlankStarSprite;
        }
        else
        {
            if (littlePAR5 == actualLittlePAR5)
            {
                stars[14].sprite = BlankStarSprite;
            }
            else if (littlePAR5 == actualLittlePAR5 + 1)
            {
                stars[13].sprite = BlankStarSprite;
                stars[14].sprite = BlankStarSprite;
            }
            else if (littlePAR5 + 1 > actualLittlePAR5)
            {
                levelSprites[4].sprite = ButtonLock;
                textLevel[4].color = new Color(255, 255, 255, 0);
                levels[4].enabled = false;

                stars[12].sprite = BlankStarSprite;
                stars[13].sprite = BlankStarSprite;
                stars[14].sprite = BlankStarSprite;
            }
        }

        // Hole 6 maps to button index 5 and stars 15 to 17.
        if (littlePAR6 == 0)
        {
            levelSprites[5].sprite = ButtonLock;
            textLevel[5].color = new Color(255, 255, 255, 0);
            levels[5].enabled = false;

            stars[15].sprite = BlankStarSprite;
            stars[16].sprite = BlankStarSprite;
            stars[17].sprite = BlankStarSprite;
        }
        else
        {
            if (littlePAR6 == actualLittlePAR6)
            {
                stars[17].sprite = BlankStarSprite;
            }
            else if (littlePAR6 == actualLittlePAR6 + 1)
            {
                stars[16].sprite = BlankStarSprite;
                stars[17].sprite = BlankStarSprite;
            }
            else if (littlePAR6 + 1 > actualLittlePAR6)
            {
                levelSprites[5].sprite = ButtonLock;
                textLevel[5].color = new Color(255, 255, 255, 0);
                levels[5].enabled = false;

                stars[15].sprite = BlankStarSprite;
                stars[16].sprite = BlankStarSprite;
                stars[17].sprite = BlankStarSprite;
            }
        }

        // Hole 7 maps to button index 6 and stars 18 to 20.
        if (littlePAR7 == 0)
        {
            levelSprites[6].sprite = ButtonLock;
            textLevel[6].color = new Color(255, 255, 255, 0);
            levels[6].enabled = false;

            stars[18].sprite = BlankStarSprite;
            stars[19].sprite = BlankStarSprite;
            stars[20].sprite = BlankStarSprite;
        }
        else
        {
            if (littlePAR7 == actualLittlePAR7)
            {
                stars[20].sprite = BlankStarSprite;
            }
            else if (littlePAR7 == actualLittlePAR7 + 1)
            {
                stars[19].sprite = BlankStarSprite;
                stars[20].sprite = BlankStarSprite;
            }
            else if (littlePAR7 + 1 > actualLittlePAR7)
            {
                levelSprites[6].sprite = ButtonLock;
                textLevel[6].color = new Color(255, 255, 255, 0);
                levels[6].enabled = false;

                stars[18].sprite = BlankStarSprite;
                stars[19].sprite = BlankStarSprite;
                stars[20].sprite = BlankStarSprite;
            }
        }

        // Hole 8 sets the same values as the other holes in a different order. Each assignment
        // touches a separate component, so the order has no effect.
        if (littlePAR8 == 0)
        {
            levelSprites[7].sprite = ButtonLock;
            textLevel[7].color = new Color(255, 255, 255, 0);
            stars[21].sprite = BlankStarSprite;
            stars[22].sprite = BlankStarSprite;
            stars[23].sprite = BlankStarSprite;
            levels[7].enabled = false;
        }
        else
        {
            if (littlePAR8 == actualLittlePAR8)
            {
                stars[23].sprite = BlankStarSprite;
            }
            else if (littlePAR8 == actualLittlePAR8 + 1)
            {
                stars[22].sprite = BlankStarSprite;
                stars[23].sprite = BlankStarSprite;
            }
            else if (littlePAR8 + 1 > actualLittlePAR8)
            {
                levelSprites[7].sprite = ButtonLock;
                textLevel[7].color = new Color(255, 255, 255, 0);
                stars[21].sprite = BlankStarSprite;
                stars[22].sprite = BlankStarSprite;
                stars[23].sprite = BlankStarSprite;
                levels[7].enabled = false;
            }
        }


        // Hole 9 reaches the highest indices: stars[26] and index 8 of the other arrays. If any
        // array is shorter, an IndexOutOfRangeException is thrown part way through, and the holes
        // handled before it stay updated.
        if (littlePAR9 == 0)
        {
            levelSprites[8].sprite = ButtonLock;
            textLevel[8].color = new Color(255, 255, 255, 0);
            levels[8].enabled = false;

            stars[24].sprite = BlankStarSprite;
            stars[25].sprite = BlankStarSprite;
            stars[26].sprite = BlankStarSprite;
        }
        else
        {
            if (littlePAR9 == actualLittlePAR9)
            {
                stars[26].sprite = BlankStarSprite;
            }
            else if (littlePAR9 == actualLittlePAR9 + 1)
            {
                stars[25].sprite = BlankStarSprite;
                stars[26].sprite = BlankStarSprite;
            }
            else if (littlePAR9 + 1 > actualLittlePAR9)
            {
                levelSprites[8].sprite = ButtonLock;
                textLevel[8].color = new Color(255, 255, 255, 0);
                levels[8].enabled = false;

                stars[24].sprite = BlankStarSprite;
                stars[25].sprite = BlankStarSprite;
                stars[26].sprite = BlankStarSprite;
            }
        }
    }
    /// <summary>
    /// Stores the hole number passed in by the caller under "levelNum" before CallLevel runs, so
    /// the number is saved before the scene load begins.
    /// </summary>
    public void PlayLevel(int levelNum)
    {
        AudioController.Play("Button");
        PlayerPrefs.SetInt("levelNum", levelNum);
        CallLevel();
    }
    /// <summary>
    /// Saves the combined name and series as one string under "name1", then starts loading
    /// "GamePlay" asynchronously. It writes no hole number itself, so calling it directly reuses
    /// whichever "levelNum" was stored last.
    /// </summary>
    public void CallLevel()
    {
        PlayerPrefs.SetString("name1", levelName + levelSeries);
        SceneManager.LoadSceneAsync("GamePlay");
    }
    /// <summary>
    /// Plays the button sound and loads "PlaySelect" asynchronously without saving anything.
    /// </summary>
    public void Back()
    {
        AudioController.Play("Button");
        SceneManager.LoadSceneAsync("PlaySelect");
    }

    /// <summary>
    /// Opens a fixed external web link.
    /// </summary>
    public void MiniGolfTwo()
    {
        Application.OpenURL("http://bit.ly/example-minigolf");
    }
}
