/*
 * Builds the chosen level when the scene wakes. The name of the Resources prefab to load is the
 * "name1" string followed by the "levelNum" number, so "A" and 3 give "A3". That prefab is then
 * instantiated and activated.
 */
using UnityEngine;

public class GameStart : MonoBehaviour
{
    public static GameStart Instance;
    private string levelSender;
    private int levelNumber;
    private GameObject m_preloadLevel;


    public GameStart()
    {
        // Instance is assigned at construction, which is earlier than Awake.
        Instance = this;
    }

    void Awake()
    {
        levelSender = PlayerPrefs.GetString("name1");
        levelNumber = PlayerPrefs.GetInt("levelNum");
        preloadlevel();
    }

    void preloadlevel()
    {
        //this method pre loads the level in memory from the resources folder
        m_preloadLevel = Resources.Load(levelSender + levelNumber.ToString()) as GameObject;
        //now start game
        LoadFirstLevel();
    }

    public void LoadFirstLevel()
    {
        if (Level.Instance != null)
        {
            // Destroys any level already present so the new one replaces it.
            Destroy(Level.Instance.gameObject);

        }

        GameObject go = (GameObject)Instantiate(m_preloadLevel);
        go.SetActive(true);
    }
}
