using UnityEngine;

public class BackArrowEffect : MonoBehaviour {

	// Use this for initialization
	void Start () {
		iTween.MoveTo (gameObject, iTween.Hash ("position", new Vector3 (gameObject.transform.position.x -0.5f,gameObject.transform.position.y, 0), "easeType", iTween.EaseType.easeOutBack, "time", 0.5f, "loopType", iTween.LoopType.pingPong)); 
	}
	
	// Update is called once per frame
	void Update () {
	}
}
