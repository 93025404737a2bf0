/*
 * Runs a repair scene as a chain of tool steps: the drill shrinks cracks, the brush fades the
 * stand and the slab, and the towel step ends with a next button that loads scene 5. Start stores
 * selectedPool 3, the value Loading maps to scene index 4, clears the shared flags and slides
 * three buttons in. Each tool button disables itself and slides its tool in. When that slide ends,
 * dragging and a pulse are added. The steps are linked by iTween oncomplete and Invoke callbacks
 * named by string, so renaming any of those methods breaks the chain without a compile error.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using tk2dRuntime.TileMap;
using TouchScript.Gestures;

public class Repair_pool4 : MonoBehaviour
{
	//game objects...
	public GameObject Btn1, Btn2,Btn3,Btn4, Btn5, Btn6, btnparticles, btnparticles1,btnparticles2,b1,b2,b3,b4,b5,b6, Basket,Sounds1,Towel;
	public int counter;
	/// <summary>
	/// Plays three particle bursts, each with Sounds1, at 0.6, 1.2 and 1.8 seconds after Start.
	/// </summary>
	IEnumerator particles()
	{
		yield return new WaitForSeconds(0.6f);
		// Order 200 draws the burst above renderers with lower orders. The star effects use 200
		// too, while the brush and drill particles use 55 and 100.
		btnparticles.particleSystem.renderer.sortingOrder = 200;
		btnparticles.particleSystem.Play();
		Sounds1.audio.Play ();
		yield return new WaitForSeconds(0.6f);
		btnparticles1.particleSystem.renderer.sortingOrder = 200;
		btnparticles1.particleSystem.Play();
		Sounds1.audio.Play ();
		yield return new WaitForSeconds(0.6f);
		btnparticles2.particleSystem.renderer.sortingOrder = 200;
		btnparticles2.particleSystem.Play();
		Sounds1.audio.Play ();
	}
	// Use this for initialization
	void Start()
	{
		counter = 0;
        GameManager.Instance.selectedPool = 3;

		GameObject.Find ("Brushparticles").particleSystem.renderer.sortingOrder = 55;
		StartCoroutine (particles ());

        //Resetting flags...
        GameManager.Instance.Test2 = false;
        GameManager.Instance.Test1 = false;
        GameManager.Instance.check1 = false;
        GameManager.Instance.Test3 = false;
        GameManager.Instance.Test4 = false;
        GameManager.Instance.Test5 = false;
        GameManager.Instance.Test6 = false;
        GameManager.Instance.Test7 = false;
        GameManager.Instance.Test8 = false;
        GameManager.Instance.Test9 = false;
        GameManager.Instance.Test10 = false;
        GameManager.Instance.check1 = false;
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
        //Moving buttons...
        iTween.MoveTo(Btn4, iTween.Hash("x", -3.988224f, "y", 0.8f, "time", 1f, "easetype", iTween.EaseType.easeOutBounce, "delay", 0.3f));
        iTween.MoveTo(Btn5, iTween.Hash("x", -3.988224f, "y", -0.67f, "time", 1f, "easetype", iTween.EaseType.easeOutBounce, "delay", 0.7f));
        iTween.MoveTo(Btn6, iTween.Hash("x", -3.988224f, "y", -2.18f, "time", 1f, "easetype", iTween.EaseType.easeOutBounce, "delay", 1.1f, "oncomplete", "addeffect1", "oncompletetarget", this.gameObject));
	}
    /// <summary>
    /// The drill button is enabled and pulsed only after the last slide has finished.
    /// </summary>
    void addeffect1()
    {
        b4.GetComponent<tk2dButton>().enabled = true;
        b4.AddComponent<ScaleBtnEffect12>();
    }
    /// <summary>
    /// Towel step: both b3 and b6 are disabled and their tweens stopped. b3 is put back to scale
    /// 0.8, because a stopped pulse can leave it at any size.
    /// </summary>
    void b3Action()
	{
		b3.GetComponent<tk2dButton> ().enabled = false;
		b6.GetComponent<tk2dButton> ().enabled = false;
		iTween.Stop (b3);
		iTween.Stop (b6);
        b3.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
        iTween.MoveTo(Towel, iTween.Hash("x", 1.58f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.2f, "oncomplete", "addscalesintowel", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// DDrag is added only after the towel reaches x 1.58, so it cannot be dragged while it is
    /// still sliding in.
    /// </summary>
    void addscalesintowel()
    {
        Towel.AddComponent<DDrag>();
        Towel.AddComponent <ScaleBtnEffect12>();
    }
    public void towelfunctionss()
	{
		iTween.MoveTo (Towel, iTween.Hash ("x", 9f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.2f, "oncomplete", "playstarsp", "oncompletetarget", this.gameObject));
	}
	void playstarsp()
	{
		GameObject.Find ("Starsparticles").particleSystem.renderer.sortingOrder = 200;
		GameObject.Find ("Starsparticles").particleSystem.Play ();
        GameObject.Find("Starsound").audio.Play();
		Invoke ("next3btns", 0.5f);

	}
	/// <summary>
	/// Crack2's collider is switched on only here, so it takes no 2D physics contacts until the
	/// drill has been chosen.
	/// </summary>
	void b4Action()//drilling machine...
	{
		b4.GetComponent<tk2dButton> ().enabled = false;
		iTween.Stop (b4);
		GameObject.Find ("Crack2").GetComponent<BoxCollider2D> ().enabled = true;
        b4.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
        iTween.MoveTo(GameObject.Find("DrillMachine"), iTween.Hash("x", 3.063041f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.2f, "oncomplete", "addscalesinmachine", "oncompletetarget", this.gameObject));
    }
    void addscalesinmachine()
    {
        GameObject.Find("DrillMachine").AddComponent<DDrag>();
        GameObject.Find("DrillMachine").AddComponent<ScaleBtnEffect12>();

    }
    /// <summary>
    /// Loops the drill along path1 every 3 s. stopdrilling fires at 4.4 s, about one and a half
    /// laps in, so the machine stops partway along the path.
    /// </summary>
    public void drillpath()
	{
		iTween.MoveTo (GameObject.Find("DrillMachine"), iTween.Hash ("path", iTweenPath.GetPath ("path1"), "time", 3f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
		GameObject.Find ("Drillparticles").particleSystem.renderer.sortingOrder = 100;
		GameObject.Find ("Drillparticles").particleSystem.Play ();
		GameObject.Find ("DrillingSound").audio.Play ();
		// Crack1 reaches zero 18 s after this call (1 s delay plus 17 s). Only the drill's tweens
		// are stopped later, so the crack keeps shrinking after drilling ends.
		iTween.ScaleTo (GameObject.Find ("Crack1"), iTween.Hash ("x", 0f, "y", 0f, "time", 17f, "easetype", iTween.EaseType.easeOutBack, "delay", 1f));
		Invoke ("stopdrilling", 4.4f);
	}
	void stopdrilling()
	{
		// The looping path tween is stopped before the position reset, so it cannot overwrite the
		// new position.
		iTween.Stop (GameObject.Find ("DrillMachine"));
		GameObject.Find ("Drillparticles").particleSystem.Stop ();
		GameObject.Find ("DrillingSound").audio.Stop ();
		GameObject.Find ("DrillMachine").transform.localPosition = new Vector2 (1.58f, -0.1825588f);
		GameObject.Find ("DrillMachine").AddComponent<ScaleBtnEffect12> ();
		iTween.Stop (GameObject.Find ("DrillMachine"));
		// Once the drill is off screen, playparticless plays the stars, and one second later
		// nextbtnssss enables the brush button b5.
		iTween.MoveTo (GameObject.Find ("DrillMachine"), iTween.Hash ("x", 9.58f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.2f, "oncomplete", "playparticless", "oncompletetarget", this.gameObject));
	}
	void playparticless()
	{
		GameObject.Find ("Starsparticles").particleSystem.renderer.sortingOrder = 200;
		GameObject.Find ("Starsparticles").particleSystem.Play ();
		GameObject.Find ("Starsound").audio.Play ();
		Invoke ("nextbtnssss", 1f);
	}
	/// <summary>
	/// Works like drillpath, with path2 and Crack. All three drill stops end in playparticless, so
	/// each of them enables b5.
	/// </summary>
	public void drillpath1()
	{
		iTween.MoveTo (GameObject.Find("DrillMachine"), iTween.Hash ("path", iTweenPath.GetPath ("path2"), "time", 3f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
		GameObject.Find ("Drillparticles").particleSystem.renderer.sortingOrder = 100;
		GameObject.Find ("Drillparticles").particleSystem.Play ();
		GameObject.Find ("DrillingSound").audio.Play ();
		iTween.ScaleTo (GameObject.Find ("Crack"), iTween.Hash ("x", 0f, "y", 0f, "time", 17f, "easetype", iTween.EaseType.easeOutBack, "delay", 1f));
		Invoke ("stopdrilling1", 4.4f);
	}
	void stopdrilling1()
	{
		iTween.Stop (GameObject.Find ("DrillMachine"));
		GameObject.Find ("Drillparticles").particleSystem.Stop ();
		GameObject.Find ("DrillingSound").audio.Stop ();
		GameObject.Find ("DrillMachine").transform.localPosition = new Vector2 (1.58f, -0.1825588f);
		GameObject.Find ("DrillMachine").AddComponent<ScaleBtnEffect12> ();
		iTween.Stop (GameObject.Find ("DrillMachine"));
		iTween.MoveTo (GameObject.Find ("DrillMachine"), iTween.Hash ("x", 9.58f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.2f, "oncomplete", "playparticless", "oncompletetarget", this.gameObject));
	}
	public void drillpath2()
	{
		iTween.MoveTo (GameObject.Find("DrillMachine"), iTween.Hash ("path", iTweenPath.GetPath ("path3"), "time", 3f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
		GameObject.Find ("Drillparticles").particleSystem.renderer.sortingOrder = 100;
		GameObject.Find ("Drillparticles").particleSystem.Play ();
		GameObject.Find ("DrillingSound").audio.Play ();
		// Crack2 shrinks faster: it reaches zero 12 s after this call.
		iTween.ScaleTo (GameObject.Find ("Crack2"), iTween.Hash ("x", 0f, "y", 0f, "time", 11f, "easetype", iTween.EaseType.easeOutBack, "delay", 1f));
		Invoke ("stopdrilling12", 4.4f);
	}
	/// <summary>
	/// Unlike the other two stops, this one does not reset the drill's position before sending it
	/// off.
	/// </summary>
	void stopdrilling12()
	{
		iTween.Stop (GameObject.Find ("DrillMachine"));
		GameObject.Find ("Drillparticles").particleSystem.Stop ();
		GameObject.Find ("DrillingSound").audio.Stop ();
		GameObject.Find ("DrillMachine").AddComponent<ScaleBtnEffect12> ();
		iTween.Stop (GameObject.Find ("DrillMachine"));
		iTween.MoveTo (GameObject.Find ("DrillMachine"), iTween.Hash ("x", 9.58f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.2f, "oncomplete", "playparticless", "oncompletetarget", this.gameObject));
	}
	void nextbtnssss()
	{
		// Scale zero hides the arrows but leaves them active, and GameObject.Find only finds
		// active objects.
		GameObject.Find ("Arrow4").transform.localScale = new Vector3(0f,0f,0f);
		GameObject.Find ("Arrow3").transform.localScale = new Vector3(0f,0f,0f);
		b5.GetComponent<tk2dButton>().enabled  = true;
		b5.AddComponent <ScaleBtnEffect12> ();
	}
	void b5Action()//brush...
	{
		b5.GetComponent<tk2dButton> ().enabled = false;
		iTween.Stop (b5);
		iTween.MoveTo(GameObject.Find("Brush"), iTween.Hash("x", 1.58f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.2f, "oncomplete", "addscalesinbrush", "oncompletetarget", this.gameObject));
	}
	void addscalesinbrush()
	{
		GameObject.Find("Brush").AddComponent<DDrag>();
		GameObject.Find("Brush").AddComponent<ScaleBtnEffect12>();
	}
	public void Brushfunction()//dragable...
	{
		iTween.MoveTo (GameObject.Find ("Brush"), iTween.Hash ("x", 9.58f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.2f, "oncomplete", "moveouts", "oncompletetarget", this.gameObject));
	}
	void moveouts()
	{
		// A white tint with alpha 0 makes Stand and Sliab invisible while they stay in the scene.
		GameObject.Find ("Stand").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		GameObject.Find ("Sliab").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		GameObject.Find ("Starsparticles").particleSystem.renderer.sortingOrder = 200;
		GameObject.Find ("Starsparticles").particleSystem.Play ();
		GameObject.Find ("Starsound").audio.Play ();
		Invoke ("nwipesss", 1f);
	}
	/// <summary>
	/// Opens the towel step: b6 gets full scale, becomes pressable and starts pulsing. Test3 is set
	/// true one second after the brush's stars.
	/// </summary>
	void nwipesss()
	{
		b6.GetComponent<tk2dButton>().enabled  = true;
		b6.transform.localScale = new Vector3 (1f, 1f, 1f);
		b6.AddComponent <ScaleBtnEffect12> ();
		GameManager.Instance.Test3 = true;
	}
	/// <summary>
	/// Unlike towelfunctionss, this looks the towel up by name and sends it to x 9.58. Its chain
	/// ends with the next button sliding in to x 2.77.
	/// </summary>
	public void towelfunctionss111()
	{
		iTween.MoveTo (GameObject.Find ("Towel"), iTween.Hash ("x", 9.58f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.2f, "oncomplete", "moveouts123", "oncompletetarget", this.gameObject));
	}
	void moveouts123()
	{
		GameObject.Find ("Starsparticles1").particleSystem.renderer.sortingOrder = 200;
		GameObject.Find ("Starsparticles1").particleSystem.Play ();
		GameObject.Find ("Starsound").audio.Play ();
		Invoke ("nextbtn1", 1f);
	}
	void nextbtn1()
	{
		iTween.MoveTo(GameObject.Find("next_Button"), iTween.Hash("x", 2.77f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.2f));
	}
	void next_ButtonAction()
	{
		// Scene index 5 follows this repair scene.
		Application.LoadLevel (5);
	}
	// Update is called once per frame
	void Update()
	{
	}
}
