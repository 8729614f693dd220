// Does Unity's part: builds a small scene and sends the engine's messages.
using UnityEngine;

// Runs the scripted sequence once; its result is the single log line written at the end of Play.
new Scene().Play();

public class Scene
{
	/// <summary>
	/// The ball starts 4 units up with tag "playercircle". The particle object is the one template
	/// that every effect reference in the constructor points to.
	/// </summary>
	public GameObject ball = new() { tag = "playercircle", transform = { position = new Vector3(0, 4, 0) } }, particle = new() { tag = "particle" };
	/// <summary>
	/// Make gives each object a BoxCollider2D, so Touch can hand that collider over through
	/// GetComponent&lt;Collider2D&gt;().
	/// </summary>
	public GameObject circle = Make("circle"), obstacle = Make("obstracle"), star = Make("star"), lvl = Make("lvl"), border = Make("border"), dead = Make("dead");
	public bullet b;
	public Collider2D body;

	/// <summary>
	/// AddComponent returns the collider, so .gameObject is needed to get back the new object for
	/// the field.
	/// </summary>
	static GameObject Make(string tag) => new GameObject { tag = tag }.AddComponent<BoxCollider2D>().gameObject;

	public Scene()
	{
		Camera.main = new GameObject().AddComponent<Camera>();
		// A fixed 0.5 second frame keeps per-frame results the same on every run.
		Time.deltaTime = 0.5f;
		body = ball.AddComponent<CircleCollider2D>();
		ball.AddComponent<SpriteRenderer>();
		b = ball.AddComponent<bullet>();
		b.bounce = ball.AddComponent<AudioSource>();
		b.BulletSprite = new Sprite[] { new(), new() };
		// The chained assignment sets all five references to the particle object, including the
		// fields of the star and borderParticle components.
		b.Fireball = b.ParticleDead = b.ParticleObstracleDead = star.AddComponent<star>().Particle = border.AddComponent<borderParticle>().ParticleBorder = particle;
		circle.AddComponent<PlayerController>();
		obstacle.AddComponent<obstracles>();
		dead.AddComponent<deadField>();
	}

	public void Touch(GameObject other)
	{
		// The ball hears about the contact first, then the other object gets the ball's collider.
		// Objects with no OnTriggerEnter2D method, such as lvl, are skipped by SendMessage.
		ball.SendMessage("OnTriggerEnter2D", other.GetComponent<Collider2D>());
		other.SendMessage("OnTriggerEnter2D", body);
	}

	public void Play()
	{
		UIGame.circleInGame = 1;
		ball.SendMessage("Start");
		// For each object there is a trigger contact, one frame, and then a collision with border.
		// The dead field is touched only after the loop, as the final step.
		foreach (GameObject other in new[] { circle, obstacle, star, lvl, border })
		{
			Touch(other);
			ball.SendMessage("Update");
			ball.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = border });
		}
		Touch(dead);
		Debug.Log($"coins {UIGame.coinsInGame}, circleInGame {UIGame.circleInGame}, ContinueCircle {UIGame.ContinueCircle.tag}, CameraLevelColor {UIGame.CameraLevelColor}, obstacle destroyed {obstacle.destroyed}, camera y {Camera.main.transform.position.y}, ball destroyed after {b.bounceCount} bounces {ball.destroyed}");
	}
}
