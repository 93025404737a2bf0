/*
 * Moves the object in a straight line to (finalx, finaly) over time seconds, then snaps it back to
 * (initialx, initialy) and repeats. moveLeft and reposition call each other, giving one cycle
 * every time seconds.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using tk2dRuntime.TileMap;

public class CloudEffect : MonoBehaviour {
	public float initialx;
	public float initialy;
	public float finalx;
	public float finaly;
	public float time;
	// Use this for initialization
	void Start () 
	{
		moveLeft();
	}
	void moveLeft()
	{
		StartCoroutine(reposition());
		iTween.MoveTo (gameObject, iTween.Hash ("x", finalx, "y", finaly, "time", time, "easeType", iTween.EaseType.linear));

	}
	IEnumerator reposition()
	{
		yield return new WaitForSeconds (time);
		// A Vector2 also sets z to 0.
		gameObject.transform.position = new Vector2 (initialx, initialy);
		moveLeft ();
	}
	// Update is called once per frame
	void Update () 
	{

	}
}
