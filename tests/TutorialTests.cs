/*
 * Checks Program's scenes through its Trigger and Collide helpers. xUnit builds a new instance per
 * test, so each test gets a fresh batting scene from the field initializer.
 */
using UnityEngine;
using Xunit;
using static Program;

public class TutorialTests {

	FireBallTutorial fireBall = BattingScene ();

	[Fact]
	public void BowlAndBatStrike () {
		Assert.Equal (new Vector2 (0, -fireBall.ballSpeed), fireBall.GetComponent<Rigidbody2D> ().velocity);
		Collide (fireBall, fireBall.wicket);
		Assert.False (fireBall.batHitSound.isPlaying);
		Collide (fireBall, fireBall.bat);
		Assert.True (fireBall.batHitSound.isPlaying);
	}

	[Fact]
	public void WicketBowlsAgain () {
		fireBall.transform.position = new Vector3 ();
		Trigger (fireBall, fireBall.wicket);
		Trigger (fireBall, fireBall.bat);
		Assert.True (fireBall.gameObject.activeSelf);
		Assert.Equal (400, fireBall.transform.position.y);
		Assert.Equal (2, fireBall.battingTutorial.attemptNumber);
	}

	[Fact]
	public void BoundaryBringsInTheScreen () {
		Trigger (fireBall, fireBall.scoreTrigger03);
		Assert.False (fireBall.gameObject.activeSelf);
		Assert.Equal (new Vector3 (3000, 200, 0), fireBall.battingTutorial.completeScreen.transform.position);
	}

	[Fact]
	public void SwingFollowsTime () {
		var moveBall = BowlingScene ();
		Time.time = 0.3f;
		moveBall.gameObject.SendMessage ("Update");
		// With sidewaysSpeed 2 at time 0.3 the expected x is 100 × sin(0.6) ≈ 56.464, compared to
		// three decimals.
		Assert.Equal (100 * Mathf.Sin (moveBall.sidewaysSpeed * 0.3f), moveBall.transform.position.x, 3);
	}
}
