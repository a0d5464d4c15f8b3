/*
 * Shows the level-complete panel and slows time to half. After a 2-second delay it loads Level02
 * from Level01, or the Menu from any other scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Level_Complete : MonoBehaviour
{
    public Text Score;
    public Text Complete;
    public Image Panel;
    public Animation PanelWhite;
    private string currentscene;
    
    public void Starting()
    {
        Score.enabled = false;
        Complete.enabled = true;
        Panel.enabled = true;
        PanelWhite.enabled = true;
        
        PanelWhite.Play();
        Time.timeScale = 0.5f;
        currentscene = SceneManager.GetActiveScene().name;

        if (currentscene == "Level01")
        {
            Invoke("NextLevel", 2f);
        }
        else
        {
            Invoke("ReturnMenu", 2f);
        }
    }
    void ReturnMenu()
    {
        SceneManager.LoadScene("Menu");
        // The time scale is set back to 1 after the load call so the next scene does not start at
        // half speed.
        Time.timeScale = 1f;
    }
    void NextLevel()
    {
        SceneManager.LoadScene("Level02");
        Time.timeScale = 1f;
    }
}
