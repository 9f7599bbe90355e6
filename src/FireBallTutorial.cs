/*
 * On enable, the ball remembers its start position and is launched straight down at ballSpeed, and
 * a coroutine then looks up the four score colliders by name. If the ball strikes the bat, a sound
 * plays and the ball stops colliding with the bat and the wicket. Entering a ScoreCollider-tagged
 * trigger or the Wicket trigger deactivates the ball, makes it ignore the four score colliders,
 * and reports BallHit or BallMissed to battingTutorial.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FireBallTutorial : MonoBehaviour {

	public BattingTutorial battingTutorial;
	public Vector3 originalPos;
	public GameObject wicket;
	public GameObject bat;
	public AudioSource batHitSound;
	public GameObject scoreTrigger01;
	public GameObject scoreTrigger02;
	public GameObject scoreTrigger03;
	public GameObject scoreTrigger04;
	public float ballSpeed = 1000;

	// Use this for initialization
	void OnEnable() {
		originalPos = gameObject.transform.position;
		// Velocity is set again on every enable, so reactivating the ball relaunches it; with
		// ballSpeed 1000 this gives (0, -1000).
		GetComponent<Rigidbody2D>().velocity = Vector2.down * ballSpeed;
		StartCoroutine ("FindColliders");
	}
	
	IEnumerator FindColliders() {
		// The lookups wait until the frame ends; GameObject.Find returns only active objects, so a
		// collider inactive then leaves its field null.
		yield return new WaitForEndOfFrame ();
		scoreTrigger01 = GameObject.Find ("TopCollider");
		scoreTrigger02 = GameObject.Find ("BottomCollider");
		scoreTrigger03 = GameObject.Find ("LeftCollider");
		scoreTrigger04 = GameObject.Find ("RightCollider");
	}

	void OnCollisionEnter2D(Collision2D collisionInfo){
		if (collisionInfo.collider.name == "Bat") {

			batHitSound.Play ();
			// Once the bat has struck the ball, it no longer interacts physically with the wicket
			// or the bat.
			Physics2D.IgnoreCollision (wicket.GetComponent<Collider2D> (), GetComponent<Collider2D> ());
			Physics2D.IgnoreCollision (bat.GetComponent<Collider2D> (), GetComponent<Collider2D> ());
		}
	}

	void OnTriggerEnter2D (Collider2D collision) {

		if (collision.tag == "ScoreCollider") {
			Debug.Log ("Atemmpt Number " + battingTutorial.attemptNumber + " Scored");
			// The scoreTrigger fields must already be filled by FindColliders, otherwise the
			// following GetComponent calls fail on null.
			gameObject.SetActive (false);
			Physics2D.IgnoreCollision (scoreTrigger01.GetComponent<Collider2D> (), GetComponent<Collider2D> ());
			Physics2D.IgnoreCollision (scoreTrigger02.GetComponent<Collider2D> (), GetComponent<Collider2D> ());
			Physics2D.IgnoreCollision (scoreTrigger03.GetComponent<Collider2D> (), GetComponent<Collider2D> ());
			Physics2D.IgnoreCollision (scoreTrigger04.GetComponent<Collider2D> (), GetComponent<Collider2D> ());
			battingTutorial.BallHit ();

		}
		// This check is independent of the score check above, so a collider matching both would
		// run both branches.
		if (collision.name == "Wicket") {
			Debug.Log ("Atemmpt Number " + battingTutorial.attemptNumber + " Hit wicket");
			gameObject.SetActive (false);
			Physics2D.IgnoreCollision (scoreTrigger01.GetComponent<Collider2D> (), GetComponent<Collider2D> ());
			Physics2D.IgnoreCollision (scoreTrigger02.GetComponent<Collider2D> (), GetComponent<Collider2D> ());
			Physics2D.IgnoreCollision (scoreTrigger03.GetComponent<Collider2D> (), GetComponent<Collider2D> ());
			Physics2D.IgnoreCollision (scoreTrigger04.GetComponent<Collider2D> (), GetComponent<Collider2D> ());
			battingTutorial.BallMissed ();
		}
	}

}
