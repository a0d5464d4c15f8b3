/*
 * Treats a drop below y = 0.5 as a death. It disables player control, halves game speed and passes
 * the x position to GameEnding as the score. HasDiedcheck runs the same ending for deaths reported
 * elsewhere.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Fall : MonoBehaviour
{
    GameEnding Die;
    float score;
    public Movement movement;
    private bool HasDied;
    GameEnding ko;

    private void Start()
    {
        Die = FindObjectOfType<GameEnding>();
    }
    void Update()
    {
        if (transform.position.y < 0.5f && HasDied == false)
        {
            // Set first so that later frames below 0.5 do not call Starting again.
            HasDied = true;
            
            score = transform.position.x;
            movement.enabled = false;
            Time.timeScale = 0.5f;
            Die.Starting(score);
        }
    }
    public void HasDiedcheck()
    {
        HasDied = true;
        score = transform.position.x;
        ko = FindObjectOfType<GameEnding>();
        ko.Starting(score);
    }



}
