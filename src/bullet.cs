/*
 * Drives a launched ball: it picks its skin sprite, eases the main camera after it and reacts to
 * contacts. Results go out through static UIGame fields: ContinueCircle, CameraLevelColor,
 * circleInGame and FireBall. With ignite set, the collider is a trigger, so the ball passes
 * through and destroys obstacles, except while it overlaps a border.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class bullet : MonoBehaviour {

	public AudioSource bounce;

	public int bounceCount = 0;

    public GameObject ParticleDead;
    public GameObject ParticleObstracleDead;
    public GameObject IceImage;
    public GameObject Fireball;
    public bool ignite;
    public Sprite[] BulletSprite;

	// Use this for initialization
	void Start () {
        // The collider is solid by default; only ignite switches it to a trigger below.
        GetComponent<CircleCollider2D>().isTrigger = false;
        if(ignite == true)
        {
            Fireball.SetActive(true);
            gameObject.GetComponent<CircleCollider2D>().isTrigger = true;
        }
        // BulletSprite needs an entry at index PlayerData.activeSkin, or this line throws.
        gameObject.GetComponent<SpriteRenderer>().sprite = BulletSprite[PlayerData.activeSkin];
	}
	
	// Update is called once per frame
	void Update () {
		// Keeps the camera's x at 0 and z at -10 and aims it 1.5 above the ball, closing a
		// deltaTime share of the gap each frame.
		Camera.main.transform.position = Vector3.Lerp(Camera.main.transform.position, new Vector3(0, transform.position.y+1.5f , -10), 1f * Time.deltaTime);
	}

    void OnTriggerEnter2D(Collider2D collision)
    {
        bounce.Play();
        switch (collision.tag)
        {   
            case "border":
                // The ball turns solid inside a border so that an ignited ball bounces off it;
                // OnTriggerExit2D restores trigger mode.
                GetComponent<CircleCollider2D>().isTrigger = false;
                break;
            case "obstracle":
                GameObject PoD = Instantiate(ParticleObstracleDead, transform.position, Quaternion.identity);
                Destroy(PoD, 2f);
                Destroy(collision.gameObject);
                break;
            case "circle":
                    UIGame.ContinueCircle = collision.gameObject;
                break;
            case "lvl":
                UIGame.CameraLevelColor += 1;
                UIGame.CameraCheckColor = true;
                // Disabling the marker's collider stops it from counting twice.
                collision.GetComponent<BoxCollider2D>().enabled = false;
                break;
        }
    }

    void OnTriggerExit2D(Collider2D collision)
    {
        switch (collision.tag)
        {
            case "border":
                if (ignite == true)
                {
                    gameObject.GetComponent<CircleCollider2D>().isTrigger = true;
                }            
                break;
        }
    }

    void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.tag != "circle")
        {
            // Ten non-circle hits are counted; on the eleventh, bounceCount is already 10, so the
            // ball is destroyed.
            if (bounceCount < 10)
            {
                bounceCount += 1;
            }
            else
            {
                GameObject PaD = Instantiate(ParticleDead, transform.position, Quaternion.identity);
                Destroy(PaD, 2f);
                UIGame.circleInGame = 0;
                Destroy(gameObject);
                Debug.Log("YOU NED CONTINUE");
                Debug.Log("circleInGame - " + UIGame.circleInGame);
                Debug.Log("ContinueCircle - " + UIGame.ContinueCircle.GetComponent<PlayerController>().circleInBase);
            }
        }
        if (collision.gameObject.tag == "obstracle")
        {
            UIGame.FireBall = 0;
        }
    }
}
