/*
 * Once OnWinningCinematic is called, pushes the assigned rigidbody toward negative x with a small
 * force every frame from then on.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class WinCinematic : MonoBehaviour
{
    bool haswon = false;
    public Rigidbody rb;
    float force = 0.1f;

    public void OnWinningCinematic()
    {
        haswon = true;
    }
    private void Update()
    {
        if (haswon == true)
        {
            rb.AddForce(-force, 0, 0);
        }
    }
}
