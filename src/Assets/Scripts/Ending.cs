/*
 * When this object collides with something tagged "Ending", it looks up the scene's level-complete
 * screen and win cinematic, then starts both.
 */
using UnityEngine;

public class Ending : MonoBehaviour
{
    Level_Complete victory;
    WinCinematic winningcinematic;
    private void OnCollisionEnter(Collision collisionInfo)
    {
        victory = FindObjectOfType<Level_Complete>();
        winningcinematic = FindObjectOfType<WinCinematic>();
        if (collisionInfo.collider.tag == "Ending")
        {
            victory.Starting();
            winningcinematic.OnWinningCinematic();
        }
    }

}
