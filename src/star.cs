/*
 * When a playercircle enters, adds PlayerData.starMultiplier to UIGame.coinsInGame, spawns a
 * particle that lasts two seconds, then removes this star.
 */
using UnityEngine;
using UnityEngine.UI;

public class star : MonoBehaviour {

    public GameObject Particle;

    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.tag == "playercircle")
        {
            UIGame.coinsInGame += PlayerData.starMultiplier;
            GameObject pStar = Instantiate(Particle, transform.position, Quaternion.identity);
            Destroy(pStar, 2f);
            Destroy(gameObject);
        }
    }
}
