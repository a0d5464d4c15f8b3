/*
 * Shows the player's x position, rounded to a whole number, every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour
{
    public Text text;
    public Transform playerpos;
    void Update()
    {
        text.text = playerpos.transform.position.x.ToString("0");
    }
}
