/*
 * Holds a score in static fields, loads it from PlayerPrefs in Start and redraws two labels in one
 * of four languages picked by the saved "Langauge" value. Because Update redraws every frame, the
 * score is also saved every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreManager : MonoBehaviour
{
    public static int score;
    public static int dollar;

    public Text scoreText;
    public Text dollarText;

    // Use this for initialization
    void Start()
    {
        score = PlayerPrefs.GetInt("HightScore");
    }

    // Update is called once per frame
    void Update()
    {
        UpdateScore();
    }

    public void AddScore (int newScoreValue)
    {
        score += newScoreValue;
        UpdateScore();
    }

    public void MinusScore(int newvalue)
    {
        score -= newvalue;
        UpdateScore();
    }

    void UpdateScore ()
    {
        // Every 30 points make one unit, kept below 100: a score of 3650 gives 121, shown as 21.
        dollar = (score / 30) % 100;

        if(PlayerPrefs.GetInt("Langauge") == 0)
        {
            scoreText.text = "Total Earning: $"+score;
            dollarText.text = "Scores: " + dollar;
        }else if(PlayerPrefs.GetInt("Langauge") == 1)
        {
            scoreText.text = "Gnhando: $" + score;
            dollarText.text = "pontuações: "+dollar;
        }else if(PlayerPrefs.GetInt("Langauge") == 2)
        {
            scoreText.text = "Ingresos: $" + score;
            dollarText.text = "Puntuaciones: " + dollar;
        }else if(PlayerPrefs.GetInt("Langauge") == 3)
        {
            scoreText.text = "Total produktif: $"+score;
            dollarText.text = "skor: " + dollar;
        }
        // This runs for any language value, so a value outside 0 to 3 leaves the labels as they
        // are but still saves the score.
        PlayerPrefs.SetInt("HightScore", score);
        PlayerPrefs.Save();
       
   } 
}
