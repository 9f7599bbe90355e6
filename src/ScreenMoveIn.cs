/*
 * On each enable, iTween slides the object in from x 3000.
 */
using UnityEngine;

public class ScreenMoveIn : MonoBehaviour {
	
	public float moveTime = 0.5f;

	void OnEnable()
	{
		iTween.MoveFrom (gameObject, new Vector3 (3000, gameObject.transform.position.y, 0), moveTime);
	}
}
