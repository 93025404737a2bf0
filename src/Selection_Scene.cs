/*
 * Runs a three-pool selection screen. A counter from 0 to 2 tracks which pool sits at the centre.
 * NextAction and BackAction slide the outgoing pool off to x=8.17 or x=-8.17 and ease the incoming
 * pool to x=0. Each slide ends in an iTween callback, found by its method-name string on this
 * object, which plays the shower effect and turns the right buttons back on. Choosing a pool
 * stores its id in GameManager.Instance and loads scene 9.
 */
using UnityEngine;
using System.Collections;

public class Selection_Scene : MonoBehaviour
{
	public GameObject Text;
	public GameObject Pool1;
	public GameObject Pool2;
	public GameObject Pool3;
	/// <summary>
	/// Index of the centred pool: 0 is Pool1, 1 is Pool2 and 2 is Pool3.
	/// </summary>
	public int counter;
	public GameObject Next;
	public GameObject Back; 
	public GameObject Showerparticles;
	public GameObject ShowerSound;
	public GameObject MoveSound;
	public GameObject Nextscene;
	void Start () 
	{
		// The text lands at y=1.63 after a 0.5 s delay plus a 1 s move, and only then does
		// addeffect attach the button effects.
		iTween.MoveTo(Text,iTween.Hash("y",1.63f,"time",1f,"easetype",iTween.EaseType.easeOutBack,"delay",0.5f,"oncomplete","addeffect","oncompletetarget",gameObject));
		counter=0;
	}
	
	void addeffect()
	{
		Text.AddComponent<ScaleBtnEffect12>();
		Next.AddComponent<ButtonEffect123>();
		Back.AddComponent<ButtonEffect123>();
	}
	
	IEnumerator Soundss()
	{
		// The 0.6 s wait starts the move sound just after each slide's 0.5 s delay.
		yield return new WaitForSeconds(.6f);
		MoveSound.audio.Play();
	}
	void Update () 
	{
	
	}

	void NextAction()
	{
		counter++;
		// Next stays off until the slide's callback runs, so a second press cannot change counter
		// while the pools are still moving.
		Next.GetComponent<tk2dButton>().enabled = false;
		if(counter==1)
		{
			iTween.MoveTo(Pool1,iTween.Hash("x",8.17f,"time",1.5f,"easetype",iTween.EaseType.easeOutBack,"delay",0.5f));
			iTween.MoveTo(Pool2,iTween.Hash("x",0f,"time",1.5f,"easetype",iTween.EaseType.easeOutBack,"delay",0.5f,"oncomplete","playparticles","oncompletetarget",gameObject));
			StartCoroutine(Soundss());
		}
		if(counter==2)
		{
			iTween.MoveTo(Pool2,iTween.Hash("x",8.17f,"time",1.5f,"easetype",iTween.EaseType.easeOutBack,"delay",0.5f));
			iTween.MoveTo(Pool3,iTween.Hash("x",0f,"time",1.5f,"easetype",iTween.EaseType.easeOutBack,"delay",0.5f,"oncomplete","playparticles1","oncompletetarget",gameObject));
			StartCoroutine(Soundss());
		}
	}
	/// <summary>
	/// This callback ends the slide to Pool3 (counter 2). Next stays off because no further pool
	/// exists, and Back turns on.
	/// </summary>
	void playparticles1()
	{
		
		Showerparticles.particleSystem.renderer.sortingOrder=200;
		Showerparticles.particleSystem.Play();
		ShowerSound.audio.Play();
		Next.GetComponent<tk2dButton>().enabled = false;
		Back.GetComponent<tk2dButton>().enabled = true;
	}
	void playparticles11()
	{
		
		Showerparticles.particleSystem.renderer.sortingOrder=200;
		Showerparticles.particleSystem.Play();
		ShowerSound.audio.Play();
		Back.GetComponent<tk2dButton>().enabled = true;
		Next.GetComponent<tk2dButton>().enabled = true;
	}
	/// <summary>
	/// Only Next is turned back on here, and Back keeps its current state.
	/// </summary>
	void playparticles()
	{
		Showerparticles.particleSystem.renderer.sortingOrder=200;
		Showerparticles.particleSystem.Play();
		ShowerSound.audio.Play();
		Next.GetComponent<tk2dButton>().enabled = true;
	}
	/// <summary>
	/// This mirrors NextAction. For example, from counter 2 a press gives 1, which sends Pool3 to
	/// x=-8.17 and brings Pool2 to the centre.
	/// </summary>
	void BackAction()
	{
		counter--;
		Back.GetComponent<tk2dButton>().enabled = false;
		if(counter==1)
		{
			iTween.MoveTo(Pool3,iTween.Hash("x",-8.17f,"time",1.5f,"easetype",iTween.EaseType.easeOutBack,"delay",0.5f));
			iTween.MoveTo(Pool2,iTween.Hash("x",0f,"time",1.5f,"easetype",iTween.EaseType.easeOutBack,"delay",0.5f,"oncomplete","playparticles11","oncompletetarget",gameObject));
			StartCoroutine(Soundss());
		}
		if(counter==0)
		{
			iTween.MoveTo(Pool2,iTween.Hash("x",-8.17f,"time",1.5f,"easetype",iTween.EaseType.easeOutBack,"delay",0.5f));
			iTween.MoveTo(Pool1,iTween.Hash("x",0f,"time",1.5f,"easetype",iTween.EaseType.easeOutBack,"delay",0.5f,"oncomplete","playparticles12","oncompletetarget",gameObject));
			StartCoroutine(Soundss());
		}
	}
	/// <summary>
	/// At Pool1 (counter 0) there is no earlier pool, so Back is turned off.
	/// </summary>
	void playparticles12()
	{
		Showerparticles.particleSystem.renderer.sortingOrder=200;
		Showerparticles.particleSystem.Play();
		ShowerSound.audio.Play();
		Back.GetComponent<tk2dButton>().enabled = false;
		Next.GetComponent<tk2dButton>().enabled = true;
	}

	void Pool1Action()
	{
		Nextscene.audio.Play();
		// Pool ids run from 1 to 3.
		GameManager.Instance.selectedPool = 1;
		// The 0.5 s wait in delays lets the Nextscene sound start before scene 9 loads.
		StartCoroutine(delays());
	}

	void Pool2Action()
	{
		GameManager.Instance.selectedPool = 2;
		Nextscene.audio.Play();
		StartCoroutine(delays());
	}
	void Pool3Action()
	{
		GameManager.Instance.selectedPool = 3;
		Nextscene.audio.Play();
		StartCoroutine(delays());
	}

	void Back_buttonAction()
	{
		Application.LoadLevel(0);
	}
	IEnumerator delays()
	{
		yield return new WaitForSeconds(.5f);
		Application.LoadLevel(9);
	}
	IEnumerator delays1()
	{
		yield return new WaitForSeconds(.5f);
		Application.LoadLevel(9);
	}

	IEnumerator delays2()
	{
		yield return new WaitForSeconds(.5f);
		Application.LoadLevel(9);
	}
}
