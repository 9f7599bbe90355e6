/*
 * Sweeps the object back and forth between two marker positions, read once on enable.
 */
using UnityEngine;

public class MoveBallSidewaysTutorial : MonoBehaviour {

	public BowlingEventTutorial bowlingEventTutorial;
	public GameObject ballPos1Marker;
	public GameObject ballPos2Marker;
	private Vector3 ballPos1;
	private Vector3 ballPos2;
	public float sidewaysSpeed;

	// Use this for initialization
	void OnEnable () {
		ballPos1 = new Vector2 (ballPos1Marker.transform.position.x, ballPos1Marker.transform.position.y);
		ballPos2 = new Vector2 (ballPos2Marker.transform.position.x, ballPos2Marker.transform.position.y);
	}

	// Update is called once per frame
	void Update () {

		// (sin + 1) / 2 maps the sine into 0..1, e.g. sin = 0 gives the midpoint; one sweep cycle
		// lasts 2π / sidewaysSpeed seconds.
		transform.position = Vector2.Lerp (ballPos1, ballPos2, (Mathf.Sin (sidewaysSpeed * Time.time) + 1) / 2);
	}
}
