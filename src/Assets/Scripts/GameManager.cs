/*
 * Keeps one scene-wide instance that other scripts reach through the static field, hides the start
 * screen and shows the score when play begins, and reloads the scene to restart.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using TMPro;

public class GameManager : MonoBehaviour
{
    public static GameManager instance;
    public GameObject gameStartText;
    public GameObject playButton;
    public GameObject screenBG;
    public GameObject scoreText;
    public TextMeshProUGUI coinText;
    public bool gameStarted;
    /// <summary>
    /// Static, so it keeps its value across the scene reload in Restart and makes the new instance
    /// skip the start screen in Start.
    /// </summary>
    public static bool restarted;
    private void Awake() 
    {
        instance = this;
    }
    // Start is called before the first frame update
    void Start()
    {
        if (restarted) GameStart();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void GameStart()
    {
        screenBG.SetActive(false);
        gameStartText.SetActive(false);
        playButton.SetActive(false);
        scoreText.SetActive(true);
        gameStarted=true;
    }

    public void Restart()
    {
        restarted = true;
        SceneManager.LoadScene("Game");
    }
}
