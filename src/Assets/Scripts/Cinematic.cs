/*
 * Pushes a rigidbody along positive x each frame and reloads the active scene once the object
 * passes x = 185.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Cinematic : MonoBehaviour
{
    public Rigidbody rb;
    public bool switched;
    float force =  0.1f;
    void Update()
    {
        rb.AddForce(force,0,0);
        if (transform.position.x > 185f)
        {
            
            SceneManager.LoadScene(SceneManager.GetActiveScene().name);
        }
    }
}
