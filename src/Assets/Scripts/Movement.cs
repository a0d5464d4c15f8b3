/*
 * Each physics step pushes the rigidbody along +x, and along +z or -z while A or D is held.
 */
using UnityEngine;
using UnityEngine.UI;

public class Movement : MonoBehaviour
{
    public Rigidbody rb;
    private float fwdforce = 20;
    private float latforce = 30;
    public Animation Pause;
    public Image Fade;
    public bool IsPaused;
    public Movement movement;

    void FixedUpdate() {
        rb.AddForce(fwdforce, 0, 0);
        if (Input.GetKey("a"))
        {
            rb.AddForce(0, 0, latforce);
          
        }
        if (Input.GetKey("d"))
        {
            
            // Holding both keys applies opposite forces that cancel out.
            rb.AddForce(0, 0, -latforce);
        }
    }



}
