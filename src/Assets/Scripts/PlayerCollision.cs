/*
 * On hitting an obstacle, stops player control, halves time and routes the death through
 * Fall.HasDiedcheck, which also blocks Fall's own fall check.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PlayerCollision : MonoBehaviour
{
    public Movement movement;
    GameEnding ko;
    public Fall hasdied;
    public bool HasDied;
    void OnCollisionEnter(Collision collisionInfo)
    {
        if (collisionInfo.collider.tag == "Obstacle" && HasDied == false)
        {
            HasDied = true;
            movement.enabled = false;
            Time.timeScale = 0.5f;
            hasdied.HasDiedcheck();
        }
    }
    
}
