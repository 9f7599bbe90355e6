/*
 * Builds two small Unity-style scenes and drives them by sending the messages the engine would
 * send. BattingScene wires a ball carrying FireBallTutorial to a wicket, a bat, score colliders
 * and a BattingTutorial. BowlingScene puts a swinging ball between two markers. Main plays
 * collider events through Trigger and Collide, then steps Time.time to log the swing.
 */
using UnityEngine;

public static class Program {

	public static FireBallTutorial BattingScene () {
		foreach (string name in new[] { "TopCollider", "BottomCollider", "LeftCollider", "RightCollider", "Wicket", "Bat" })
			new GameObject (name) { tag = name.EndsWith ("Collider") ? "ScoreCollider" : null }.AddComponent<Collider2D> ();
		// The ball is built inactive and switched on last, so any OnEnable that SetActive sends
		// finds its references already set.
		var ball = Inactive ("Ball", 0, 400);
		ball.AddComponent<Rigidbody2D> ();
		ball.AddComponent<Collider2D> ();
		var fireBall = ball.AddComponent<FireBallTutorial> ();
		// Find only sees active objects and takes the newest match, so this call's Wicket and Bat
		// win over objects left from earlier scenes.
		fireBall.wicket = GameObject.Find ("Wicket");
		fireBall.bat = GameObject.Find ("Bat");
		fireBall.batHitSound = fireBall.bat.AddComponent<AudioSource> ();
		var battingTutorial = fireBall.battingTutorial = new GameObject ("BattingTutorial").AddComponent<BattingTutorial> ();
		battingTutorial.fireBallTutorial = fireBall;
		battingTutorial.completeScreen = Inactive ("CompleteScreen", 0, 200).AddComponent<ScreenMoveIn> ().gameObject;
		ball.SetActive (true);
		return fireBall;
	}

	public static MoveBallSidewaysTutorial BowlingScene () {
		var moveBall = Inactive ("BowlingBall", 0, 0).AddComponent<MoveBallSidewaysTutorial> ();
		moveBall.ballPos1Marker = Inactive ("BallPos1", -100, 300);
		moveBall.ballPos2Marker = Inactive ("BallPos2", 100, 300);
		moveBall.sidewaysSpeed = 2;
		moveBall.gameObject.SetActive (true);
		return moveBall;
	}

	static GameObject Inactive (string name, float x, float y) {
		var gameObject = new GameObject (name) { transform = { position = new (x, y, 0) } };
		gameObject.SetActive (false);
		return gameObject;
	}

	public static void Trigger (FireBallTutorial fireBall, GameObject other) =>
		fireBall.gameObject.SendMessage ("OnTriggerEnter2D", other.GetComponent<Collider2D> ());

	public static void Collide (FireBallTutorial fireBall, GameObject other) =>
		fireBall.gameObject.SendMessage ("OnCollisionEnter2D", new Collision2D { collider = other.GetComponent<Collider2D> () });

	static void Main () {
		var fireBall = BattingScene ();
		Debug.Log ("Bowled at " + fireBall.GetComponent<Rigidbody2D> ().velocity.y);
		fireBall.transform.position = new Vector3 ();
		Trigger (fireBall, fireBall.wicket);
		Debug.Log ("Attempt " + fireBall.battingTutorial.attemptNumber + " from y " + fireBall.transform.position.y);
		Collide (fireBall, fireBall.bat);
		Debug.Log ("Bat sound: " + fireBall.batHitSound.isPlaying);
		Trigger (fireBall, fireBall.scoreTrigger02);
		Debug.Log ("Screen at x " + fireBall.battingTutorial.completeScreen.transform.position.x);
		var moveBall = BowlingScene ();
		var swing = "Swing x";
		// Steps time through 0, 0.5, 1 and 1.5 with one Update each, logging x rounded to whole
		// units.
		for (Time.time = 0; Time.time < 2; Time.time += 0.5f) {
			moveBall.gameObject.SendMessage ("Update");
			swing += " " + moveBall.transform.position.x.ToString ("0");
		}
		Debug.Log (swing);
	}
}
