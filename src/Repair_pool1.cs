using UnityEngine;
using System.Collections;
using tk2dRuntime.TileMap;

public class Repair_pool1: MonoBehaviour {
	/// <summary>
	/// The six slots slide in from the left in two rounds. Btn1 to Btn3 come first, then Btn4 to
	/// Btn6 take the same x and y spots once the first three have slid out.
	/// </summary>
	public GameObject Btn1,Btn2,Btn3,Btn4,Btn5,Btn6;
	public GameObject btnparticles,btnparticles1,btnparticles2;
	/// <summary>
	/// Each of these needs a tk2dButton component. Each is enabled one at a time as the previous
	/// step finishes, and iTween is stopped on it and the button disabled when it is pressed.
	/// </summary>
	public GameObject b1,b2,b3,b4,b5,b6;
	public GameObject Basket;
	public GameObject Sounds1;
	/// <summary>
	/// These get DDrag and ScaleBtnEffect12 only once the Basket has finished moving in, so they
	/// cannot be dragged before then.
	/// </summary>
	public GameObject g1,g2,g3,g4,g5,g6;
	public GameObject Wiper,Towel;
	public GameObject Wiperparticles;
	/// <summary>
	/// Counts the passes of removewater123. It is reset only in Start, so the fade sequence can run
	/// once per scene load.
	/// </summary>
	public int counter;
	// Use this for initialization
	void Start () {
		// The sorting orders here and in the other particle calls put the effects above the
		// sprites. A larger value draws on top.
		Wiperparticles.particleSystem.renderer.sortingOrder = 200;
		StartCoroutine (particles ());
				// The three button slides are staggered by 0.4 s through their delays. Only the
				// last one carries the oncomplete callback, so addeffect runs once, about 2.1 s
				// after Start (1.1 s delay plus 1.0 s move).
				GameManager.Instance.selectedPool=1;
		GameObject.Find ("Brushparticles").particleSystem.renderer.sortingOrder = 55;
		iTween.MoveTo(Btn1, iTween.Hash("x", -3.988224f,"y", 0.8f,"time", 1.0f,"easetype", iTween.EaseType.easeOutBounce,"delay", 0.3f));
		iTween.MoveTo(Btn2, iTween.Hash("x", -3.988224f,"y", -0.67f,"time", 1.0f,"easetype", iTween.EaseType.easeOutBounce,"delay", .7f));
		iTween.MoveTo(Btn3, iTween.Hash("x", -3.988224f,"y",-2.18f,"time", 1.0f,"easetype", iTween.EaseType.easeOutBounce,"delay", 1.1f,"oncomplete","addeffect","oncompletetarget", gameObject));
		// These shared GameManager flags are all cleared on scene start. Checks made elsewhere
		// then begin from false rather than from values left over from an earlier scene.
		GameManager.Instance.Test2 = false;
		GameManager.Instance.Test1 = false;
		
		GameManager.Instance.check1=false;
		GameManager.Instance.Test3 = false;
		GameManager.Instance.Test4 = false;
		GameManager.Instance.Test5 = false;
		GameManager.Instance.Test6 = false;
		GameManager.Instance.Test7 = false;
		GameManager.Instance.Test8 = false;
		GameManager.Instance.Test9 = false;
		GameManager.Instance.Test10 = false;
		
		
		GameManager.Instance.check1=false;
		GameManager.Instance.check2 = false;
		GameManager.Instance.check3 = false;
		GameManager.Instance.check4 = false;
		GameManager.Instance.mudCleared = false;
		GameManager.Instance.check6 = false;
		GameManager.Instance.check7 = false;
		GameManager.Instance.check8 = false;
		GameManager.Instance.check9 = false;
		GameManager.Instance.check10 = false;
		GameManager.Instance.check11 = false;
		GameManager.Instance.check12 = false;
		GameManager.Instance.check13 = false;
		GameManager.Instance.check14 = false;
		GameManager.Instance.check15 = false;
		GameManager.Instance.check16 = false;
		GameManager.Instance.check17 = false;
		GameManager.Instance.check18 = false;
		GameManager.Instance.check19 = false;
		GameManager.Instance.check20 = false;
		GameManager.Instance.check21 = false;
		GameManager.Instance.check22 = false;
		GameManager.Instance.crack1Drilled = false;
		GameManager.Instance.crackDrilled = false;
		GameManager.Instance.crack2Drilled = false;
		GameManager.Instance.check26 = false;
		GameManager.Instance.wiperReachedWater = false;
		GameManager.Instance.check28 = false;
		GameManager.Instance.check29 = false;
		// Must start at zero for removewater123's pass count to work.
		counter = 0;
	}
	
	
	/// <summary>
	/// Plays the three button bursts 0.6 s apart, at 0.6, 1.2 and 1.8 s after the start, with the
	/// same sound each time. It is started again by addeffect123 for the second set of buttons.
	/// </summary>
	IEnumerator particles()
	{
		yield return new WaitForSeconds(0.6f);
		
		
		btnparticles.particleSystem.renderer.sortingOrder = 200;
		btnparticles.particleSystem.Play ();
		Sounds1.audio.Play ();
		yield return new WaitForSeconds(0.6f);
		btnparticles1.particleSystem.renderer.sortingOrder = 200;
		btnparticles1.particleSystem.Play ();
		Sounds1.audio.Play ();
		yield return new WaitForSeconds(0.6f);
		btnparticles2.particleSystem.renderer.sortingOrder = 200;
		btnparticles2.particleSystem.Play ();
		Sounds1.audio.Play ();
		
		
	}
	/// <summary>
	/// Runs once Btn3 has landed. It starts an endless ping-pong stretch on Water1 and unlocks the
	/// first tool button.
	/// </summary>
	void addeffect(){

		iTween.ScaleTo(GameObject.Find("Water1"), iTween.Hash( "x", 0.88f,"loopType", iTween.LoopType.pingPong,"time", 2.0f,"easeType", iTween.EaseType.linear));
		b1.GetComponent<tk2dButton>().enabled = true;
		b1.AddComponent<ScaleBtnEffect12>();
	}
	/// <summary>
	/// Not called from this class, so it is reached by name from outside. The first pressed step
	/// repeats for b2 to b5: disable the button, stop its tweens, reset its scale to 0.8, then
	/// slide a tool in and use oncomplete to make it interactive.
	/// </summary>
	void b1Action(){

		iTween.ScaleTo(GameObject.Find("Water3"), iTween.Hash( "x",0.88f, "loopType", iTween.LoopType.pingPong,"time", 2.20f,"easeType", iTween.EaseType.linear));
		b1.GetComponent<tk2dButton>().enabled = false;
		iTween.Stop(b1); 

		b1.transform.localScale = new Vector3(0.8f,0.8f,0.8f);
		iTween.MoveTo(Basket, iTween.Hash( "x",3.987969f, "y",-0.3428096f,"time", 1.0f,"easetype", iTween.EaseType.easeOutBack,"delay", .2f,"oncomplete","addscalesingarbage","oncompletetarget", gameObject));
	}
	/// <summary>
	/// Every piece of garbage gets both components in one pass, so all six become draggable at the
	/// same moment.
	/// </summary>
	void addscalesingarbage()
	{
		g1.AddComponent<ScaleBtnEffect12>();
		g1.AddComponent<DDrag>();
		g2.AddComponent<ScaleBtnEffect12>();
		g2.AddComponent<DDrag>();
		g3.AddComponent<ScaleBtnEffect12>();
		g3.AddComponent<DDrag>();
		g4.AddComponent<ScaleBtnEffect12>();
		g4.AddComponent<DDrag>();
		g5.AddComponent<ScaleBtnEffect12>();
		g5.AddComponent<DDrag>();
		g6.AddComponent<ScaleBtnEffect12>();
		g6.AddComponent<DDrag>();
		
	}
	
	/// <summary>
	/// Public entry for the step after the garbage. It plays stars, then unlocks b2 one second
	/// later through Invoke.
	/// </summary>
	public void nextbtnss(){
		GameObject.Find("Starsparticles").particleSystem.renderer.sortingOrder = 200;
		GameObject.Find ("Starsparticles").particleSystem.Play ();
		GameObject.Find ("Starsound").audio.Play ();
		Invoke ("playstars11", 1.0f);

	}

	void playstars11()
	{
		b2.GetComponent<tk2dButton>().enabled = true;
		b2.AddComponent<ScaleBtnEffect12>();
	}
	void b2Action()
	{
		b2.GetComponent<tk2dButton>().enabled = false;
		iTween.Stop(b2); 
		
		b2.transform.localScale = new Vector3(0.8f,0.8f,0.8f);
		iTween.MoveTo(Wiper, iTween.Hash( "x",1.58f,  "time", 1.0f,"easetype", iTween.EaseType.easeOutBack,"delay", .2f,"oncomplete","addscalesinwiper","oncompletetarget", gameObject));
	}
	void addscalesinwiper()
	{
		Wiper.AddComponent<DDrag>();
		Wiper.AddComponent<ScaleBtnEffect12>();

	}
	/// <summary>
	/// DDrag is removed first so the player cannot drag the wiper while it tweens to the fixed
	/// water spot. The oncomplete then starts the suction.
	/// </summary>
	public void wiperfunction()
	{
		Destroy (Wiper.GetComponent<DDrag> ());
		iTween.MoveTo(Wiper, iTween.Hash( "x",0.486918f,"y", -0.5439063f, "time", 1.0f,"easetype", iTween.EaseType.easeOutBack,"delay", .1f,"oncomplete","suckwater","oncompletetarget", gameObject));

	}
	/// <summary>
	/// The ShakeScale loops in ping-pong and keeps going until stopshakes12 replaces it. The fade
	/// itself starts one second later.
	/// </summary>
	void suckwater()
	{
		GameObject.Find ("showersound").audio.Play ();


		iTween.ShakeScale(GameObject.Find("Wiper"), iTween.Hash("x", 0.1f, "y",0.1f,"time", 0.1f,"looptype", iTween.LoopType.pingPong));
		
		Invoke ("removewater123", 1);
	
	
	}
	
	
	/// <summary>
	/// This recurses directly with no delay, so every pass runs in the same frame. Trace from
	/// counter 0: calls 1 to 21 raise counter to 21 and lower alpha by 21 steps, that is 0.021 on
	/// Water, 0.084 on Water1 and 0.168 on Water3. Call 22 fails the test and sets all three alphas
	/// to 0 outright.
	/// </summary>
	void removewater123()
	{

		if (counter <= 20) {
			counter = counter + 1;

			// Building a new Color also forces RGB to white, so any tint on these sprites is lost.
			// The Find call is repeated on each line, so the objects must exist under these exact
			// names.
			GameObject.Find ("Water").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, GameObject.Find ("Water").transform.GetComponent<tk2dSprite> ().color.a - 0.001f);
			GameObject.Find ("Water1").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, GameObject.Find ("Water1").transform.GetComponent<tk2dSprite> ().color.a - 0.004f);

			GameObject.Find ("Water3").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, GameObject.Find ("Water3").transform.GetComponent<tk2dSprite> ().color.a - 0.008f);
			removewater123 ();
			
		} else {
			GameObject.Find("Water").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0);
			GameObject.Find("Water1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0);
			GameObject.Find("Water3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0);
			// The sound and shake keep running for one more second after the water is gone.
			Invoke("stopshakes12",1.0f);
		}
		
		
		
	}

	void stopshakes12()
	{
		GameObject.Find ("showersound").audio.Stop ();
		// A zero-size, non-looping shake is used here so its oncomplete can chain to playstars.
		iTween.ShakeScale(GameObject.Find("Wiper"), iTween.Hash("x", 0f, "y",0f,"time", 0.1f,"looptype", iTween.LoopType.none,"oncomplete","playstars","oncompletetarget",gameObject ));


	}

	void playstars()
	{
		GameObject.Find("Starsparticles").particleSystem.renderer.sortingOrder = 200;
		GameObject.Find ("Starsparticles").particleSystem.Play ();
		GameObject.Find ("Starsound").audio.Play ();

		// Sends the wiper off to the right at x 9.49, then unlocks b3.
		iTween.MoveTo(Wiper, iTween.Hash( "x",9.486918f,"y", -0.5439063f, "time", 1.0f,"easetype", iTween.EaseType.easeOutBack,"delay", .1f,"oncomplete","nextbtna","oncompletetarget", gameObject));
				
	}






	void nextbtna()
	{
		b3.GetComponent<tk2dButton>().enabled = true;
		b3.AddComponent<ScaleBtnEffect12>();
	}
	/// <summary>
	/// b6 is disabled and its tweens stopped here as well, although b6 is unlocked only later in
	/// nwipesss.
	/// </summary>
	void b3Action()
	{
		b3.GetComponent<tk2dButton>().enabled = false;
		b6.GetComponent<tk2dButton>().enabled = false;
		iTween.Stop(b6); 
		iTween.Stop(b3); 

		
		b3.transform.localScale = new Vector3(0.8f,0.8f,0.8f);
		iTween.MoveTo(Towel, iTween.Hash( "x",1.58f,  "time", 1.0f,"easetype", iTween.EaseType.easeOutBack,"delay", .2f,"oncomplete","addscalesintowel","oncompletetarget", gameObject));
	}
	void addscalesintowel()
	{
		Towel.AddComponent<DDrag>();
		Towel.AddComponent<ScaleBtnEffect12>();
		
	}
	
	/// <summary>
	/// Towel's first exit, to x 9. Its completion leads to the button swap and not to the final
	/// Next button.
	/// </summary>
	public void towelfunctionss()
	{
		iTween.MoveTo(Towel, iTween.Hash( "x",9f,  "time", 1.0f,"easetype", iTween.EaseType.easeOutBack,"delay", .2f,"oncomplete","playstarsp","oncompletetarget", gameObject));
	}

	void playstarsp()
	{
		GameObject.Find("Starsparticles").particleSystem.renderer.sortingOrder = 200;
		GameObject.Find ("Starsparticles").particleSystem.Play ();
		GameObject.Find ("Starsound").audio.Play ();
		Invoke ("next3btns", 0.5f);
	}

	/// <summary>
	/// Slides the first three buttons out to x -9.99 with the same staggered delays used on entry.
	/// Only Btn3's completion starts the second round.
	/// </summary>
	void next3btns()
	{
		iTween.MoveTo(Btn1, iTween.Hash("x", -9.988224f,"y", 0.8f,"time", 1.0f,"easetype", iTween.EaseType.easeOutBounce,"delay", .3f));
		iTween.MoveTo(Btn2, iTween.Hash("x", -9.988224f,"y", -0.67f,"time", 1.0f,"easetype", iTween.EaseType.easeOutBounce,"delay", .7f));
		iTween.MoveTo(Btn3, iTween.Hash("x", -9.988224f,"y", -2.18f,"time", 1.0f,"easetype", iTween.EaseType.easeOutBounce ,"delay", 1.1f,"oncomplete","addeffect123","oncompletetarget", gameObject));
	}
	void addeffect123()
	{
		StartCoroutine (particles ());
		iTween.MoveTo(Btn4, iTween.Hash( "x", -3.988224f,"y", 0.8f,"time", 1.0f,"easetype", iTween.EaseType.easeOutBounce,"delay", 0.3f));
		iTween.MoveTo(Btn5, iTween.Hash("x", -3.988224f,"y", -0.67f,"time", 1.0f,"easetype", iTween.EaseType.easeOutBounce,"delay", .7f));
		iTween.MoveTo(Btn6, iTween.Hash( "x", -3.988224f,"y",-2.18f,"time", 1.0f,"easetype", iTween.EaseType.easeOutBounce,"delay", 1.1f,"oncomplete","addeffect1","oncompletetarget", gameObject));
	}
	void addeffect1(){
		b4.GetComponent<tk2dButton>().enabled = true;
		b4.AddComponent<ScaleBtnEffect12>();
	}
	/// <summary>
	/// Enabling the three crack colliders here is what lets the cracks take part in the drilling
	/// step. They stay off until b4 is pressed.
	/// </summary>
	void b4Action(){
		b4.GetComponent<tk2dButton>().enabled = false;
		iTween.Stop(b4); 
		GameObject.Find("Crack").GetComponent<BoxCollider2D>().enabled = true;
		GameObject.Find("Crack1").GetComponent<BoxCollider2D>().enabled = true;
		GameObject.Find("Crack2").GetComponent<BoxCollider2D>().enabled = true;

		b4.transform.localScale = new Vector3(0.8f,0.8f,0.8f);
		iTween.MoveTo(GameObject.Find("DrillMachine"), iTween.Hash( "x",3.063041f,  "time", 1.0f,"easetype", iTween.EaseType.easeOutBack,"delay", .2f,"oncomplete","addscalesinmachine","oncompletetarget", gameObject));
	}
	void addscalesinmachine()
	{

		GameObject.Find("DrillMachine").AddComponent<DDrag>();
		GameObject.Find("DrillMachine").AddComponent<ScaleBtnEffect12>();

	}

	/// <summary>
	/// drillpath, drillpath1 and drillpath2 share one pattern and differ only in pairing: path1
	/// with Crack1, path2 with Crack, path3 with Crack2. The drill loops its path every 3 s and is
	/// stopped after 4.4 s, partway through its second lap.
	/// </summary>
	public void drillpath()
	{
		iTween.MoveTo(GameObject.Find("DrillMachine"), iTween.Hash("path", iTweenPath.GetPath("path1"), "time", 3.0f,"easeType", iTween.EaseType.linear,"looptype", iTween.LoopType.loop));
		GameObject.Find("Drillparticles").particleSystem.renderer.sortingOrder = 100;
		GameObject.Find("Drillparticles").particleSystem.Play();
		GameObject.Find("DrillingSound").audio.Play();
		// The crack's 17 s shrink, after a 1 s delay, is on the crack object. iTween.Stop on the
		// drill does not end it, so the crack keeps shrinking long after drilling stops.
		iTween.ScaleTo(GameObject.Find("Crack1"), iTween.Hash( "x",0f,"y",0f,"time", 17.0f,"easetype", iTween.EaseType.easeOutBack,"delay", 1.0f));
		Invoke ("stopdrilling",4.4f);
	}
	/// <summary>
	/// Snaps the drill back to its rest spot. Assigning a Vector2 to localPosition sets z to 0.
	/// AddComponent adds a fresh DDrag and ScaleBtnEffect12 on each call.
	/// </summary>
	void stopdrilling()
	{
		iTween.Stop(GameObject.Find("DrillMachine")); 
		GameObject.Find("Drillparticles").particleSystem.Stop();
		GameObject.Find("DrillingSound").audio.Stop();
		GameObject.Find("DrillMachine").transform.localPosition = new Vector2(1.58f, -0.1825588f);
		GameObject.Find("DrillMachine").AddComponent<ScaleBtnEffect12>();
		
		GameObject.Find("DrillMachine").AddComponent<DDrag>();
		// The crack flags are not set in this class. The check runs only when a drilling pass
		// stops, so the last crack's flag must already be true 4.4 s after its drill began for the
		// drill to leave and the game to move on.
		if(GameManager.Instance.crack1Drilled&&GameManager.Instance.crackDrilled&&GameManager.Instance.crack2Drilled)
		{
			iTween.Stop(GameObject.Find("DrillMachine")); 
			Destroy(GameObject.Find("DrillMachine").GetComponent<DDrag>());
			iTween.MoveTo(GameObject.Find("DrillMachine"), iTween.Hash( "x",9.58f,  "time", 1.0f,"easetype", iTween.EaseType.easeOutBack,"delay", .2f,"oncomplete","playparticless","oncompletetarget", gameObject));
		}

		
		
	}
	/// <summary>
	/// All three stopdrilling variants share this completion, which unlocks b5 one second after the
	/// stars.
	/// </summary>
	void playparticless()
	{
		GameObject.Find("Starsparticles").particleSystem.renderer.sortingOrder = 200;
		GameObject.Find ("Starsparticles").particleSystem.Play ();
		GameObject.Find ("Starsound").audio.Play ();
		Invoke ("nextbtnssss", 1.0f);
	}





	public void drillpath1()
	{
		iTween.MoveTo(GameObject.Find("DrillMachine"), iTween.Hash("path", iTweenPath.GetPath("path2"), "time", 3.0f,"easeType", iTween.EaseType.linear,"looptype", iTween.LoopType.loop));
		GameObject.Find("Drillparticles").particleSystem.renderer.sortingOrder = 100;
		GameObject.Find("Drillparticles").particleSystem.Play();
		GameObject.Find("DrillingSound").audio.Play();
		iTween.ScaleTo(GameObject.Find("Crack"), iTween.Hash( "x",0f,"y",0f,"time", 17.0f,"easetype", iTween.EaseType.easeOutBack,"delay", 1.0f));
		Invoke ("stopdrilling1",4.4f);
	}

	void stopdrilling1()
	{
		iTween.Stop(GameObject.Find("DrillMachine")); 
		GameObject.Find("Drillparticles").particleSystem.Stop();
		GameObject.Find("DrillingSound").audio.Stop();
		GameObject.Find("DrillMachine").transform.localPosition = new Vector2(1.58f, -0.1825588f);
		GameObject.Find("DrillMachine").AddComponent<ScaleBtnEffect12>();
		
		GameObject.Find("DrillMachine").AddComponent<DDrag>();
		if(GameManager.Instance.crack1Drilled&&GameManager.Instance.crackDrilled&&GameManager.Instance.crack2Drilled)
		{
			iTween.Stop(GameObject.Find("DrillMachine")); 
			Destroy(GameObject.Find("DrillMachine").GetComponent<DDrag>());
			iTween.MoveTo(GameObject.Find("DrillMachine"), iTween.Hash( "x",9.58f,  "time", 1.0f,"easetype", iTween.EaseType.easeOutBack,"delay", .2f,"oncomplete","playparticless","oncompletetarget", gameObject));
		}
		
		
		
	}
	public void drillpath2()
	{
		iTween.MoveTo(GameObject.Find("DrillMachine"), iTween.Hash("path", iTweenPath.GetPath("path3"), "time", 3.0f,"easeType", iTween.EaseType.linear,"looptype", iTween.LoopType.loop));
		GameObject.Find("Drillparticles").particleSystem.renderer.sortingOrder = 100;
		GameObject.Find("Drillparticles").particleSystem.Play();
		GameObject.Find("DrillingSound").audio.Play();
		iTween.ScaleTo(GameObject.Find("Crack2"), iTween.Hash( "x",0f,"y",0f,"time", 17.0f,"easetype", iTween.EaseType.easeOutBack,"delay", 1.0f));
		Invoke ("stopdrilling12",4.4f);
	}
	void stopdrilling12()
	{
		iTween.Stop(GameObject.Find("DrillMachine")); 
		GameObject.Find("Drillparticles").particleSystem.Stop();
		GameObject.Find("DrillingSound").audio.Stop();
		GameObject.Find("DrillMachine").transform.localPosition = new Vector2(1.58f, -0.1825588f);
		GameObject.Find("DrillMachine").AddComponent<ScaleBtnEffect12>();
		
		GameObject.Find("DrillMachine").AddComponent<DDrag>();
		if(GameManager.Instance.crack1Drilled&&GameManager.Instance.crackDrilled&&GameManager.Instance.crack2Drilled)
		{
			iTween.Stop(GameObject.Find("DrillMachine")); 
			Destroy(GameObject.Find("DrillMachine").GetComponent<DDrag>());
			iTween.MoveTo(GameObject.Find("DrillMachine"), iTween.Hash( "x",9.58f,  "time", 1.0f,"easetype", iTween.EaseType.easeOutBack,"delay", .2f,"oncomplete","playparticless","oncompletetarget", gameObject));
		}
		
		
		
	}
	void nextbtnssss()
	{

		b5.GetComponent<tk2dButton>().enabled = true;
		b5.AddComponent<ScaleBtnEffect12>();

	}
	/// <summary>
	/// Unlike b1 to b4, the brush button's scale is not reset here. nwipesss sets b6 to full scale
	/// 1 when it unlocks it.
	/// </summary>
	void b5Action()
	{

		b5.GetComponent<tk2dButton>().enabled = false;
		iTween.Stop(b5);
		iTween.MoveTo(GameObject.Find("Brush"), iTween.Hash( "x",1.58f,  "time", 1.0f,"easetype", iTween.EaseType.easeOutBack,"delay", .2f,"oncomplete","addscalesinbrush","oncompletetarget", gameObject));

	}
	void addscalesinbrush()
	{
		GameObject.Find("Brush").AddComponent<DDrag>();
		GameObject.Find("Brush").AddComponent<ScaleBtnEffect12>();
		
	}


	public void Brushfunction()
	{
		iTween.MoveTo(GameObject.Find("Brush"), iTween.Hash( "x",9.58f,  "time", 1.0f,"easetype", iTween.EaseType.easeOutBack,"delay", .2f,"oncomplete","moveouts","oncompletetarget", gameObject));
	
	}
	void moveouts()
	{
		GameObject.Find("Starsparticles").particleSystem.renderer.sortingOrder = 200;
		GameObject.Find ("Starsparticles").particleSystem.Play ();
		GameObject.Find ("Starsound").audio.Play ();
		Invoke ("nwipesss", 1.0f);
	}

	/// <summary>
	/// Test3 is set true only here, after the brush step, which marks that the final towel pass is
	/// allowed.
	/// </summary>
	void nwipesss()
	{

		b6.GetComponent<tk2dButton> ().enabled = true;
		b6.transform.localScale = new Vector3 (1f, 1f, 1f);
		b6.AddComponent<ScaleBtnEffect12> ();
		GameManager.Instance.Test3 = true;

	}

	/// <summary>
	/// This is the second towel exit, found by name rather than through the Towel field. It ends
	/// the sequence through moveouts123, using the separate Starsparticles1 effect.
	/// </summary>
	public void towelfunctionss111()
	{
		iTween.MoveTo(GameObject.Find("Towel"), iTween.Hash( "x",9.58f,  "time", 1.0f,"easetype", iTween.EaseType.easeOutBack,"delay", .2f,"oncomplete","moveouts123","oncompletetarget", gameObject));

	}
	void moveouts123()
	{
		GameObject.Find("Starsparticles1").particleSystem.renderer.sortingOrder = 200;
		GameObject.Find ("Starsparticles1").particleSystem.Play ();
		GameObject.Find ("Starsound").audio.Play ();
		Invoke ("nextbtn1", 1.0f);
	}

	/// <summary>
	/// Slides next_Button into view at x 2.77. Leaving the scene is possible only after that,
	/// through next_ButtonAction.
	/// </summary>
	void nextbtn1()
	{
		iTween.MoveTo(GameObject.Find("next_Button"), iTween.Hash( "x",2.77f,  "time", 1.0f,"easetype", iTween.EaseType.easeOutBack,"delay", .2f));

	}
	void next_ButtonAction()
	{
		
		// Loads the scene at build index 5 in Build Settings, replacing this one.
		Application.LoadLevel (5);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
