/*
 * Removes a playercircle that enters this trigger and decrements UIGame.circleInGame by one.
 */
using UnityEngine.UI;
using UnityEngine;

public class deadField : MonoBehaviour
{

    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.tag == "playercircle" )
        {
            UIGame.circleInGame -= 1;

            Destroy(collision.gameObject);
        } 
    }
}
