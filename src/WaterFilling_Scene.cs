/*
 * Runs one scene's timed sequence: on start the chosen pool appears and three buttons slide in,
 * and the first button then moves a character over, plays a shower, grows the pool's water and
 * bursts stars before unlocking the other two buttons. Steps are chained through iTween oncomplete
 * callbacks and Invoke calls that find methods by name, so renaming addeffect, fill, stop,
 * starparticess or nextbtns1 silently breaks the chain. The second button cycles GameManager's
 * selectedFountain sprite, and the third cycles four flower objects.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class WaterFilling_Scene : MonoBehaviour {
	
	
	
	/// <summary>
	/// Buttons slid into one column on start, with delays of 0.3, 0.7 and 1.1 seconds.
	/// </summary>
	public GameObject Btn1;
	public GameObject Btn2;
	public GameObject Btn3;
	
	
	/// <summary>
	/// Played one after another by particles, 0.6 seconds apart.
	/// </summary>
	public GameObject btnparticles;
	public GameObject btnparticles1;
	public GameObject btnparticles2;
	
	/// <summary>
	/// Their tk2dButton is enabled in stages: b1 when the slide-in ends, b2 and b3 after the pool
	/// fill and stars.
	/// </summary>
	public GameObject b1;
	public GameObject b2;
	public GameObject b3;
	public GameObject Sounds1;

	/// <summary>
	/// Press count for b3Action's flower cycle, reset to 0 in Start and after the fourth press.
	/// </summary>
	public int counter;
	
	void Start () {

		counter = 0;
		ShowAds.Instance.ShowLeadboltAlert ();

		// Only the pool for selectedPool 1, 2 or 3 is scaled up. Note that 2 maps to Pool2 and 3
		// maps to Pool1. Any other value shows no pool.
		if(GameManager.Instance.selectedPool==1)
		{
			GameObject.Find("Pool").transform.localScale=new Vector3(1f,1f,1f);
		}
		if(GameManager.Instance.selectedPool==2)
		{
			GameObject.Find("Pool2").transform.localScale=new Vector3(1f,1f,1f);
		}
		if(GameManager.Instance.selectedPool==3)
		{
			GameObject.Find("Pool1").transform.localScale=new Vector3(1f,1f,1f);
		}
		
		StartCoroutine (blinkss());
		StartCoroutine (particles());
		iTween.MoveTo(Btn1,iTween.Hash("x",-3.988224f,"y",0.8f,"time",1f,"easetype",iTween.EaseType.easeInOutSine,"delay",0.3f));
		iTween.MoveTo(Btn2,iTween.Hash("x",-3.988224f,"y",-0.67f,"time",1f,"easetype",iTween.EaseType.easeInOutSine,"delay",0.7f));
		// Only Btn3 carries the callback, so addeffect runs once, about 2.1 seconds in (1.1 delay
		// plus 1 second move).
		iTween.MoveTo(Btn3,iTween.Hash("x",-3.988224f,"y",-2.18f,"time",1f,"easetype",iTween.EaseType.easeInOutSine,"delay",1.1f,"oncomplete","addeffect","oncompletetarget",this.gameObject));
		

		// Clears the three crack flags on the shared GameManager each time this scene starts.
		GameManager.Instance.crack1Drilled=false;
		GameManager.Instance.crackDrilled=false;
		GameManager.Instance.crack2Drilled=false;

	}
	

	/// <summary>
	/// Blinks forever: after 0.4 seconds the Blinks sprite turns opaque for 0.2 seconds, then
	/// transparent, and a fresh coroutine repeats this, so it shows for 0.2 of every 0.6 seconds.
	/// </summary>
	IEnumerator blinkss()
	{
		yield return new WaitForSeconds(0.4f);
		GameObject.Find("Blinks").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,1f);
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("Blinks").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,0f);
		StartCoroutine (blinkss());
	}
	
	

	IEnumerator particles()
	{
		yield return new WaitForSeconds(0.6f);
		// Sorting order 200 draws each burst in front of lower-ordered renderers; Sounds1 replays
		// at 0.6, 1.2 and 1.8 seconds.
		btnparticles.particleSystem.renderer.sortingOrder=200;
		btnparticles.particleSystem.Play();
		Sounds1.audio.Play();
		
		yield return new WaitForSeconds(0.6f);
		btnparticles1.particleSystem.renderer.sortingOrder=200;
		btnparticles1.particleSystem.Play();
		Sounds1.audio.Play();
		
		yield return new WaitForSeconds(0.6f);
		btnparticles2.particleSystem.renderer.sortingOrder=200;
		btnparticles2.particleSystem.Play();
		Sounds1.audio.Play();
		
		
		
	}
	

	void addeffect()
	{
		b1.GetComponent<tk2dButton>().enabled=true;
		b1.AddComponent<ScaleBtnEffect12>();
	}
		
	void b1Action()
	{
		// Disabling the button keeps a second press from restarting the sequence, and stopping its
		// tweens pins it at 0.8 scale.
		b1.GetComponent<tk2dButton>().enabled=false;
		iTween.Stop (b1);
		b1.transform.localScale=new Vector3(0.8f,0.8f,0.8f);
		// fill runs after the 0.2 second delay and 1 second move, about 1.2 seconds after the
		// press.
		iTween.MoveTo(GameObject.Find("Waterfillingman"),iTween.Hash("x",4.01f,"y",-1.37f,"time",1f,"easetype",iTween.EaseType.easeOutElastic,"delay",0.2f,"oncomplete","fill","oncompletetarget",this.gameObject));
	}

	void fill()
	{
		GameObject.Find("Showerparticles").particleSystem.renderer.sortingOrder=50;
		GameObject.Find("Showerparticles").particleSystem.Play();
		GameObject.Find("showersound").audio.Play();
		StartCoroutine(delayss ());
	}

	
	IEnumerator delayss()
	{
		// Lets the shower play 0.6 seconds before the water grows.
		yield return new WaitForSeconds(0.6f);

		if(GameManager.Instance.selectedPool==1)
		{
			// The target is this script's own object scale plus 0.1, not the water's; at scale 1
			// the water heads for 1.1 over 5.9 seconds, but stop cuts it off at 4 seconds, about
			// two thirds of the way.
			iTween.ScaleTo (GameObject.Find ("Water3"), iTween.Hash ("x", gameObject.transform.localScale.x + 0.1f, "y", gameObject.transform.localScale.y + 0.1f, "time", 5.9f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none));
			iTween.ScaleTo (GameObject.Find ("Water"), iTween.Hash ("x", gameObject.transform.localScale.x + 0.1f, "y", gameObject.transform.localScale.y + 0.1f, "time", 5.9f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none));
			Invoke ("stop", 4f);
		}
		if(GameManager.Instance.selectedPool==2)
		{
			iTween.ScaleTo (GameObject.Find ("waterp1"), iTween.Hash ("x", gameObject.transform.localScale.x + 0.1f, "y", gameObject.transform.localScale.y + 0.1f, "time", 5.9f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none));
			Invoke ("stop", 4f);
		}
		if(GameManager.Instance.selectedPool==3)
		{
			iTween.ScaleTo (GameObject.Find ("waterp"), iTween.Hash ("x", gameObject.transform.localScale.x + 0.1f, "y", gameObject.transform.localScale.y + 0.1f, "time", 5.9f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none));
			Invoke ("stop", 4f);
		}
	}
	
	/// <summary>
	/// Stops all four water tweens whatever the pool; only pool 1 then gets its water set to a
	/// fixed scale.
	/// </summary>
	void stop()
	{
		GameObject.Find("Showerparticles").particleSystem.Stop();
		iTween.Stop (GameObject.Find ("Water"));
		iTween.Stop (GameObject.Find ("Water3"));
		iTween.Stop (GameObject.Find ("waterp1"));
		iTween.Stop (GameObject.Find ("waterp"));
		
		
		GameObject.Find("showersound").audio.Stop();


		if(GameManager.Instance.selectedPool==1)
		{
		GameObject.Find("Water").transform.localScale=new Vector3(0.95f,0.99f,0.99f);
		GameObject.Find("Water3").transform.localScale=new Vector3(0.95f,0.99f,0.99f);
		}


		// Stars follow one second after the shower stops, and nextbtns1 one second after that.
		Invoke("starparticess",1f);
	}
	
	void starparticess()
	{
		
		GameObject.Find("Starsparticles").particleSystem.renderer.sortingOrder=200;
		GameObject.Find("Starsparticles").particleSystem.Play();
		GameObject.Find("Starsound").audio.Play();

		Invoke("nextbtns1",1f);
		
	}



	
	void nextbtns1()
	{
		b2.GetComponent<tk2dButton>().enabled=true;
		b2.AddComponent<ScaleBtnEffect12>();
		
		b3.GetComponent<tk2dButton>().enabled=true;
		b3.AddComponent<ScaleBtnEffect12>();

	}


	
	void b2Action()
	{
		GameObject.Find("Starsparticles").particleSystem.renderer.sortingOrder=200;
		GameObject.Find("Starsparticles").particleSystem.Play();

		b1.transform.localScale=new Vector3(0.8f,0.8f,0.8f);
		// selectedFountain cycles through 1 to 4, with 4 wrapping back to 1.
		if(GameManager.Instance.selectedFountain==4)
		{
			GameManager.Instance.selectedFountain=1;
		}
		else
		{
			GameManager.Instance.selectedFountain=GameManager.Instance.selectedFountain+1;
		}
		
		
		
		GameObject.Find("Fountain1").transform.localScale=new Vector3(1.3f,1.3f,1.3f);
		
		Debug.Log(""+GameManager.Instance.selectedFountain);
		
		// Sprite names are built from the fountain number, so fountain 3 selects repair-03.
		GameObject.Find("Fountain1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("Fountain1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("repair-0"+GameManager.Instance.selectedFountain));
		iTween.MoveTo(GameObject.Find("next_Button"),iTween.Hash("x",2.77f,"time",1f,"easetype",iTween.EaseType.easeOutElastic,"delay",0.2f));

	
	}	
	
	
	void b3Action()
	{
		counter++;
		
		GameObject.Find("Starsparticles").particleSystem.renderer.sortingOrder=200;
		GameObject.Find("Starsparticles").particleSystem.Play();
		
		b1.transform.localScale=new Vector3(0.8f,0.8f,0.8f);
		
		
		iTween.MoveTo(GameObject.Find("next_Button"),iTween.Hash("x",2.77f,"time",1f,"easetype",iTween.EaseType.easeOutElastic,"delay",0.2f));


		// Each press shows exactly one flower object and hides the other three; counter 2 shows
		// only Flowers11, and at 4 Flowers13 shows and counter resets so the next press shows
		// Flowers again.
		if (counter == 1) 
		{		
			GameObject.Find("Flowers").transform.localScale=new Vector3(1.3f,1.3f,1.3f);
		}
		else
		{
			GameObject.Find("Flowers").transform.localScale=new Vector3(0f,0f,0f);
		}

		
			if (counter == 2) 
			{	
				GameObject.Find("Flowers11").transform.localScale=new Vector3(1f,1f,1f);
			}
			else
			{
				GameObject.Find("Flowers11").transform.localScale=new Vector3(0f,0f,0f);
			}


				
			if (counter == 3) 
			{	
				GameObject.Find("Flowers12").transform.localScale=new Vector3(1f,1f,1f);
			}
			else
			{
				GameObject.Find("Flowers12").transform.localScale=new Vector3(0f,0f,0f);
			}	



				
			if (counter == 4) 
			{	
				GameObject.Find("Flowers13").transform.localScale=new Vector3(1f,1f,1f);
				counter=0;
			}
			else
			{
				GameObject.Find("Flowers13").transform.localScale=new Vector3(0f,0f,0f);
			}
	}	
	
	void next_ButtonAction()
	{
		// Loads the scene at build index 10.
		Application.LoadLevel(10);
	}
	
	void Update () 
	{
	
	
	}
}
