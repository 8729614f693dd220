/*
 * Spawns the ParticleBorder effect where a playercircle-tagged collider enters this trigger, and
 * destroys the effect after 1.5 seconds.
 */
using UnityEngine;

public class borderParticle : MonoBehaviour {
    public GameObject ParticleBorder;

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "playercircle")
        {
            GameObject PaB = Instantiate(ParticleBorder, other.transform.position, Quaternion.identity);
            Destroy(PaB, 1.5f);
        }
    }
}
