/*
 * Swaps the running score for the death screen and shows the final score. After a delay it reloads
 * the current scene and restores normal time.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameEnding : MonoBehaviour
{
    public Text Score;
    public Text YouDied;
    public Text BestScore;
    public Text score;
    public Image Panel;
    public Animation DeathAnimation;
    bool gameHasEnded = false;

    public void Starting(float points)
    {
        Score.enabled = false;
        YouDied.enabled = true;
        BestScore.enabled = true;
        score.enabled = true;
        Panel.enabled = true;
        DeathAnimation.enabled = true;
        DeathAnimation.Play();
        score.text = points.ToString("0");
        // Invoke counts scaled time, so at the 0.5 time scale the callers set, this delay lasts
        // about 3 real seconds.
        Invoke("GameOver",1.5f);
    }
    void GameOver()
    {
        if (gameHasEnded == false)
        {
            gameHasEnded = true;
            SceneManager.LoadScene(SceneManager.GetActiveScene().name);
            Time.timeScale = 1f;
        }
    }
}
