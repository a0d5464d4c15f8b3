/*
 * Quits the running application when its public exit method is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Exit : MonoBehaviour
{
    public void exit()
    {
        Application.Quit();
    }
}
