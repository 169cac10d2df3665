/*
 * Keeps an integer score that other scripts raise through AddScore and shows it as text on
 * ScoreGUI every frame.
 */
using UnityEngine;

public class Score : MonoBehaviour
{
    public UnityEngine.UI.Text ScoreGUI;

    int score;

    void Start()
    {
        score = 0;
    }

    public void AddScore(int s)
    {
        score += s;
    }

    public int getScore()
    {
        return score;
    }

    // Update is called once per frame
    void Update()
    {
        ScoreGUI.text = "" + score;
    }
}
