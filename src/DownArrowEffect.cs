/*
 * Bobs its object from the start: an easeOutBack move half a unit down, repeating back and forth
 * every half second.
 */
using UnityEngine;

public class DownArrowEffect : MonoBehaviour {

	// Use this for initialization
	void Start () {
		iTween.MoveTo (gameObject, iTween.Hash ("position", new Vector3 (gameObject.transform.position.x,gameObject.transform.position.y -0.5f, 0), "easeType", iTween.EaseType.easeOutBack, "time", 0.5f, "loopType", iTween.LoopType.pingPong)); 
	}
	
}
