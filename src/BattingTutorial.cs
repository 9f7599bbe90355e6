/*
 * Counts attempts from 1: BallHit shows the complete screen; BallMissed adds an attempt and
 * reactivates the ball at originalPos.
 */
using UnityEngine;

public class BattingTutorial : MonoBehaviour {

	public FireBallTutorial fireBallTutorial;
	public GameObject completeScreen;
	public int attemptNumber = 1;

	public void BallHit () {
		completeScreen.SetActive (true);
	}

	public void BallMissed () {
		attemptNumber++;
		fireBallTutorial.transform.position = fireBallTutorial.originalPos;
		fireBallTutorial.gameObject.SetActive (true);
	}
}
