/*
 * Plays the closing screen. It halves the background volume, raises the smoke particles to sorting
 * order 10, and uses staggered iTween moves to bring in the pan, soda, raita and both buttons
 * while sound1 times its cues to those moves. Both button handlers load scene 0.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class final_scene : MonoBehaviour
{
	void Start () 
	{
		GameObject.Find("bg_sound").audio.volume = 0.5f;
		GameObject.Find("smoke_particles").renderer.sortingOrder = 10;
		StartCoroutine(sound1());
		iTween.MoveTo(GameObject.Find("pan"),iTween.Hash("x",0f,"y",0f,"time",1f,"easetype",iTween.EaseType.easeOutBounce));
		iTween.MoveTo(GameObject.Find("soda"),iTween.Hash("x",2.76265f,"y",-0.3559242f,"delay",1f,"time",1f,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.MoveTo(GameObject.Find("raita"),iTween.Hash("x",-2.915189f,"y",-0.5762582f,"delay",1.5f,"time",1f,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.MoveTo(GameObject.Find("home_button"),iTween.Hash("x",-0.53f,"y",1.53f,"delay",2.5f,"time",1f,"easetype",iTween.EaseType.easeOutBounce));
		iTween.MoveTo(GameObject.Find("replay_button"),iTween.Hash("x",0.47f,"y",1.53f,"delay",2.5f,"time",1f,"easetype",iTween.EaseType.easeOutBounce));
	}

	IEnumerator sound1()
	{
		// The cues fall at 0.45, 1.7, 2.05 and 2.55 s, so the last one comes just after the
		// buttons start moving at 2.5 s.
		yield return new WaitForSeconds(0.45f);
		GameObject.Find("button6").audio.Play();
		yield return new WaitForSeconds(1.25f);
		GameObject.Find("bellsound").audio.Play();
		yield return new WaitForSeconds(0.35f);
		GameObject.Find("bellsound").audio.Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("dropsound").audio.Play();
	}
	void home_button()
	{
		Application.LoadLevel(0);
	}
	void replay_button()
	{
		Application.LoadLevel(0);
	}
void Update () 
{
}
}
