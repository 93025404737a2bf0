/*
 * Handles 2D trigger contacts in a garbage-collecting and crack-drilling scene, using
 * GameManager.Instance as shared state. A "Garbage"-tagged object that enters is locked in place,
 * counted, and tweened down; when that move finishes, iTween calls addeffect, and the sixth call
 * moves the basket away and advances the selected pool. Objects named Crack, Crack1 or Crack2
 * instead stop the drill machine, set that crack's drilled flag, hide its arrow and call the
 * matching drillpath method. Start must reset the counter and flags before any trigger fires.
 */
using UnityEngine;

public class CollisionScript123 : MonoBehaviour 
{
	public int counter;
	/// <summary>
	/// Holds the most recent garbage object that entered; addeffect acts on whatever it refers to
	/// when the move tween completes.
	/// </summary>
	public GameObject other1;

	void Start()
	{
		// Resets the shared count and drilled flags so the test for six in addeffect and the crack
		// flags start from zero in this scene.
		GameManager.Instance.counter = 0;
		GameManager.Instance.crackDrilled = false;
		GameManager.Instance.crack1Drilled = false;
		GameManager.Instance.crack2Drilled = false;
	}

	void Update () 
	{
	}

	void OnTriggerEnter2D(Collider2D other) 
	{
		if(other.gameObject.tag == "Garbage")
		{
			// Removing the drag script and collider stops further dragging and keeps this object
			// from entering the trigger again, so each item is counted once.
			Destroy(other.gameObject.GetComponent<DDrag>());
			Destroy(other.gameObject.GetComponent<BoxCollider2D>());
			other1 = other.gameObject;
			Destroy(other1.gameObject.GetComponent<ScaleBtnEffect12>());	
			GameManager.Instance.counter ++;
			iTween.Stop(GameObject.Find("Arrow"));
			// Alpha zero hides the arrow while leaving it active, so later GameObject.Find calls
			// can still locate it.
			GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
			other1.gameObject.transform.localPosition = new Vector2( 4.012449f , 0.5258712f);
			iTween.RotateTo(other1.gameObject, iTween.Hash("z", 360f, "time", 5f, "easetype", iTween.EaseType.linear ,"delay", .2f));	
			// The oncompletetarget setting sends the "addeffect" message to this object rather
			// than to the garbage item.
			iTween.MoveTo(other1.gameObject, iTween.Hash("y", -0.607f, "time", 0.1f, "easetype", iTween.EaseType.linear,"oncomplete", "addeffect", "oncompletetarget", gameObject));	
		}

		if(other.gameObject.name == "Crack1")
		{
			Destroy(GameObject.Find("DrillMachine").GetComponent<DDrag>());
			Destroy(GameObject.Find("Crack1").GetComponent<BoxCollider2D>());
			iTween.Stop(GameObject.Find("DrillMachine"));
			GameManager.Instance.crack1Drilled = true;
			iTween.Stop(GameObject.Find ("Arrow2"));
			GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("Arrow2").transform.localScale = new Vector3(0,0,0);
			// Snaps the drill to a fixed local position for this crack after its drag is disabled.
			GameObject.Find("DrillMachine").transform.localPosition = new Vector2(2.360605f , -0.1825588f);

			// selectedPool 1, 2 and 3 map to Repair_pool1, Repair_pool2 and Repair_pool4; any
			// other value calls nothing.
			if(GameManager.Instance.selectedPool == 2)
			{
				GameObject.Find("Repair_pool2").GetComponent<Repair_pool2>().drillpath();
			}

			if(GameManager.Instance.selectedPool == 1)
			{
				GameObject.Find("Repair_pool1").GetComponent<Repair_pool1>().drillpath();
			}

			if(GameManager.Instance.selectedPool == 3)
			{
				GameObject.Find("Arrow2").transform.localScale = new Vector3(0,0,0);
				GameObject.Find("Repair_pool4").GetComponent<Repair_pool4>().drillpath();
			}
		}

		// Same steps as Crack1, but with Arrow3, crackDrilled and drillpath1.
		if(other.gameObject.name == "Crack")
		{
			Destroy(GameObject.Find("DrillMachine").GetComponent<DDrag>());
			Destroy(GameObject.Find("Crack").GetComponent<BoxCollider2D>());
			iTween.Stop(GameObject.Find("DrillMachine"));

			GameManager.Instance.crackDrilled = true;
			iTween.Stop(GameObject.Find ("Arrow3"));
			GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("Arrow3").transform.localScale = new Vector3(0,0,0);
			GameObject.Find("DrillMachine").transform.localPosition = new Vector2(-1.238977f , -0.3831888f);

			if(GameManager.Instance.selectedPool == 2)
			{
				GameObject.Find("Repair_pool2").GetComponent<Repair_pool2>().drillpath1();
			}

			if(GameManager.Instance.selectedPool == 1)
			{
				GameObject.Find("Repair_pool1").GetComponent<Repair_pool1>().drillpath1();
			}

			if(GameManager.Instance.selectedPool == 3)
			{
				GameObject.Find("Arrow3").transform.localScale = new Vector3(0,0,0);
				GameObject.Find("Repair_pool4").GetComponent<Repair_pool4>().drillpath1();
			}
		}

		// Same steps again, with Arrow4, crack2Drilled and drillpath2.
		if(other.gameObject.name == "Crack2")
		{
			Destroy(GameObject.Find("DrillMachine").GetComponent<DDrag>());
			Destroy(GameObject.Find("Crack2").GetComponent<BoxCollider2D>());
			iTween.Stop(GameObject.Find("DrillMachine"));
			GameManager.Instance.crack2Drilled = true;
			iTween.Stop(GameObject.Find ("Arrow4"));
			GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("Arrow4").transform.localScale = new Vector3(0,0,0);
			GameObject.Find("DrillMachine").transform.localPosition = new Vector2( 0.136282f , -1.220276f);

			if(GameManager.Instance.selectedPool == 1)
			{
				GameObject.Find("Repair_pool1").GetComponent<Repair_pool1>().drillpath2();
			}

			if(GameManager.Instance.selectedPool == 2)
			{
				GameObject.Find("Repair_pool2").GetComponent<Repair_pool2>().drillpath2();
			}

			if(GameManager.Instance.selectedPool == 3)
			{
				GameObject.Find("Arrow2").transform.localScale = new Vector3(0,0,0);
				GameObject.Find("Arrow4").transform.localScale = new Vector3(0,0,0);
				GameObject.Find("Repair_pool4").GetComponent<Repair_pool4>().drillpath2();
			}
		}
	}

	void nextss()
	{
	}

	void addeffect ()
	{
		// Stops the object's tweens, then scales it to zero and makes it transparent so it
		// vanishes while the particles and sound play.
		iTween.Stop(other1.gameObject);
		Destroy(other1.gameObject.GetComponent<ScaleBtnEffect12>());	
		other1.gameObject.transform.localScale = new Vector3(0,0,0);
		other1.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		// Sorting order 80 draws the particles above sprites with a lower order.
		GameObject.Find("Basketparticles").particleSystem.renderer.sortingOrder = 80;
		GameObject.Find("Basketparticles").particleSystem.Play();
		GameObject.Find("MoveSound1").audio.Play();

		// Only the call that sees a count of exactly six runs this branch. For example, the sixth
		// item's drop moves the basket to x 9 over one second after a 0.2 second delay. Here pool
		// 3 maps to Repair_pool3.
		if(GameManager.Instance.counter == 6)
		{
			iTween.MoveTo(GameObject.Find("Basket"), iTween.Hash("x", 9.0f, "time", 1f, "easetype", iTween.EaseType.linear, "delay", .2f));

			if(GameManager.Instance.selectedPool == 1)
			{
				GameObject.Find("Repair_pool1").GetComponent<Repair_pool1>().nextbtnss();
			}

			if(GameManager.Instance.selectedPool == 2)
			{
				GameObject.Find("Repair_pool2").GetComponent<Repair_pool2>().nextbtnss();
			}

			if(GameManager.Instance.selectedPool == 3)
			{
				GameObject.Find("Repair_pool3").GetComponent<Repair_pool3>().nextbtnss();
			}
		}
	}
}
