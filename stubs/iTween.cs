// Stand-in for the iTween library: MoveFrom only puts the object where it starts.
using UnityEngine;

public class iTween {
	public static void MoveFrom (GameObject target, Vector3 position, float time) =>
		target.transform.position = position;
}
