/*
 * Runs a scripted repair sequence in which each finished tool step unlocks the next tool button.
 * Control passes through iTween oncomplete callbacks and Invoke timers, and both name their target
 * method by string on this GameObject, so renaming a private method here silently breaks the
 * chain. Start slides in the first three buttons and clears shared GameManager flags. Those
 * buttons lead to basket, wiper and towel steps, and the towel step swaps them for three more
 * buttons covering drill, brush and a second towel pass. The wiper branch ends in
 * Application.LoadLevel(11) and the final next button in Application.LoadLevel(5).
 */
using UnityEngine;
using System.Collections;

public class Repair_pool3 : MonoBehaviour {
	/// <summary>
	/// Btn1 to Btn3 slide in from Start and slide out again in next3btns; Btn4 to Btn6 slide in
	/// only after that, from addeffect123.
	/// </summary>
	public GameObject Btn1;
	public GameObject Btn2;
	public GameObject Btn3;
	public GameObject Btn4;
	public GameObject Btn5;
	public GameObject Btn6;
	public GameObject btnparticles;
	public GameObject btnparticles1;
	public GameObject btnparticles2;
	/// <summary>
	/// b1, b2, b4, b5 and b6 have their tk2dButton switched on here only when the step before them
	/// finishes; b3 is only ever switched off by this script.
	/// </summary>
	public GameObject b1;
	public GameObject b2;
	public GameObject b3;
	public GameObject b4;
	public GameObject b5;
	public GameObject b6;
	public GameObject Basket;
	public GameObject Sounds1;
	/// <summary>
	/// g1 to g6 get DDrag and ScaleBtnEffect12 only after the basket has arrived, in
	/// addscalesingarbage.
	/// </summary>
	public GameObject g1;
	public GameObject g2;
	public GameObject g3;
	public GameObject g4;
	public GameObject g5;
	public GameObject g6;
	public GameObject Wiper;
	public GameObject Towel;
	public GameObject Wiperparticles;
	/// <summary>
	/// Bounds the recursion in removewater123; Start sets it to 0 and nothing here resets it
	/// afterwards.
	/// </summary>
	public int counter;
	
	void Start () {
		counter = 0;
		GameManager.Instance.selectedPool = 3;
		// Brush particles get sorting order 55, while the button, wiper and star particles use 200
		// and the drill particles 100, so the brush particles draw beneath those.
		GameObject.Find ("Brushparticles").particleSystem.renderer.sortingOrder=55;
		Wiperparticles.particleSystem.renderer.sortingOrder=200;
		StartCoroutine(particles());	

		// Delays of 0.3, 0.7 and 1.1 seconds with a 1 second move land the buttons at 1.3, 1.7 and
		// 2.1 seconds; only Btn3, the last to land, calls addeffect, so b1 is unlocked after all
		// three are in place.
		iTween.MoveTo(Btn1,iTween.Hash("x",-3.988224f,"y",0.8f,"time",1.0f,"easetype",iTween.EaseType.easeOutBounce,"delay",0.3f));
		iTween.MoveTo(Btn2,iTween.Hash("x",-3.988224f,"y",-0.67f,"time",1.0f,"easetype",iTween.EaseType.easeOutBounce,"delay",0.7f));
		iTween.MoveTo(Btn3,iTween.Hash("x",-3.988224f,"y",-2.18f,"time",1.0f,"easetype",iTween.EaseType.easeOutBounce,"delay",1.1f,"oncomplete","addeffect","oncompletetarget",gameObject));

		// Resets the shared GameManager flags when this scene starts; of these, this script later
		// sets only Test3 back to true, in nwipesss.
		GameManager.Instance.Test2 = false;
		GameManager.Instance.Test1 = false;
		GameManager.Instance.check1= false;
		GameManager.Instance.Test3=false;
		GameManager.Instance.Test4=false;
		GameManager.Instance.Test5=false;
		GameManager.Instance.Test6=false;
		GameManager.Instance.Test7=false;
		GameManager.Instance.Test8=false;
		GameManager.Instance.Test9=false;
		GameManager.Instance.Test10=false;
		GameManager.Instance.check1= false;
		GameManager.Instance.check2= false;
		GameManager.Instance.check3= false;
		GameManager.Instance.check4= false;
		GameManager.Instance.mudCleared= false;
		GameManager.Instance.check6= false;
		GameManager.Instance.check7= false;
		GameManager.Instance.check8= false;
		GameManager.Instance.check9= false;
		GameManager.Instance.check10= false;
		GameManager.Instance.check11= false;
		GameManager.Instance.check12= false;
		GameManager.Instance.check13= false;
		GameManager.Instance.check14= false;
		GameManager.Instance.check15= false;
		GameManager.Instance.check16= false;
		GameManager.Instance.check17= false;
		GameManager.Instance.check18= false;
		GameManager.Instance.check19= false;
		GameManager.Instance.check20= false;
		GameManager.Instance.check21= false;
		GameManager.Instance.check22= false;
		GameManager.Instance.crack1Drilled= false;
		GameManager.Instance.crackDrilled= false;
		GameManager.Instance.crack2Drilled= false;
		GameManager.Instance.check26= false;
		GameManager.Instance.wiperReachedWater= false;
		GameManager.Instance.check28= false;
		GameManager.Instance.check29= false;
	}

	/// <summary>
	// Particle Effect
	/// </summary>

	IEnumerator particles(){
		// Three bursts 0.6 seconds apart, at 0.6, 1.2 and 1.8 seconds after starting, each lifting
		// one particle system to sorting order 200 and replaying the same Sounds1 clip.
		yield return new WaitForSeconds(0.6f);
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
	
	/// <summary>
	/// click button function
	/// </summary>
	private void addeffect(){//b1
		// Called by iTween when Btn3 lands; Water1 starts swinging its x scale toward 0.88 and
		// back every 2 seconds, then b1 is unlocked.
		iTween.ScaleTo(GameObject.Find("Water1"),iTween.Hash("x",0.88f,"loopType",iTween.LoopType.pingPong,"time",2.0f,"easeType",iTween.EaseType.linear));
		b1.GetComponent<tk2dButton>().enabled=true;
		b1.AddComponent<ScaleBtnEffect12>();
	}
	
	private void b1Action(){
		// Water3 gets its own 2.2 second pulse, so it drifts out of step with Water1's 2.0 second
		// one.
		iTween.ScaleTo(GameObject.Find("Water3"),iTween.Hash("x",0.88f,"loopType",iTween.LoopType.pingPong,"time",2.2f,"easeType",iTween.EaseType.linear));
		b1.GetComponent<tk2dButton>().enabled=false;
		// Stopping every tween on b1 before fixing its scale at 0.8 leaves the used button at a
		// set size rather than mid-animation.
		iTween.Stop(b1);
		b1.transform.localScale=new Vector3(0.8f,0.8f,0.8f);
		// The basket's arrival calls addscalesingarbage, so the six items can't be dragged while
		// it is still moving.
		iTween.MoveTo(Basket,iTween.Hash("x",3.987969f,"y",-0.3428096f,"time",1.0f,"easetype",iTween.EaseType.easeOutBack,"delay",0.2f,"oncomplete","addscalesingarbage","oncompletetarget",gameObject));
	}
	
	private void addscalesingarbage(){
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
	/// Public entry that plays the star effect and sound, then after one second unlocks b2 through
	/// playstars11.
	/// </summary>
	public void nextbtnss(){//wiper
		GameObject.Find("Starsparticles").particleSystem.renderer.sortingOrder=200;
		GameObject.Find("Starsparticles").particleSystem.Play();
		GameObject.Find("Starsound").audio.Play();
		Invoke("playstars11",1f);
	}
	
	private void playstars11(){
		b2.GetComponent<tk2dButton>().enabled=true;
		b2.AddComponent<ScaleBtnEffect12>();
	}
	
	private void b2Action(){
		b2.GetComponent<tk2dButton>().enabled=false;
		iTween.Stop(b2);
		b2.transform.localScale=new Vector3(0.8f,0.8f,0.8f);
		// Only x is given, so the wiper keeps its current y and slides sideways to 1.58 before
		// becoming draggable.
		iTween.MoveTo(Wiper,iTween.Hash("x",1.58f,"time",1.0f,"easetype",iTween.EaseType.easeOutBack,"delay",0.2f,"oncomplete","addscalesinwiper","oncompletetarget",gameObject));
	}
	
	 private void addscalesinwiper(){
		Wiper.AddComponent<DDrag>();
		Wiper.AddComponent<ScaleBtnEffect12>();
	}
	
	 public void wiperfunction(){
		// Removing DDrag first stops the player dragging the wiper while iTween carries it to the
		// fixed point (0.49, -0.54).
		Destroy(Wiper.GetComponent<DDrag>());
		iTween.MoveTo(Wiper,iTween.Hash("x",0.486918f,"y",-0.5439063f,"time",1.0f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f,"oncomplete","suckwater","oncompletetarget",gameObject));
	}
	
	private void suckwater(){
		GameObject.Find("showersound").audio.Play();
		// This pingPong shake has no oncomplete of its own; stopshakes12 later issues a
		// zero-strength one-shot shake on the Wiper whose completion continues the chain.
		iTween.ShakeScale(GameObject.Find ("Wiper"),iTween.Hash("x",0.1f,"y",0.1f,"time",0.1f,"looptype",iTween.LoopType.pingPong));
		// Stops the scale tweens on all three water sprites, including the pulses started by
		// addeffect and b1Action, before they are cleared.
		iTween.Stop(GameObject.Find("Water"));
		iTween.Stop(GameObject.Find("Water1"));
		iTween.Stop(GameObject.Find("Water3"));
		Invoke("removewater123",1f);
	}
	
	private void removewater123(){
		// The recursion runs entirely within one call, so every step lands in the same frame: with
		// counter starting at 0 the branch runs for counter 0 through 20, 21 times, taking
		// Water3's alpha down by 21 × 0.008 = 0.168, Water1's by 0.084 and Water's by 0.021,
		// before the else branch sets each alpha to 0.
		if (counter <= 20) {
			counter++;
			// Each step builds a new colour with RGB forced to white, keeping only the lowered
			// alpha.
			GameObject.Find ("Water").transform.GetComponent<tk2dSprite> ().color = new Color(1f, 1f, 1f, GameObject.Find ("Water").transform.GetComponent<tk2dSprite> ().color.a - 0.001f);
			GameObject.Find ("Water1").transform.GetComponent<tk2dSprite> ().color = new Color(1f, 1f, 1f, GameObject.Find ("Water1").transform.GetComponent<tk2dSprite> ().color.a - 0.004f);
			GameObject.Find ("Water3").transform.GetComponent<tk2dSprite> ().color = new Color(1f, 1f, 1f, GameObject.Find ("Water3").transform.GetComponent<tk2dSprite> ().color.a - 0.008f);
			
			removewater123 ();
		} else {
			// Reached once counter passes 20; counter then stays at 21, so any later call comes
			// straight here.
			GameObject.Find("Water").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,0f);
			GameObject.Find("Water1").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,0f);
			GameObject.Find("Water3").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,0f);
			Invoke("stopshakes12",1f);
		}
	}
	
	private void stopshakes12(){
		GameObject.Find("showersound").audio.Stop();
		// A zero-amount, non-looping shake over 0.1 seconds whose oncomplete hands control to
		// playstars.
		iTween.ShakeScale(GameObject.Find ("Wiper"),iTween.Hash("x",0f,"y",0f,"time",0.1f,"looptype",iTween.LoopType.none,"oncomplete","playstars","oncompletetarget",gameObject));
	}
		
	private void playstars(){
		GameObject.Find("Starsparticles").particleSystem.renderer.sortingOrder=200;
		GameObject.Find("Starsparticles").particleSystem.Play();
		GameObject.Find("Starsound").audio.Play();
		// The wiper leaves to x 9.49 at its working y, and its arrival calls nextbtna, so this
		// branch ends the scene.
		iTween.MoveTo(Wiper,iTween.Hash("x",9.486918f,"y",-0.5439063f,"time",1.0f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f,"oncomplete","nextbtna","oncompletetarget",gameObject));
	}

	
	private void nextbtna(){
		Application.LoadLevel(11);
	}
	
	private void b3Action(){//towel
		b3.GetComponent<tk2dButton>().enabled=false;
		// b6 is switched off along with b3; nwipesss later turns b6 back on and resets its scale
		// to 1.
		b6.GetComponent<tk2dButton>().enabled=false;
		iTween.Stop(b3);
		iTween.Stop(b6);
		
		b3.transform.localScale=new Vector3(0.8f,0.8f,0.8f);
		iTween.MoveTo(Towel,iTween.Hash("x",1.58f,"time",1.0f,"easetype",iTween.EaseType.easeOutBack,"delay",0.2f,"oncomplete","addscalesintowel","oncompletetarget",gameObject));
	}

	private void addscalesintowel(){
		Towel.AddComponent<DDrag>();
		Towel.AddComponent<ScaleBtnEffect12>();
	}

	public void towelfunctionss(){
		// Public entry: the towel goes out to x 9, and through playstarsp and next3btns the first
		// button set is swapped for the second.
		iTween.MoveTo(Towel,iTween.Hash("x",9f,"time",1.0f,"easetype",iTween.EaseType.easeOutBack,"delay",0.2f,"oncomplete","playstarsp","oncompletetarget",gameObject));
	}

	private void playstarsp(){
		
		GameObject.Find("Starsparticles").particleSystem.renderer.sortingOrder=200;
		GameObject.Find("Starsparticles").particleSystem.Play();
		GameObject.Find("Starsound").audio.Play();
		Invoke("next3btns",0.5f);
		
	}
	
	private void next3btns(){		
		// Same 0.3, 0.7 and 1.1 second stagger as Start, but toward x -9.99, six units further
		// left than where the buttons came to rest; again only Btn3's arrival moves on.
		iTween.MoveTo(Btn1,iTween.Hash("x",-9.988224f,"y",0.8f,"time",1.0f,"easetype",iTween.EaseType.easeOutBounce,"delay",0.3f));
		iTween.MoveTo(Btn2,iTween.Hash("x",-9.988224f,"y",-0.67f,"time",1.0f,"easetype",iTween.EaseType.easeOutBounce,"delay",0.7f));
		iTween.MoveTo(Btn3,iTween.Hash("x",-9.988224f,"y",-2.18f,"time",1.0f,"easetype",iTween.EaseType.easeOutBounce,"delay",1.1f,"oncomplete","addeffect123","oncompletetarget",gameObject));	
	}
	
	 private void addeffect123(){ 
		// Replays the three-burst particle coroutine so its bursts at 0.6, 1.2 and 1.8 seconds
		// come while Btn4 to Btn6 are dropping in.
		StartCoroutine(particles());

		iTween.MoveTo(Btn4,iTween.Hash("x",-3.988224f,"y",0.8f,"time",1.0f,"easetype",iTween.EaseType.easeOutBounce,"delay",0.3f));
		iTween.MoveTo(Btn5,iTween.Hash("x",-3.988224f,"y",-0.67f,"time",1.0f,"easetype",iTween.EaseType.easeOutBounce,"delay",0.7f));
		iTween.MoveTo(Btn6,iTween.Hash("x",-3.988224f,"y",-2.18f,"time",1.0f,"easetype",iTween.EaseType.easeOutBounce,"delay",1.1f,"oncomplete","addeffect1","oncompletetarget",gameObject));
	}
	
	private void addeffect1(){
		b4.GetComponent<tk2dButton>().enabled=true;
		b4.AddComponent<ScaleBtnEffect12>();
	}
	
	private void b4Action(){//driller
		b4.GetComponent<tk2dButton>().enabled=false;
		iTween.Stop(b4);
		// Crack2's collider is switched on only once the drill is chosen.
		GameObject.Find("Crack2").GetComponent<BoxCollider2D> ().enabled = true;
		b4.transform.localScale=new Vector3(0.8f,0.8f,0.8f);
		iTween.MoveTo(GameObject.Find("DrillMachine"),iTween.Hash("x",3.063041f,"time",1.0f,"easetype",iTween.EaseType.easeOutBack,"delay",0.2f,"oncomplete","addscalesinmachine","oncompletetarget",gameObject));
	}
	
	 private void addscalesinmachine(){
		GameObject.Find("DrillMachine").AddComponent<DDrag>();
		GameObject.Find("DrillMachine").AddComponent<ScaleBtnEffect12>();
	}
	
	 public void drillpath(){		//drllmachine
		// Loops the machine along path1 in 3 second linear laps; the stop comes at 4.4 seconds,
		// one full lap plus 1.4 seconds, about 47 percent of the way round the second lap.
		iTween.MoveTo(GameObject.Find("DrillMachine"),iTween.Hash("path",iTweenPath.GetPath("path1"),"time",3.0f,"easeType",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		GameObject.Find("Drillparticles").particleSystem.renderer.sortingOrder=100;
		GameObject.Find("Drillparticles").particleSystem.Play();
		GameObject.Find("DrillingSound").audio.Play();
		// Crack1 shrinks to zero over 17 seconds after a 1 second delay; stopdrilling stops only
		// the DrillMachine's tweens, so this scale keeps running after the drill leaves.
		iTween.ScaleTo(GameObject.Find("Crack1"),iTween.Hash("x",0f,"y",0f,"time",17.0f,"easetype",iTween.EaseType.easeOutBack,"delay",1f));
		Invoke("stopdrilling",4.4f);
	}
	
	private void stopdrilling(){
		iTween.Stop(GameObject.Find("DrillMachine"));
		GameObject.Find("Drillparticles").particleSystem.Stop();
		GameObject.Find("DrillingSound").audio.Stop();
		// Snaps the machine to (1.58, -0.18) wherever the lap left it; the two-argument Vector3
		// sets z to 0, and the exit move then starts from this point.
		GameObject.Find("DrillMachine").transform.localPosition=new Vector3(1.58f,-0.1825588f);
		iTween.Stop(GameObject.Find("DrillMachine"));
		iTween.MoveTo(GameObject.Find("DrillMachine"),iTween.Hash("x",9.58f,"time",1.0f,"easetype",iTween.EaseType.easeOutBack,"delay",0.2f,"oncomplete","playparticless","oncompletetarget",gameObject));
	}
	
	private void playparticless(){
		// Shared completion for all three drill stops: Arrow3 is hidden by scaling it to zero,
		// stars play, and b5 is unlocked one second later.
		GameObject.Find("Arrow3").transform.localScale=new Vector3(0f,0f,0f);
		GameObject.Find("Starsparticles").particleSystem.renderer.sortingOrder=200;
		GameObject.Find("Starsparticles").particleSystem.Play();
		GameObject.Find("Starsound").audio.Play();
		Invoke("nextbtnssss",1f);
	}
	
	 public void drillpath1(){		//drllmachine1
		// Same sequence as drillpath, but on path2 and shrinking Crack, with stopdrilling1 as its
		// timed stop.
		iTween.MoveTo(GameObject.Find("DrillMachine"),iTween.Hash("path",iTweenPath.GetPath("path2"),"time",3.0f,"easeType",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		GameObject.Find("Drillparticles").particleSystem.renderer.sortingOrder=100;
		GameObject.Find("Drillparticles").particleSystem.Play();
		GameObject.Find("DrillingSound").audio.Play();
		iTween.ScaleTo(GameObject.Find("Crack"),iTween.Hash("x",0f,"y",0f,"time",17.0f,"easetype",iTween.EaseType.easeOutBack,"delay",1f));
		Invoke("stopdrilling1",4.4f);
	}
	
	private void stopdrilling1(){
		iTween.Stop(GameObject.Find("DrillMachine"));
		GameObject.Find("Drillparticles").particleSystem.Stop();
		GameObject.Find("DrillingSound").audio.Stop();
		GameObject.Find("DrillMachine").transform.localPosition=new Vector3(1.58f,-0.1825588f);
		iTween.Stop(GameObject.Find("DrillMachine"));
		iTween.MoveTo(GameObject.Find("DrillMachine"),iTween.Hash("x",9.58f,"time",1.0f,"easetype",iTween.EaseType.easeOutBack,"delay",0.2f,"oncomplete","playparticless","oncompletetarget",gameObject));
	}
	
	 public void drillpath2(){		//drllmachine2
		iTween.MoveTo(GameObject.Find("DrillMachine"),iTween.Hash("path",iTweenPath.GetPath("path3"),"time",3.0f,"easeType",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		GameObject.Find("Drillparticles").particleSystem.renderer.sortingOrder=100;
		GameObject.Find("Drillparticles").particleSystem.Play();
		GameObject.Find("DrillingSound").audio.Play();
		// Crack2 shrinks over 11 seconds instead of 17, still after a 1 second delay.
		iTween.ScaleTo(GameObject.Find("Crack2"),iTween.Hash("x",0f,"y",0f,"time",11f,"easetype",iTween.EaseType.easeOutBack,"delay",1f));
		Invoke("stopdrilling12",4.4f);
	}
	
	/// <summary>
	/// Unlike the other two stops, this one doesn't snap the machine to a fixed point, so it exits
	/// to x 9.58 from wherever the path3 lap left it.
	/// </summary>
	private void stopdrilling12(){
		iTween.Stop(GameObject.Find("DrillMachine"));
		GameObject.Find("Drillparticles").particleSystem.Stop();
		GameObject.Find("DrillingSound").audio.Stop();
		iTween.Stop(GameObject.Find("DrillMachine"));
		iTween.MoveTo(GameObject.Find("DrillMachine"),iTween.Hash("x",9.58f,"time",1.0f,"easetype",iTween.EaseType.easeOutBack,"delay",0.2f,"oncomplete","playparticless","oncompletetarget",gameObject));
	}
	
	private void nextbtnssss(){
		b5.GetComponent<tk2dButton>().enabled=true;
		b5.AddComponent<ScaleBtnEffect12>();
	}
	
	private void b5Action(){//brush
		b5.GetComponent<tk2dButton>().enabled=false;
		iTween.Stop(b5);
		// The brush slides in to x 1.58 and becomes draggable only on arrival, through
		// addscalesinbrush.
		iTween.MoveTo(GameObject.Find("Brush"),iTween.Hash("x",1.58f,"time",1.0f,"easetype",iTween.EaseType.easeOutBack,"delay",0.2f,"oncomplete","addscalesinbrush","oncompletetarget",gameObject));
	}
	
	 private void addscalesinbrush(){
		GameObject.Find("Brush").AddComponent<DDrag>();
		GameObject.Find("Brush").AddComponent<ScaleBtnEffect12>();		
	}
	
	 public void Brushfunction(){
		// Public entry that sends the brush out to x 9.58, with moveouts running once it arrives.
		iTween.MoveTo(GameObject.Find("Brush"),iTween.Hash("x",9.58f,"time",1.0f,"easetype",iTween.EaseType.easeOutBack,"delay",0.2f,"oncomplete","moveouts","oncompletetarget",gameObject));
	}
	
	private void moveouts(){
		// Alpha 0 hides Stand and Sliab while leaving both objects in the scene.
		GameObject.Find("Stand").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,0f);
		GameObject.Find("Sliab").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,0f);
		GameObject.Find("Starsparticles").particleSystem.renderer.sortingOrder=200;
		GameObject.Find("Starsparticles").particleSystem.Play();
		GameObject.Find("Starsound").audio.Play();
		Invoke("nwipesss",1f);
	}
	
	private void nwipesss(){		
		b6.GetComponent<tk2dButton>().enabled=true;
		b6.transform.localScale=new Vector3(1f,1f,1f);
		b6.AddComponent<ScaleBtnEffect12>();
		// Test3 is raised only here, once the brush step has finished, which is the only flag this
		// script sets true.
		GameManager.Instance.Test3 = true;
		
	}

	public void towelfunctionss111(){
		// Finds the towel by name rather than through the Towel field, sends it out to x 9.58, and
		// this pass plays Starsparticles1 instead of Starsparticles.
		iTween.MoveTo(GameObject.Find("Towel"),iTween.Hash("x",9.58f,"time",1.0f,"easetype",iTween.EaseType.easeOutBack,"delay",0.2f,"oncomplete","moveouts123","oncompletetarget",gameObject));
	}

	private void moveouts123(){
		GameObject.Find ("Starsparticles1").particleSystem.renderer.sortingOrder = 200;
		GameObject.Find("Starsparticles1").particleSystem.Play();
		GameObject.Find("Starsound").audio.Play();
		Invoke ("nextbtn1", 1f);
	
	}


		private void nextbtn1(){
		// Slides next_Button in to x 2.77, keeping its y.
		iTween.MoveTo(GameObject.Find("next_Button"),iTween.Hash("x",2.77f,"time",1.0f,"easetype",iTween.EaseType.easeOutBack,"delay",0.2f));
	}
	
	private void next_ButtonAction(){
		Application.LoadLevel(5);
	}
	
	void Update () {
		
	}
}
