/*
 * Keeps this object at a fixed offset from the player's position every frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Chase : MonoBehaviour
{
    public Transform playerpos;
    private Vector3 offset =  new Vector3(-4.5f, 1f, 0f);
    void Update()
    {
       transform.position = playerpos.position + offset;
    }
}
