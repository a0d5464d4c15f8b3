/*
 * Loads the Level01 scene when Letsgo is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class buttonpress : MonoBehaviour
{
    public void Letsgo()
    {
        SceneManager.LoadScene("Level01");
    }
}
