/*
 * Xunit builds a new Scene for each test. Each test sends engine messages to the ball or another
 * object, then checks flags, UIGame statics and the newest spawned particle. The statics outlive
 * each Scene, so tests that read them set them first.
 */
using UnityEngine;
using Xunit;

public class Game : Scene
{
	/// <summary>
	/// The list of made objects is static and grows across tests, so this takes the most recently
	/// created object tagged "particle".
	/// </summary>
	GameObject Spawned() => GameObject.FindGameObjectsWithTag("particle")[^1];

	[Fact]
	public void Launch()
	{
		PlayerData.activeSkin = 1;
		b.ignite = true;
		ball.SendMessage("Start");
		Assert.True(ball.GetComponent<SpriteRenderer>().sprite == b.BulletSprite[1] && particle.activeSelf && body.isTrigger);
	}

	[Fact]
	public void CameraFollowsBall()
	{
		ball.SendMessage("Update");
		// The camera starts at the origin and the ball at y 4. After one 0.5 second frame, the
		// camera is expected at y 2.75 and z -5.
		Assert.Equal(new Vector3(0, 2.75f, -5), Camera.main.transform.position);
	}

	[Fact]
	public void TriggerContacts()
	{
		// Reset because CameraLevelColor keeps whatever value an earlier test left behind.
		UIGame.CameraLevelColor = 0;
		body.isTrigger = true;
		foreach (GameObject other in new[] { border, circle, lvl, obstacle })
			Touch(other);
		Assert.True(b.bounce.isPlaying && obstacle.destroyed && UIGame.CameraCheckColor && !lvl.GetComponent<Collider2D>().enabled && !body.isTrigger);
		Assert.Equal((circle, 1, 2f), (UIGame.ContinueCircle, UIGame.CameraLevelColor, Spawned().destroyDelay));
	}

	[Fact]
	public void FireballLeavesBorder()
	{
		foreach (bool ignite in new[] { false, true })
		{
			b.ignite = ignite;
			ball.SendMessage("OnTriggerExit2D", border.GetComponent<Collider2D>());
			Assert.Equal(ignite, body.isTrigger);
		}
	}

	[Fact]
	public void BouncesAndDeath()
	{
		UIGame.ContinueCircle = circle;
		UIGame.circleInGame = UIGame.FireBall = 1;
		// The count starts at 9. After the three collisions the test expects 10, a destroyed ball,
		// and FireBall and circleInGame both at 0.
		b.bounceCount = 9;
		foreach (GameObject other in new[] { circle, obstacle, border })
		{
			Assert.False(ball.destroyed);
			ball.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = other });
		}
		Assert.Equal((true, 10, 0, 0, 2f), (ball.destroyed, b.bounceCount, UIGame.FireBall, UIGame.circleInGame, Spawned().destroyDelay));
	}

	[Fact]
	public void Star()
	{
		UIGame.coinsInGame = 0;
		PlayerData.starMultiplier = 2;
		// A contact from a non-ball collider comes first. The expected coin total of 2 matches the
		// multiplier of 2.
		star.SendMessage("OnTriggerEnter2D", border.GetComponent<Collider2D>());
		Touch(star);
		Assert.Equal((true, 2, 2f), (star.destroyed, UIGame.coinsInGame, Spawned().destroyDelay));
	}

	[Fact]
	public void DeadField()
	{
		UIGame.circleInGame = 2;
		// A star collider enters first. The test then expects the ball to be destroyed and
		// circleInGame to drop from 2 to 1.
		dead.SendMessage("OnTriggerEnter2D", star.GetComponent<Collider2D>());
		Touch(dead);
		Assert.True(ball.destroyed && UIGame.circleInGame == 1);
	}

	[Fact]
	public void BorderParticle()
	{
		border.SendMessage("OnTriggerEnter2D", star.GetComponent<Collider2D>());
		Assert.Same(particle, Spawned());
		Touch(border);
		Assert.Equal((ball.transform.position, 1.5f), (Spawned().transform.position, Spawned().destroyDelay));
	}

	[Fact]
	public void ObstacleCleanUp()
	{
		// The obstacle must survive at y -15 and be destroyed after the frame at y -16.
		foreach (float y in new[] { -15f, -16f })
		{
			Assert.False(obstacle.destroyed);
			obstacle.transform.position = new Vector3(0, y, 0);
			obstacle.SendMessage("Update");
		}
		Assert.True(obstacle.destroyed);
	}
}
