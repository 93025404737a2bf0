/*
 * Animates the title screen. The title, girl and buttons slide in on staggered delays, three
 * coroutines play sounds timed to those moves, and the blinks sprite keeps toggling its alpha. The
 * play button, which loads scene 4, stays disabled until sound3 ends.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class main_menu : MonoBehaviour
{
	void Start () 
	{
		GameObject.Find("bg_sound").audio.volume = 0.5f;
		GameObject.Find("play_button").GetComponent<tk2dButton>().enabled = false;
		StartCoroutine(sound1());
		iTween.MoveTo(GameObject.Find("title"),iTween.Hash("x",-1.951675f,"y",1.070273f,"time",1f,"easetype",iTween.EaseType.easeInOutBounce));
		StartCoroutine(sound2());
		iTween.MoveTo(GameObject.Find("girl"),iTween.Hash("x",2.045094f,"y",0.02753903f,"delay",1f,"time",1f,"easetype",iTween.EaseType.easeOutBack));
		StartCoroutine(sound3());
		iTween.MoveTo(GameObject.Find("play_button"),iTween.Hash("x",-0.76f,"y",-0.84f,"delay",2f,"time",1f,"easetype",iTween.EaseType.easeOutBounce));
		iTween.MoveTo(GameObject.Find("moregames_button"),iTween.Hash("x",-3.81f,"y",-2.73f,"delay",2.5f,"time",1f,"easetype",iTween.EaseType.easeOutBounce));
		iTween.MoveTo(GameObject.Find("rating_button"),iTween.Hash("x",-3.089418f,"y",-2.728718f,"delay",3f,"time",1f,"easetype",iTween.EaseType.easeOutBounce));
		StartCoroutine(blinks());
	}
	IEnumerator sound1()
	{
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("bellsound").audio.Play();
	}
	IEnumerator sound2()
	{
		yield return new WaitForSeconds(1f);
		GameObject.Find("button6").audio.Play();
	}
	IEnumerator sound3()
	{
		yield return new WaitForSeconds(2f);
		GameObject.Find("dropsound").audio.Play();
		yield return new WaitForSeconds(0.75f);
		GameObject.Find("dropsound").audio.Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("dropsound").audio.Play();
		yield return new WaitForSeconds(0.25f);
		// The waits add up to 2+0.75+0.5+0.25 = 3.5 s, so play is enabled half a second after its
		// slide (2 s delay plus 1 s move) ends.
		GameObject.Find("play_button").GetComponent<tk2dButton>().enabled = true;
	}
	IEnumerator blinks()
	{
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("blinks").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		yield return new WaitForSeconds(1.2f);
		GameObject.Find("blinks").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		// Alpha drops to 0 at 0.2 s and returns to 1 at 1.4 s. Each pass then starts a fresh copy
		// of itself, so the cycle repeats every 1.4 s while this object is active.
		StartCoroutine(blinks());
	}
	void play_button()
	{
		Application.LoadLevel(4);
	}
void Update () 
{
}
}
