/*
 * Tracks a round score and a high score and shows both each frame; the high score is seeded from
 * the persistent Main object and written back to it by Save, which then zeroes the score.
 */
using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour
{
    public Text scoreText;
    public Text highScoreText;
    private int score;
    public int highScore;
    private Main Main;

    private string highScoreKey = "highScore";

    void Start()
    {
        Main = GameObject.Find("Main").GetComponent<Main>();
        Initialize();
    }

    void Update()
    {
        if (highScore < score)
        {
            highScore = score;
        }

        scoreText.text = score.ToString();
        highScoreText.text = highScore.ToString();
    }

    private void Initialize()
    {
        score = 0;
        // Only raises the value, so a higher local high score is kept over Main's.
        if (Main.highScore > highScore)
        {
            highScore = Main.highScore;
        }
    }

    public void AddPoint(int point)
    {
        score += point;
    }

    public void Save()
    {
        Main.highScore = highScore;
        Initialize();
    }
}
