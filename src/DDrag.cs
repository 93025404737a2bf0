/*
 * Lets the mouse drag the object this component is on and snaps it back to where it was picked up
 * on release. In build-index scenes 6, 7, 8 and 11 it also runs scripted effects, chosen by the
 * object's name or tag. A press records the grab offset and start position; for known tool objects
 * it also stops their tween, plays a pickup sound and lights guide arrows. Each drag frame moves
 * the object; while its position lies inside a named sprite's bounds, it sets flags or steps
 * sprite alphas and calls that scene's Repair_pool component, removing this DDrag once a fade
 * finishes. A release undoes the press effects, and each handler raises its own event only after
 * its scene work.
 */
using System;
using UnityEngine;
/// <summary>
/// OnMouseDown, OnMouseDrag and OnMouseUp fire only when the pointer hits a collider on this
/// object, so Unity adds a BoxCollider2D if none is present; that collider's size is the grab area.
/// </summary>
[RequireComponent(typeof(BoxCollider2D))]
public class DDrag : MonoBehaviour {
	/// <summary>
	/// Only z is read, as the depth passed to ScreenToWorldPoint on press and on every drag frame.
	/// Nothing in this class writes it, so both conversions use the same depth and the offset taken
	/// on press stays consistent while dragging.
	/// </summary>
	Vector3 screenPoint;
	/// <summary>
	/// World-space gap between the object's position and the pointer at press time. It is added
	/// back on every drag frame so the grab point stays under the pointer instead of the object
	/// jumping to it. Example: object at (2, 1) and pointer at (1.5, 1) give an offset of (0.5, 0);
	/// moving the pointer to (3, 0) puts the object at (3.5, 0).
	/// </summary>
	Vector3 offset;
	/// <summary>
	/// Position at the moment of the press, put back on release. It is static, so every DDrag
	/// shares one slot and the object pressed last owns it; a release restores whatever that last
	/// press stored.
	/// </summary>
	public static Vector2 setPosOnUP;
	public GameObject[] insect;
	/// <summary>
	/// The three events are raised with no arguments at the end of their handler, after the
	/// scene-specific work. Subscribers therefore see the sprite, flag and component changes
	/// already made for that press, frame or release.
	/// </summary>
	public event Action ActionDownEvent;
	public event Action ActionMoveEvent;
	public event Action ActionUpEvent;
	/// <summary>
	/// Runs once per press on this object's collider. It fixes the drag offset and return position
	/// first, then applies the press effects for the current scene and tool, then raises
	/// ActionDownEvent.
	/// </summary>
	void OnMouseDown()
	{
		// Converts the pointer to world space at screenPoint's depth and keeps the difference from
		// the object's position; OnMouseDrag adds the same difference back each frame.
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
		// Stored before any effect runs, so a release returns the object to exactly where it was
		// picked up.
		setPosOnUP = gameObject.transform.position;

		// Application.loadedLevel is the build index of the loaded scene. Each listed scene has
		// its own copy of the press handling; in any other scene a press only sets the offset and
		// start position and raises the event.
		if (Application.loadedLevel == 6) 
			{

				
				
				// Garbage is matched by tag here, while OnMouseUp matches it by name. The calls
				// below act on whichever object FindGameObjectWithTag returns, which is this one
				// only when a single active object carries the tag.
				if (gameObject.transform.tag == "Garbage") {
					
					iTween.Stop(GameObject.FindGameObjectWithTag ("Garbage"));
					GameObject.FindGameObjectWithTag ("Garbage").transform.localScale = new Vector3 (1f, 1f, 1f);
					// Every named object used below must be active in the scene, because
					// GameObject.Find returns null otherwise and the chained call would throw.
					GameObject.Find ("PickingSound").audio.Play();
                        // Arrow is made fully opaque and its DownArrowEffect removed, so it stays
                        // shown without that component until the release hides it again.
                        GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                        GameObject.Destroy(GameObject.Find ("Arrow").GetComponent<DownArrowEffect>());
					
				}if (gameObject.transform.name == "Wiper") {
					
					// The Wiper loses its ScaleBtnEffect12 on press and OnMouseUp adds one back.
					// The two stay paired as long as each press on this component is followed by
					// its release.
					iTween.Stop(GameObject.Find ("Wiper"));
					GameObject.Find ("PickingSound").audio.Play();
					GameObject.Destroy (GameObject.Find ("Wiper").GetComponent<ScaleBtnEffect12>());
					
					// Starts a ping-pong rotation between the current angle and z 40.67 degrees,
					// 0.1 s each way, that keeps looping until stopped. OnMouseDrag stops it
					// inside Rect12, and OnMouseUp starts a rotation back to z 0.
					iTween.RotateTo(GameObject.Find("Wiper"), iTween.Hash("z", 40.67f, "time", 0.1f,"looptype", iTween.LoopType.pingPong));
					GameObject.Find ("Wiperparticles").particleSystem.Play();
				}
				
				
				// Unlike the Wiper and DrillMachine, the Towel keeps its ScaleBtnEffect12 on
				// press; only its tween is stopped and its scale reset to 1.
				if (gameObject.transform.name == "Towel") {
					
					iTween.Stop(GameObject.Find ("Towel"));
					
					GameObject.Find ("Towel").transform.localScale = new Vector3 (1f, 1f, 1f);
					GameObject.Find ("PickingSound").audio.Play();
					// Arrow1 is shown at full alpha while the Towel is held. Release or the
					// Towel's completion hides it again.
					GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
							GameObject.Find ("Arrow1").GetComponent<DownArrowEffect>();
				}
				
				
					// Pressing DrillMachine reveals Arrow2 and Arrow3 and gives each a
					// DownArrowEffect. OnMouseUp hides both and removes one DownArrowEffect from
					// each.
					if (gameObject.transform.name == "DrillMachine") {
					
					iTween.Stop(GameObject.Find ("DrillMachine"));
					
					GameObject.Find ("DrillMachine").transform.localScale = new Vector3 (1f, 1f, 1f);
					GameObject.Find ("PickingSound").audio.Play();
					GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
					// ScaleBtnEffect12 is removed from the DrillMachine here and re-added on
					// release.
					GameObject.Destroy(GameObject.Find ("DrillMachine").GetComponent<ScaleBtnEffect12>());
					GameObject.Find ("Arrow2").AddComponent<DownArrowEffect>();
					
					GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
					GameObject.Find ("Arrow3").AddComponent<DownArrowEffect>();
				}
				
				
				// The Brush press plays no pickup sound, unlike the other tools; it stops the
				// tween, resets the scale and reveals Arrow4.
				if(gameObject.transform.name=="Brush")
				{
					
					iTween.Stop(GameObject.Find ("Brush"));
					
					GameObject.Find ("Brush").transform.localScale=new Vector3(1f,1f,1f);
					GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
					GameObject.Find ("Arrow4").GetComponent<DownArrowEffect>();
				}
				
			}
		
		// Scene 7 repeats the scene 6 press handling tool for tool.
		if (Application.loadedLevel == 7) 
		{

			if (gameObject.transform.tag == "Garbage") {
				
				iTween.Stop(GameObject.FindGameObjectWithTag ("Garbage"));
				
				GameObject.FindGameObjectWithTag ("Garbage").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Find ("PickingSound").audio.Play();
				GameObject.Find ("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Destroy(GameObject.Find ("Arrow").GetComponent<DownArrowEffect>());
				
			}if (gameObject.transform.name == "Wiper") {
				
				iTween.Stop(GameObject.Find ("Wiper"));
				GameObject.Find ("PickingSound").audio.Play();
				GameObject.Destroy (GameObject.Find ("Wiper").GetComponent<ScaleBtnEffect12>());
				
				iTween.RotateTo(GameObject.Find("Wiper"), iTween.Hash("z", 40.67f, "time", 0.1f,"looptype", iTween.LoopType.pingPong));
				GameObject.Find ("Wiperparticles").particleSystem.Play();
			}
			
			
			if (gameObject.transform.name == "Towel") {
				
				iTween.Stop(GameObject.Find ("Towel"));
				
				GameObject.Find ("Towel").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Find ("PickingSound").audio.Play();
				GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Find ("Arrow1").GetComponent<DownArrowEffect>();
			}
			
			
			
			if (gameObject.transform.name == "DrillMachine") {
				
				iTween.Stop(GameObject.Find ("DrillMachine"));
				
				GameObject.Find ("DrillMachine").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Find ("PickingSound").audio.Play();
				GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Destroy(GameObject.Find ("DrillMachine").GetComponent<ScaleBtnEffect12>());
				GameObject.Find ("Arrow2").AddComponent<DownArrowEffect>();
				
				GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Find ("Arrow3").AddComponent<DownArrowEffect>();
			}
			
			
			if(gameObject.transform.name=="Brush")
			{
				
				iTween.Stop(GameObject.Find ("Brush"));
				
				GameObject.Find ("Brush").transform.localScale=new Vector3(1f,1f,1f);
				GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Find ("Arrow4").GetComponent<DownArrowEffect>();
			}
			
		}
		
		// Scene 8 runs the same tool checks, but DrillMachine and Brush each appear twice. One
		// press on either object therefore runs both of its blocks, in order.
		if (Application.loadedLevel == 8) 
		{

			if (gameObject.transform.tag == "Garbage") {
				
				iTween.Stop(GameObject.FindGameObjectWithTag ("Garbage"));
				
				GameObject.FindGameObjectWithTag ("Garbage").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Find ("PickingSound").audio.Play();
				GameObject.Find ("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Destroy(GameObject.Find ("Arrow").GetComponent<DownArrowEffect>());
				
			}if (gameObject.transform.name == "Wiper") {
				
				iTween.Stop(GameObject.Find ("Wiper"));
				GameObject.Find ("PickingSound").audio.Play();
				GameObject.Destroy (GameObject.Find ("Wiper").GetComponent<ScaleBtnEffect12>());
				
				iTween.RotateTo(GameObject.Find("Wiper"), iTween.Hash("z", 40.67f, "time", 0.1f,"looptype", iTween.LoopType.pingPong));
				GameObject.Find ("Wiperparticles").particleSystem.Play();
			}
			
			
			if (gameObject.transform.name == "Towel") {
				
				iTween.Stop(GameObject.Find ("Towel"));
				
				GameObject.Find ("Towel").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Find ("PickingSound").audio.Play();
				GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Find ("Arrow1").GetComponent<DownArrowEffect>();
			}
			
			
			
			// The first DrillMachine block in scene 8 lights and animates only Arrow3. The second
			// block further down then also lights Arrow2 and adds another DownArrowEffect to
			// Arrow3, so Arrow3 carries two after one press.
			if (gameObject.transform.name == "DrillMachine") {
				
				iTween.Stop(GameObject.Find ("DrillMachine"));
				
				GameObject.Find ("DrillMachine").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Find ("PickingSound").audio.Play();

				GameObject.Destroy(GameObject.Find ("DrillMachine").GetComponent<ScaleBtnEffect12>());

				GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Find ("Arrow3").AddComponent<DownArrowEffect>();
			}
			
			
			if(gameObject.transform.name=="Brush")
			{
				
				iTween.Stop(GameObject.Find ("Brush"));
				
				GameObject.Find ("Brush").transform.localScale=new Vector3(1f,1f,1f);
				GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Find ("Arrow4").GetComponent<DownArrowEffect>();
			}
			
			
			
			// Second DrillMachine block for scene 8, run on the same press right after the first;
			// it stops the tween and plays PickingSound a second time.
			if (gameObject.transform.name == "DrillMachine") {
				
				iTween.Stop(GameObject.Find ("DrillMachine"));
				
				GameObject.Find ("DrillMachine").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Find ("PickingSound").audio.Play();
				GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Destroy(GameObject.Find ("DrillMachine").GetComponent<ScaleBtnEffect12>());
				GameObject.Find ("Arrow2").AddComponent<DownArrowEffect>();
				
				GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Find ("Arrow3").AddComponent<DownArrowEffect>();
			}
			
			
			// Second Brush block for scene 8, repeating the first with the same values.
			if(gameObject.transform.name=="Brush")
			{
				
				iTween.Stop(GameObject.Find ("Brush"));
				
				GameObject.Find ("Brush").transform.localScale=new Vector3(1f,1f,1f);
				GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Find ("Arrow4").GetComponent<DownArrowEffect>();
			}
		}

		// Scene 11 matches scene 6, except that DrillMachine lights only Arrow3 and leaves Arrow2
		// untouched on press.
		if (Application.loadedLevel == 11) {

			if (gameObject.transform.tag == "Garbage") {
				
				iTween.Stop (GameObject.FindGameObjectWithTag ("Garbage"));
				
				GameObject.FindGameObjectWithTag ("Garbage").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Find ("PickingSound").audio.Play ();
				GameObject.Find ("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Destroy (GameObject.Find ("Arrow").GetComponent<DownArrowEffect>());
				
			}



			if (gameObject.transform.name == "Wiper") {
				
				iTween.Stop (GameObject.Find ("Wiper"));
				GameObject.Find ("PickingSound").audio.Play ();
				GameObject.Destroy (GameObject.Find ("Wiper").GetComponent<ScaleBtnEffect12> ());
				
				iTween.RotateTo (GameObject.Find ("Wiper"), iTween.Hash ("z", 40.67f, "time", 0.1f, "looptype", iTween.LoopType.pingPong));
				GameObject.Find ("Wiperparticles").particleSystem.Play ();
			}



			if (gameObject.transform.name == "Towel") {
            
				iTween.Stop (GameObject.Find ("Towel"));
            
				GameObject.Find ("Towel").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Find ("PickingSound").audio.Play ();
				GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Find ("Arrow1").GetComponent<DownArrowEffect> ();
			}
        
        

			if (gameObject.transform.name == "DrillMachine") {
            
				iTween.Stop (GameObject.Find ("DrillMachine"));
            
				GameObject.Find ("DrillMachine").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Find ("PickingSound").audio.Play ();
            
            
				GameObject.Destroy (GameObject.Find ("DrillMachine").GetComponent<ScaleBtnEffect12> ());
            
				GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Find ("Arrow3").AddComponent<DownArrowEffect> ();
			}



			if (gameObject.transform.name == "Brush") {
            
				iTween.Stop (GameObject.Find ("Brush"));
				
				GameObject.Find ("Brush").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Find ("Arrow4").GetComponent<DownArrowEffect> ();
			}
		}

		// The null check skips raising when no handler is subscribed; handlers run after all of
		// the scene effects above.
		if (ActionDownEvent != null) {
			ActionDownEvent();
		}
	}
	
	/// <summary>
	/// Unity calls this every frame while the button stays down after a press on this collider,
	/// whether or not the pointer moves. Each fade below therefore advances one step per frame the
	/// tool is held inside its area, even when held still.
	/// </summary>
	void OnMouseDrag()
	{
		// Uses the same depth as OnMouseDown, so adding the press-time offset puts the object back
		// under the grab point.
		Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
		
		Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
		
		// The object follows the pointer before the area checks, so the checks below test this
		// frame's new position.
		gameObject.transform.position = curPosition;
		gameObject.transform.position = curPosition;
		
		
		
		// Scene 6 handling. Each tool's target area is the world-space renderer bounds of a named
		// sprite. The test uses the tool's position (pointer plus offset), not the pointer itself,
		// and uses strict comparisons, so a position exactly on an edge counts as outside.
		if (Application.loadedLevel == 6) 
		{
			if (gameObject.transform.name == "Wiper") {
				
				if (curPosition.x > GameObject.Find ("Rect12").renderer.bounds.min.x) {
					if (curPosition.x < GameObject.Find ("Rect12").renderer.bounds.max.x) {
						if (curPosition.y > GameObject.Find ("Rect12").renderer.bounds.min.y) {
							if (curPosition.y < GameObject.Find ("Rect12").renderer.bounds.max.y) {
								
								// This runs on every drag frame the Wiper spends inside Rect12.
								// wiperReachedWater is set and wiperfunction is called again on each of
								// those frames, not once per entry.
								GameManager.Instance.wiperReachedWater = true;
								// Stops every iTween on the Wiper, which ends the swing started on
								// press. This method never restarts it, so moving out of Rect12
								// and back does not resume the swing.
								iTween.Stop(GameObject.Find ("Wiper"));
								GameObject.Find ("Repair_pool1").GetComponent<Repair_pool1>().wiperfunction();
							}
						}
					}
				}
			}		
			
			// The Towel has two areas: Rect13, gated by mudCleared being false, and BG, gated by
			// Test3 being true. Both are tested on every drag frame, in that order.
			if (gameObject.transform.name == "Towel") {
                
				// Only the first completion flips mudCleared, so later frames inside Rect13 skip the
				// whole fade.
				if (curPosition.x > GameObject.Find ("Rect13").renderer.bounds.min.x) {
					if (curPosition.x < GameObject.Find ("Rect13").renderer.bounds.max.x) {
						if (curPosition.y > GameObject.Find ("Rect13").renderer.bounds.min.y) {
							// mudCleared gates this area. The completion branch sets it to true, so
							// after the first finish this area is skipped. GameManager.Instance is
							// shared, so mudCleared has to be false when the scene starts for the
							// towel to work here at all.
							if (curPosition.y < GameObject.Find ("Rect13").renderer.bounds.max.y && GameManager.Instance.mudCleared == false) {
                            
                            
								// Stops any tween still running on the Towel once it reaches the
								// area, on each frame it stays there.
								iTween.Stop (GameObject.Find ("Towel"));
                            
								// Playing rubSound only when it is silent keeps the per-frame
								// calls from restarting the clip. It is stopped only at
								// completion; moving out of the area does not stop it here.
								if (!GameObject.Find ("rubSound").audio.isPlaying) {
									GameObject.Find ("rubSound").audio.Play ();
								}
                            
								// Each frame in the area lowers Mud's alpha by 0.005 while it is
								// above 0.1, and the new Color also forces RGB to white. From
								// alpha 1 this takes about 180 frames (1 − 180 × 0.005 = 0.1, give
								// or take float rounding), and the next frame takes the completion
								// branch.
								if (GameObject.Find ("Mud").transform.GetComponent <tk2dSprite>().color.a > 0.1f) {
									Debug.Log ("if");
									GameObject.Find ("Mud").transform.GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("Mud").transform.GetComponent <tk2dSprite>().color.a - 0.005f);
                                
								} else if (GameObject.Find ("Mud").transform.GetComponent <tk2dSprite>().color.a <= 0.1f) {
									Debug.Log ("else");
									
									
									// Completion sets mudCleared before anything else. Further
									// frames then skip this area even though this component is not
									// destroyed until the end of the frame.
									GameObject.Find ("rubSound").audio.Stop();
									GameManager.Instance.mudCleared = true;
									// Snaps Mud to 0, because the last step leaves it near 0.1
									// rather than fully transparent.
									GameObject.Find ("Mud").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
									
									// AddComponent creates a new DownArrowEffect and Destroy
									// removes that same new instance at the end of the frame. Any
									// DownArrowEffect Arrow1 already had is not the one destroyed.
									GameObject.Destroy (GameObject.Find ("Arrow1").AddComponent<DownArrowEffect>());
									GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
									// Destroy takes effect at the end of this frame, so the BG
									// check and ActionMoveEvent below still run now. With this
									// component gone, the following release does not reach this
									// class: the Towel is not moved back to setPosOnUP and
									// ActionUpEvent is not raised.
									GameObject.Destroy (GameObject.Find ("Towel").GetComponent<DDrag> ());
									GameObject.Find("Repair_pool1").GetComponent<Repair_pool1>().towelfunctionss();

								}
							}
						}
					}
				}
				
				// Second Towel area, over BG's bounds and gated by Test3. In scenes 6 and 7 it
				// fades the same Mud sprite as Rect13, so a position inside both areas with both
				// gates open lowers Mud by 0.01 per frame.
				if (curPosition.x > GameObject.Find ("BG").renderer.bounds.min.x) {
					if (curPosition.x < GameObject.Find ("BG").renderer.bounds.max.x) {
						if (curPosition.y > GameObject.Find ("BG").renderer.bounds.min.y) {
							if (curPosition.y < GameObject.Find ("BG").renderer.bounds.max.y && GameManager.Instance.Test3 ==true) {
                            
                            
                            
								iTween.Stop (GameObject.Find ("Towel"));
                            
								if (!GameObject.Find ("rubSound").audio.isPlaying) {
									GameObject.Find ("rubSound").audio.Play ();
								}
                            
								if (GameObject.Find ("Mud").transform.GetComponent <tk2dSprite>().color.a > 0.1f) {
									Debug.Log ("if");
									GameObject.Find ("Mud").transform.GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("Mud").transform.GetComponent <tk2dSprite>().color.a - 0.005f);
                                
								} else if (GameObject.Find ("Mud").transform.GetComponent <tk2dSprite>().color.a <= 0.1f) {
									Debug.Log ("else");
                                
									
									
									GameObject.Find ("rubSound").audio.Stop();
									// Clearing Test3 closes this area after one completion, the
									// same role mudCleared plays for Rect13.
									GameManager.Instance.Test3 = false ;
									GameObject.Find ("Mud").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
									
									GameObject.Destroy (GameObject.Find ("Arrow1").AddComponent<DownArrowEffect>());
									GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
									GameObject.Destroy (GameObject.Find ("Towel").GetComponent<DDrag> ());
									// The BG area calls towelfunctionss111 while Rect13 calls
									// towelfunctionss, so each area has its own completion call on
									// the Repair_pool component.
									GameObject.Find("Repair_pool1").GetComponent<Repair_pool1>().towelfunctionss111();
									
								}
							}
						}
					}
				}
			}
			
			
			
			// The Brush area is Rect134. Brushing here raises sprite alphas instead of lowering
			// them.
			if (gameObject.transform.name == "Brush") {
				
				if (curPosition.x > GameObject.Find ("Rect134").renderer.bounds.min.x) {
					if (curPosition.x < GameObject.Find ("Rect134").renderer.bounds.max.x) {
						if (curPosition.y > GameObject.Find ("Rect134").renderer.bounds.min.y) {
							if (curPosition.y < GameObject.Find ("Rect134").renderer.bounds.max.y) {
								
								iTween.Stop(GameObject.Find ("Brush"));
								
								// Sets the particle renderer's sorting order on every frame in the
								// area; within one sorting layer, higher orders draw over lower
								// ones.
								GameObject.Find ("Brushparticles").particleSystem.renderer.sortingOrder=22;
								
								if (!GameObject.Find ("rubSound1").audio.isPlaying) {
									GameObject.Find ("rubSound1").audio.Play ();
								}
								
								// Particles start only if not already playing, matching the rub
								// sound check, so the per-frame calls do not restart the emission.
								if (!GameObject.Find ("Brushparticles").particleSystem.isPlaying) {
									GameObject.Find ("Brushparticles").particleSystem.Play ();
								}
								// Moves Mud to a fixed local position on every frame in the area,
								// overriding wherever it was before brushing.
								GameObject.Find ("Mud").transform.localPosition=new Vector2(0.8378847f,-1.246047f);

								
								// While Mud1 is below 1, each frame raises Mud1's alpha by 0.005
								// and Mud's by 0.004. If Mud1 starts at 0 this takes about 200
								// frames, during which Mud, left at 0 by the Towel step, climbs to
								// about 0.8.
								if (GameObject.Find ("Mud1").transform.GetComponent <tk2dSprite>().color.a < 1f) {
									Debug.Log ("if");
									GameObject.Find ("Mud1").transform.GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("Mud1").transform.GetComponent <tk2dSprite>().color.a + 0.005f);
									GameObject.Find ("Mud").transform.GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("Mud").transform.GetComponent <tk2dSprite>().color.a + 0.004f);
									
								} else if (GameObject.Find ("Mud1").transform.GetComponent <tk2dSprite>().color.a >= 0.9f) {
									Debug.Log ("else");
									
									
									GameObject.Find ("rubSound1").audio.Stop();
									GameObject.Find ("Brushparticles").particleSystem.Stop();
									// Snaps Mud1 to exactly 1, since the last step can overshoot
									// by up to 0.005.
									GameObject.Find ("Mud1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f,1);
									
									GameObject.Destroy (GameObject.Find ("Arrow4").AddComponent<DownArrowEffect>());
									GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
									GameObject.Destroy (GameObject.Find ("Brush").GetComponent<DDrag> ());
									// Brush completion mirrors the Towel's: the arrow is hidden,
									// this DDrag is removed at the end of the frame, and
									// Repair_pool1.Brushfunction is called. No GameManager flag
									// gates this area.
									GameObject.Find("Repair_pool1").GetComponent<Repair_pool1>().Brushfunction();
								}
							}
						}
					}
				}
			}
		}
		
		// Scene 7 repeats the scene 6 drag handling with the same areas and step sizes, but
		// reports to the Repair_pool2 component.
		if (Application.loadedLevel == 7) 
		{
			if (gameObject.transform.name == "Wiper") {
				
				if (curPosition.x > GameObject.Find ("Rect12").renderer.bounds.min.x) {
					if (curPosition.x < GameObject.Find ("Rect12").renderer.bounds.max.x) {
						if (curPosition.y > GameObject.Find ("Rect12").renderer.bounds.min.y) {
							if (curPosition.y < GameObject.Find ("Rect12").renderer.bounds.max.y) {
								
								GameManager.Instance.wiperReachedWater = true;
								iTween.Stop(GameObject.Find ("Wiper"));
								GameObject.Find ("Repair_pool2").GetComponent<Repair_pool2>().wiperfunction();
							}
						}
					}
				}
			}		
			
			if (gameObject.transform.name == "Towel") {
                
				if (curPosition.x > GameObject.Find ("Rect13").renderer.bounds.min.x) {
					if (curPosition.x < GameObject.Find ("Rect13").renderer.bounds.max.x) {
						if (curPosition.y > GameObject.Find ("Rect13").renderer.bounds.min.y) {
							if (curPosition.y < GameObject.Find ("Rect13").renderer.bounds.max.y && GameManager.Instance.mudCleared == false) {
                            
                            
								iTween.Stop (GameObject.Find ("Towel"));
                            
								if (!GameObject.Find ("rubSound").audio.isPlaying) {
									GameObject.Find ("rubSound").audio.Play ();
								}
                            
								if (GameObject.Find ("Mud").transform.GetComponent <tk2dSprite>().color.a > 0.1f) {
									Debug.Log ("if");
									GameObject.Find ("Mud").transform.GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("Mud").transform.GetComponent <tk2dSprite>().color.a - 0.005f);
                                
								} else if (GameObject.Find ("Mud").transform.GetComponent <tk2dSprite>().color.a <= 0.1f) {
									Debug.Log ("else");
                                
                                
									
									
									GameObject.Find ("rubSound").audio.Stop();
									GameManager.Instance.mudCleared = true;
									GameObject.Find ("Mud").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
                                
									GameObject.Destroy (GameObject.Find ("Arrow1").AddComponent<DownArrowEffect>());
									GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
									GameObject.Destroy (GameObject.Find ("Towel").GetComponent<DDrag> ());
									GameObject.Find("Repair_pool2").GetComponent<Repair_pool2>().towelfunctionss();

								}
							}
						}
					}
				}
				
				if (curPosition.x > GameObject.Find ("BG").renderer.bounds.min.x) {
					if (curPosition.x < GameObject.Find ("BG").renderer.bounds.max.x) {
						if (curPosition.y > GameObject.Find ("BG").renderer.bounds.min.y) {
							if (curPosition.y < GameObject.Find ("BG").renderer.bounds.max.y && GameManager.Instance.Test3 ==true) {
                            
                            
                            
								iTween.Stop (GameObject.Find ("Towel"));
                            
								if (!GameObject.Find ("rubSound").audio.isPlaying) {
									GameObject.Find ("rubSound").audio.Play ();
								}
                            
								if (GameObject.Find ("Mud").transform.GetComponent <tk2dSprite>().color.a > 0.1f) {
									Debug.Log ("if");
									GameObject.Find ("Mud").transform.GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("Mud").transform.GetComponent <tk2dSprite>().color.a - 0.005f);
                                
								} else if (GameObject.Find ("Mud").transform.GetComponent <tk2dSprite>().color.a <= 0.1f) {
									Debug.Log ("else");
                                
									
									
									GameObject.Find ("rubSound").audio.Stop();
									GameManager.Instance.Test3 = false ;
									GameObject.Find ("Mud").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
                                
									GameObject.Destroy (GameObject.Find ("Arrow1").AddComponent<DownArrowEffect>());
									GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
									GameObject.Destroy (GameObject.Find ("Towel").GetComponent<DDrag> ());
									GameObject.Find("Repair_pool2").GetComponent<Repair_pool2>().towelfunctionss111();

								}
							}
						}
					}
				}
			}
	
			
			
			if (gameObject.transform.name == "Brush") {
				
				if (curPosition.x > GameObject.Find ("Rect134").renderer.bounds.min.x) {
					if (curPosition.x < GameObject.Find ("Rect134").renderer.bounds.max.x) {
						if (curPosition.y > GameObject.Find ("Rect134").renderer.bounds.min.y) {
							if (curPosition.y < GameObject.Find ("Rect134").renderer.bounds.max.y) {
								
								iTween.Stop(GameObject.Find ("Brush"));
								
								GameObject.Find ("Brushparticles").particleSystem.renderer.sortingOrder=22;
								
								if (!GameObject.Find ("rubSound1").audio.isPlaying) {
									GameObject.Find ("rubSound1").audio.Play ();
								}
								
								if (!GameObject.Find ("Brushparticles").particleSystem.isPlaying) {
									GameObject.Find ("Brushparticles").particleSystem.Play ();
								}
								GameObject.Find ("Mud").transform.localPosition=new Vector2(0.8378847f,-1.246047f);

								if (GameObject.Find ("Mud1").transform.GetComponent <tk2dSprite>().color.a < 1f) {
									Debug.Log ("if");
									GameObject.Find ("Mud1").transform.GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("Mud1").transform.GetComponent <tk2dSprite>().color.a + 0.005f);
									GameObject.Find ("Mud").transform.GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("Mud").transform.GetComponent <tk2dSprite>().color.a + 0.004f);
									
								} else if (GameObject.Find ("Mud1").transform.GetComponent <tk2dSprite>().color.a >= 0.9f) {
									Debug.Log ("else");
									
									
									GameObject.Find ("rubSound1").audio.Stop();
									GameObject.Find ("Brushparticles").particleSystem.Stop();
									GameObject.Find ("Mud1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1);
									
									GameObject.Destroy (GameObject.Find ("Arrow4").AddComponent<DownArrowEffect>());
									GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
									GameObject.Destroy (GameObject.Find ("Brush").GetComponent<DDrag> ());
									GameObject.Find("Repair_pool2").GetComponent<Repair_pool2>().Brushfunction();
								}
							}
						}
					}
				}
			}
		}
		
		
		
		// Scene 8 reports to Repair_pool3. Its BG area fades Mud12 instead of Mud, and its Brush
		// area drives Water2, Stand and Sliab instead of Mud1.
		if (Application.loadedLevel == 8) 
		{
			if (gameObject.transform.name == "Wiper") {
				
				if (curPosition.x > GameObject.Find ("Rect12").renderer.bounds.min.x) {
					if (curPosition.x < GameObject.Find ("Rect12").renderer.bounds.max.x) {
						if (curPosition.y > GameObject.Find ("Rect12").renderer.bounds.min.y) {
							if (curPosition.y < GameObject.Find ("Rect12").renderer.bounds.max.y) {
								
								GameManager.Instance.wiperReachedWater = true;
								iTween.Stop(GameObject.Find ("Wiper"));
								GameObject.Find ("Repair_pool3").GetComponent<Repair_pool3>().wiperfunction();
							}
						}
					}
				}
			}	
			
			
			if (gameObject.transform.name == "Towel") {
                
				if (curPosition.x > GameObject.Find ("Rect13").renderer.bounds.min.x) {
					if (curPosition.x < GameObject.Find ("Rect13").renderer.bounds.max.x) {
						if (curPosition.y > GameObject.Find ("Rect13").renderer.bounds.min.y) {
							if (curPosition.y < GameObject.Find ("Rect13").renderer.bounds.max.y && GameManager.Instance.mudCleared == false) {
                            
                            
								iTween.Stop (GameObject.Find ("Towel"));
                            
								if (!GameObject.Find ("rubSound").audio.isPlaying) {
									GameObject.Find ("rubSound").audio.Play ();
								}
                            
								if (GameObject.Find ("Mud").transform.GetComponent <tk2dSprite>().color.a > 0.1f) {
									Debug.Log ("if");
									GameObject.Find ("Mud").transform.GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("Mud").transform.GetComponent <tk2dSprite>().color.a - 0.005f);
                                
								} else if (GameObject.Find ("Mud").transform.GetComponent <tk2dSprite>().color.a <= 0.1f) {
									Debug.Log ("else");
                                
									
									
									GameObject.Find ("rubSound").audio.Stop();
									GameManager.Instance.mudCleared = true;
									GameObject.Find ("Mud").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
                                
									GameObject.Destroy (GameObject.Find ("Arrow1").AddComponent<DownArrowEffect>());
									GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
									GameObject.Destroy (GameObject.Find ("Towel").GetComponent<DDrag> ());
									GameObject.Find("Repair_pool3").GetComponent<Repair_pool3>().towelfunctionss();

								}
							}
						}
					}
				}
				if (curPosition.x > GameObject.Find ("BG").renderer.bounds.min.x) {
					if (curPosition.x < GameObject.Find ("BG").renderer.bounds.max.x) {
						if (curPosition.y > GameObject.Find ("BG").renderer.bounds.min.y) {
							if (curPosition.y < GameObject.Find ("BG").renderer.bounds.max.y && GameManager.Instance.Test3 ==true) {
                            
                            
                            
								iTween.Stop (GameObject.Find ("Towel"));
                            
								if (!GameObject.Find ("rubSound").audio.isPlaying) {
									GameObject.Find ("rubSound").audio.Play ();
								}
                            
								// In scenes 8 and 11 this area fades Mud12, and the completion
								// branch clears it.
								if (GameObject.Find ("Mud12").transform.GetComponent <tk2dSprite>().color.a > 0.1f) {
									Debug.Log ("if");
									GameObject.Find ("Mud12").transform.GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("Mud12").transform.GetComponent <tk2dSprite>().color.a - 0.005f);
                                
								} else if (GameObject.Find ("Mud12").transform.GetComponent <tk2dSprite>().color.a <= 0.1f) {
									Debug.Log ("else");
                                
									
									
									GameObject.Find ("rubSound").audio.Stop();
									GameManager.Instance.Test3 = false ;
									// Mud12 is snapped to fully transparent, because the last step
									// leaves it near 0.1.
									GameObject.Find ("Mud12").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
                                
									GameObject.Destroy (GameObject.Find ("Arrow1").AddComponent<DownArrowEffect>());
									GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
									GameObject.Destroy (GameObject.Find ("Towel").GetComponent<DDrag> ());
									GameObject.Find("Repair_pool3").GetComponent<Repair_pool3>().towelfunctionss111();

								}
							}
						}
					}
				}
			}
			
			
			
			if (gameObject.transform.name == "Brush") {
				
				if (curPosition.x > GameObject.Find ("Rect134").renderer.bounds.min.x) {
					if (curPosition.x < GameObject.Find ("Rect134").renderer.bounds.max.x) {
						if (curPosition.y > GameObject.Find ("Rect134").renderer.bounds.min.y) {
							if (curPosition.y < GameObject.Find ("Rect134").renderer.bounds.max.y) {
								
								iTween.Stop(GameObject.Find ("Brush"));
								
								GameObject.Find ("Brushparticles").particleSystem.renderer.sortingOrder=22;
								
								if (!GameObject.Find ("rubSound1").audio.isPlaying) {
									GameObject.Find ("rubSound1").audio.Play ();
								}
								
								if (!GameObject.Find ("Brushparticles").particleSystem.isPlaying) {
									GameObject.Find ("Brushparticles").particleSystem.Play ();
								}
								
								// Scene 8 still repositions Mud here, although its fade below
								// works on Water2, Stand and Sliab.
								GameObject.Find ("Mud").transform.localPosition=new Vector2(0.8378847f,-1.246047f);


								// While Water2's alpha is above 0.1, each frame lowers it by 0.01
								// and raises Stand by 0.008 and Sliab by 0.001. From Water2 at 1
								// this is about 90 frames, in which Stand gains about 0.72 and
								// Sliab about 0.09.
								if (GameObject.Find ("Water2").transform.GetComponent <tk2dSprite>().color.a > 0.1f) {
									Debug.Log ("if");
									GameObject.Find ("Stand").transform.GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("Stand").transform.GetComponent <tk2dSprite>().color.a + 0.008f);
									GameObject.Find ("Water2").transform.GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("Water2").transform.GetComponent <tk2dSprite>().color.a - 0.01f);
									GameObject.Find ("Sliab").transform.GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("Sliab").transform.GetComponent <tk2dSprite>().color.a + 0.001f);
									
								} else if (GameObject.Find ("Water2").transform.GetComponent <tk2dSprite>().color.a <= 0.2f) {
									Debug.Log ("else");
									
									
									// Unlike scenes 6 and 7, no sprite is snapped to a final alpha
									// here; Water2, Stand and Sliab keep the values the last step
									// left.
									GameObject.Find ("rubSound1").audio.Stop();
									GameObject.Find ("Brushparticles").particleSystem.Stop();
									
									GameObject.Destroy (GameObject.Find ("Arrow4").AddComponent<DownArrowEffect>());
									GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
									GameObject.Destroy (GameObject.Find ("Brush").GetComponent<DDrag> ());
									GameObject.Find("Repair_pool3").GetComponent<Repair_pool3>().Brushfunction();

								}
							}
						}
					}
				}
			}
		}
		
		// Scene 11 reports to Repair_pool4. Like scene 8, its BG area fades Mud12 and its Brush
		// drives Water2, Stand and Sliab, but it does not reposition Mud.
		if (Application.loadedLevel == 11) 
		{
			if (gameObject.transform.name == "Wiper") {
				
				if (curPosition.x > GameObject.Find ("Rect12").renderer.bounds.min.x) {
					if (curPosition.x < GameObject.Find ("Rect12").renderer.bounds.max.x) {
						if (curPosition.y > GameObject.Find ("Rect12").renderer.bounds.min.y) {
							if (curPosition.y < GameObject.Find ("Rect12").renderer.bounds.max.y) {
								
								// In this scene the Wiper area only sets wiperReachedWater and stops the
								// Wiper's tween. No Repair_pool method is called from here.
								GameManager.Instance.wiperReachedWater = true;
								
								iTween.Stop(GameObject.Find ("Wiper"));
								
							}
						}
					}
				}
			}		
			
			if (gameObject.transform.name == "Towel") {
                
				if (curPosition.x > GameObject.Find ("Rect13").renderer.bounds.min.x) {
					if (curPosition.x < GameObject.Find ("Rect13").renderer.bounds.max.x) {
						if (curPosition.y > GameObject.Find ("Rect13").renderer.bounds.min.y) {
							if (curPosition.y < GameObject.Find ("Rect13").renderer.bounds.max.y && GameManager.Instance.mudCleared == false) {
                            
                            
								iTween.Stop (GameObject.Find ("Towel"));
                            
								if (!GameObject.Find ("rubSound").audio.isPlaying) {
									GameObject.Find ("rubSound").audio.Play ();
								}
                            
								if (GameObject.Find ("Mud").transform.GetComponent <tk2dSprite>().color.a > 0.1f) {
									Debug.Log ("if");
									GameObject.Find ("Mud").transform.GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("Mud").transform.GetComponent <tk2dSprite>().color.a - 0.005f);
                                
								} else if (GameObject.Find ("Mud").transform.GetComponent <tk2dSprite>().color.a <= 0.1f) {
									Debug.Log ("else");
                                
                                
									
									
									GameObject.Find ("rubSound").audio.Stop();
									GameManager.Instance.mudCleared = true;
									GameObject.Find ("Mud").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
                                
									GameObject.Destroy (GameObject.Find ("Arrow1").AddComponent<DownArrowEffect>());
									GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
									GameObject.Destroy (GameObject.Find ("Towel").GetComponent<DDrag> ());
									GameObject.Find("Repair_pool4").GetComponent<Repair_pool4>().towelfunctionss();

								}
							}
						}
					}
				}
				if (curPosition.x > GameObject.Find ("BG").renderer.bounds.min.x) {
					if (curPosition.x < GameObject.Find ("BG").renderer.bounds.max.x) {
						if (curPosition.y > GameObject.Find ("BG").renderer.bounds.min.y) {
							if (curPosition.y < GameObject.Find ("BG").renderer.bounds.max.y && GameManager.Instance.Test3 ==true) {
                            
                            
                            
								iTween.Stop (GameObject.Find ("Towel"));
                            
								if (!GameObject.Find ("rubSound").audio.isPlaying) {
									GameObject.Find ("rubSound").audio.Play ();
								}
                            
								if (GameObject.Find ("Mud12").transform.GetComponent <tk2dSprite>().color.a > 0.1f) {
									Debug.Log ("if");
									GameObject.Find ("Mud12").transform.GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("Mud12").transform.GetComponent <tk2dSprite>().color.a - 0.005f);
                                
								} else if (GameObject.Find ("Mud12").transform.GetComponent <tk2dSprite>().color.a <= 0.1f) {
									Debug.Log ("else");
                                
									
									
									GameObject.Find ("rubSound").audio.Stop();
									GameManager.Instance.Test3 = false ;
									GameObject.Find ("Mud12").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
                                
									GameObject.Destroy (GameObject.Find ("Arrow1").AddComponent<DownArrowEffect>());
									GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
									GameObject.Destroy (GameObject.Find ("Towel").GetComponent<DDrag> ());
									GameObject.Find("Repair_pool4").GetComponent<Repair_pool4>().towelfunctionss111();

								}
							}
						}
					}
				}
				


				
			}
			
			
			
			if (gameObject.transform.name == "Brush") {
				
				if (curPosition.x > GameObject.Find ("Rect134").renderer.bounds.min.x) {
					if (curPosition.x < GameObject.Find ("Rect134").renderer.bounds.max.x) {
						if (curPosition.y > GameObject.Find ("Rect134").renderer.bounds.min.y) {
							if (curPosition.y < GameObject.Find ("Rect134").renderer.bounds.max.y) {
								
								iTween.Stop(GameObject.Find ("Brush"));
								
								GameObject.Find ("Brushparticles").particleSystem.renderer.sortingOrder=22;
								
								if (!GameObject.Find ("rubSound1").audio.isPlaying) {
									GameObject.Find ("rubSound1").audio.Play ();
								}
								
								if (!GameObject.Find ("Brushparticles").particleSystem.isPlaying) {
									GameObject.Find ("Brushparticles").particleSystem.Play ();
								}
								
								
								if (GameObject.Find ("Water2").transform.GetComponent <tk2dSprite>().color.a > 0.1f) {
									Debug.Log ("if");
									GameObject.Find ("Stand").transform.GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("Stand").transform.GetComponent <tk2dSprite>().color.a + 0.008f);
									GameObject.Find ("Water2").transform.GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("Water2").transform.GetComponent <tk2dSprite>().color.a - 0.01f);
									GameObject.Find ("Sliab").transform.GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("Sliab").transform.GetComponent <tk2dSprite>().color.a + 0.001f);
									
								} else if (GameObject.Find ("Water2").transform.GetComponent <tk2dSprite>().color.a <= 0.2f) {
									// Scene 11's Brush completion matches scene 8's, calling
									// Repair_pool4.Brushfunction after removing this DDrag.
									Debug.Log ("else");
									
									
									GameObject.Find ("rubSound1").audio.Stop();
									GameObject.Find ("Brushparticles").particleSystem.Stop();
									
									GameObject.Destroy (GameObject.Find ("Arrow4").AddComponent<DownArrowEffect>());
									GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
									GameObject.Destroy (GameObject.Find ("Brush").GetComponent<DDrag> ());
									
									GameObject.Find("Repair_pool4").GetComponent<Repair_pool4>().Brushfunction();
									
									
								}
							}
						}
					}
				}
			}
		}

		// Raised on every drag frame, including the frame in which a completion branch destroys
		// this component, since Destroy is deferred.
		if (ActionMoveEvent != null) {
			ActionMoveEvent();
		}
	}
	
	/// <summary>
	/// Reverses the pickup state for the released tool. It restores ScaleBtnEffect12, hides the
	/// arrows and removes their DownArrowEffect, and stops the Wiper's swing, its particles and
	/// showersound.
	/// </summary>
	void OnMouseUp()
	{
		// Each release puts the object back at the press position, whatever the tool and scene. A
		// tool stays elsewhere only if a drag completion removed this component before the
		// release.
		gameObject.transform.position=setPosOnUP;
		
		// Scene 7. Besides the tools, this block also handles Strawbery, Cream1, Sugar, Milk,
		// Milk1 and Jug, which get no press or drag effects in this class.
		if (Application.loadedLevel == 7) {
			// Matched by name here but by tag in OnMouseDown, so an object tagged Garbage under
			// another name gets the press effects but not these.
			if (gameObject.transform.name == "Garbage") {
				iTween.Stop (GameObject.FindGameObjectWithTag ("Garbage"));
				GameObject.Find ("Garbage").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Destroy (GameObject.Find ("Arrow").GetComponent<DownArrowEffect> ());
				GameObject.Find ("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);

				// The Garbage, Towel and Brush presses leave their ScaleBtnEffect12 in place, so
				// each release adds another instance to those objects unless ScaleBtnEffect12
				// disallows duplicates. The Wiper and DrillMachine lose theirs on press, so one
				// add per release restores them.
				GameObject.FindGameObjectWithTag ("Garbage").AddComponent<ScaleBtnEffect12> ();

			}


			if (gameObject.transform.name == "Wiper") {
				// Re-adds the ScaleBtnEffect12 removed on press.
				GameObject.Find ("Wiper").AddComponent<ScaleBtnEffect12> ();
				GameObject.Find ("Wiper").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Find ("Wiper").GetComponent<ScaleBtnEffect12> ();
				// Rotates the Wiper back to z 0 over 0.1 s, once, with no looping.
				iTween.RotateTo(GameObject.Find("Wiper"), iTween.Hash("z", 0f, "time", 0.1f,"looptype", iTween.LoopType.none));
				
				GameObject.Find ("Wiperparticles").particleSystem.Stop ();
				
				GameObject.Find ("showersound").audio.Stop ();
				
				
			}



			if (gameObject.transform.name == "Towel") {
            
				GameObject.Find ("Towel").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Find ("Towel").AddComponent<ScaleBtnEffect12> ();
				// The Towel plays PickingSound on release as well as on press.
				GameObject.Find ("PickingSound").audio.Play ();
				GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				GameObject.Destroy (GameObject.Find ("Arrow1").GetComponent<DownArrowEffect> ());
            
            
			}
        
        
			if (gameObject.transform.name == "DrillMachine") {
            
				// Stops any tween on both arrows before hiding them. Destroy(GetComponent) removes
				// one DownArrowEffect per arrow, so in scene 8, where one press adds two to
				// Arrow3, one of them is left after release.
				iTween.Stop (GameObject.Find ("Arrow3"));
				iTween.Stop (GameObject.Find ("Arrow2"));
				GameObject.Find ("DrillMachine").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Find ("DrillMachine").AddComponent<ScaleBtnEffect12> ();
				GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				GameObject.Destroy (GameObject.Find ("Arrow2").GetComponent<DownArrowEffect> ());
				
				GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				GameObject.Destroy (GameObject.Find ("Arrow3").GetComponent<DownArrowEffect> ());
			}



			// The Brush release hides Arrow4 but, unlike the other tools, removes no
			// DownArrowEffect from it.
			if (gameObject.transform.name == "Brush") {
            
				iTween.Stop (GameObject.Find ("Arrow4"));
				GameObject.Find ("Brush").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Find ("Brush").AddComponent<ScaleBtnEffect12> ();
				GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
            
			}
		
		// The Strawbery release shrinks it to 0.7 and moves the shown arrow from Arrow1 to Arrow,
		// dropping the DownArrowEffect from both. It then rotates Cap back to z 0 over 0.2 s.
		if (gameObject.transform.name == "Strawbery") {
			
			iTween.Stop (GameObject.Find ("Arrow1"));
			
			GameObject.Find ("Strawbery").transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
			GameObject.Find ("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
			GameObject.Find ("Strawbery").GetComponent<ScaleBtnEffect12> ();
			GameObject.Destroy (GameObject.Find ("Arrow1").GetComponent<DownArrowEffect> ());
			GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
			GameObject.Destroy (GameObject.Find ("Arrow").GetComponent<DownArrowEffect> ());
			
			iTween.RotateTo(GameObject.Find("Cap"), iTween.Hash("z", 0f, "time", 0.2f,"easetype", iTween.EaseType.linear));
		}
		
		// The Cream1 release scales the Mango object, not Cream1, and moves the shown arrow from
		// Arrow1 to Arrow4.
		if (gameObject.transform.name == "Cream1") {
			
			iTween.Stop (GameObject.Find ("Arrow1"));
			
			GameObject.Find ("Mango").transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
			GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
			GameObject.Find ("Cream1").GetComponent<ScaleBtnEffect12> ();
			GameObject.Destroy (GameObject.Find ("Arrow1").GetComponent<DownArrowEffect> ());
			GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
			GameObject.Destroy (GameObject.Find ("Arrow4").GetComponent<DownArrowEffect> ());
			
			iTween.RotateTo(GameObject.Find("Cap"), iTween.Hash("z", 0f, "time", 0.2f,"easetype", iTween.EaseType.linear));
		}
		
		// Sugar follows the Cream1 pattern, also scaling Mango, with Arrow5 as the arrow it
		// reveals.
		if (gameObject.transform.name == "Sugar") {
			
			iTween.Stop (GameObject.Find ("Arrow1"));
			
			GameObject.Find ("Mango").transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
			GameObject.Find ("Arrow5").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
			GameObject.Find ("Cream1").GetComponent<ScaleBtnEffect12> ();
			GameObject.Destroy (GameObject.Find ("Arrow1").GetComponent<DownArrowEffect> ());
			GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
			GameObject.Destroy (GameObject.Find ("Arrow5").GetComponent<DownArrowEffect> ());
			
			iTween.RotateTo(GameObject.Find("Cap"), iTween.Hash("z", 0f, "time", 0.2f,"easetype", iTween.EaseType.linear));
		}
		
		// Milk scales Mango and reveals Arrow2; unlike the three above, it leaves Cap alone.
		if (gameObject.transform.name == "Milk") {
			
			iTween.Stop (GameObject.Find ("Arrow1"));
			
			GameObject.Find ("Mango").transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
			GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
			GameObject.Find ("Mango").GetComponent<ScaleBtnEffect12> ();
			GameObject.Destroy (GameObject.Find ("Arrow1").GetComponent<DownArrowEffect> ());
			GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
			GameObject.Destroy (GameObject.Find ("Arrow2").GetComponent<DownArrowEffect> ());
			
		}
		
		// Milk1 scales itself to 0.7 and reveals Arrow6, also leaving Cap alone.
		if (gameObject.transform.name == "Milk1") {
			
			iTween.Stop (GameObject.Find ("Arrow1"));
			
			GameObject.Find ("Milk1").transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
			GameObject.Find ("Arrow6").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
			GameObject.Find ("Milk1").GetComponent<ScaleBtnEffect12> ();
			GameObject.Destroy (GameObject.Find ("Arrow1").GetComponent<DownArrowEffect> ());
			GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
			GameObject.Destroy (GameObject.Find ("Arrow6").GetComponent<DownArrowEffect> ());
			
		}
		
		// Jug has no release effects, so it gets only the position reset and ActionUpEvent.
		if (gameObject.transform.name == "Jug") {
			
			
			
		}
		
	
	}
		
		
		// Scene 8 runs the same release handling as scene 7, object for object.
		if (Application.loadedLevel == 8) {
			if (gameObject.transform.name == "Garbage") {
				iTween.Stop (GameObject.FindGameObjectWithTag ("Garbage"));
				GameObject.Find ("Garbage").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Destroy (GameObject.Find ("Arrow").GetComponent<DownArrowEffect> ());
				GameObject.Find ("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				GameObject.FindGameObjectWithTag ("Garbage").AddComponent<ScaleBtnEffect12> ();
				
			}
			
			
			if (gameObject.transform.name == "Wiper") {
				GameObject.Find ("Wiper").AddComponent<ScaleBtnEffect12> ();
				GameObject.Find ("Wiper").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Find ("Wiper").GetComponent<ScaleBtnEffect12> ();
				iTween.RotateTo(GameObject.Find("Wiper"), iTween.Hash("z", 0f, "time", 0.1f,"looptype", iTween.LoopType.none));
				
				GameObject.Find ("Wiperparticles").particleSystem.Stop ();
				
				GameObject.Find ("showersound").audio.Stop ();
				
				
			}
			
			
			
			if (gameObject.transform.name == "Towel") {
                
				GameObject.Find ("Towel").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Find ("Towel").AddComponent<ScaleBtnEffect12> ();
				GameObject.Find ("PickingSound").audio.Play ();
				GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				GameObject.Destroy (GameObject.Find ("Arrow1").GetComponent<DownArrowEffect> ());
				
				
			}
			
			
			if (gameObject.transform.name == "DrillMachine") {
                
				iTween.Stop (GameObject.Find ("Arrow3"));
				iTween.Stop (GameObject.Find ("Arrow2"));
				GameObject.Find ("DrillMachine").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Find ("DrillMachine").AddComponent<ScaleBtnEffect12> ();
				GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				GameObject.Destroy (GameObject.Find ("Arrow2").GetComponent<DownArrowEffect> ());
				
				GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				GameObject.Destroy (GameObject.Find ("Arrow3").GetComponent<DownArrowEffect> ());
			}
			
			
			
			if (gameObject.transform.name == "Brush") {
                
				iTween.Stop (GameObject.Find ("Arrow4"));
				GameObject.Find ("Brush").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Find ("Brush").AddComponent<ScaleBtnEffect12> ();
				GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				
			}
			
			if (gameObject.transform.name == "Strawbery") {
				
				iTween.Stop (GameObject.Find ("Arrow1"));
				
				GameObject.Find ("Strawbery").transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
				GameObject.Find ("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Find ("Strawbery").GetComponent<ScaleBtnEffect12> ();
				GameObject.Destroy (GameObject.Find ("Arrow1").GetComponent<DownArrowEffect> ());
				GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				GameObject.Destroy (GameObject.Find ("Arrow").GetComponent<DownArrowEffect> ());
				
				iTween.RotateTo(GameObject.Find("Cap"), iTween.Hash("z", 0f, "time", 0.2f,"easetype", iTween.EaseType.linear));
			}
			
			if (gameObject.transform.name == "Cream1") {
				
				iTween.Stop (GameObject.Find ("Arrow1"));
				
				GameObject.Find ("Mango").transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
				GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Find ("Cream1").GetComponent<ScaleBtnEffect12> ();
				GameObject.Destroy (GameObject.Find ("Arrow1").GetComponent<DownArrowEffect> ());
				GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				GameObject.Destroy (GameObject.Find ("Arrow4").GetComponent<DownArrowEffect> ());
				
				iTween.RotateTo(GameObject.Find("Cap"), iTween.Hash("z", 0f, "time", 0.2f,"easetype", iTween.EaseType.linear));
			}
			
			if (gameObject.transform.name == "Sugar") {
				
				iTween.Stop (GameObject.Find ("Arrow1"));
				
				GameObject.Find ("Mango").transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
				GameObject.Find ("Arrow5").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Find ("Cream1").GetComponent<ScaleBtnEffect12> ();
				GameObject.Destroy (GameObject.Find ("Arrow1").GetComponent<DownArrowEffect> ());
				GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				GameObject.Destroy (GameObject.Find ("Arrow5").GetComponent<DownArrowEffect> ());
				
				iTween.RotateTo(GameObject.Find("Cap"), iTween.Hash("z", 0f, "time", 0.2f,"easetype", iTween.EaseType.linear));
			}
			
			if (gameObject.transform.name == "Milk") {
				
				iTween.Stop (GameObject.Find ("Arrow1"));
				
				GameObject.Find ("Mango").transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
				GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Find ("Mango").GetComponent<ScaleBtnEffect12> ();
				GameObject.Destroy (GameObject.Find ("Arrow1").GetComponent<DownArrowEffect> ());
				GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				GameObject.Destroy (GameObject.Find ("Arrow2").GetComponent<DownArrowEffect> ());
				
			}
			
			if (gameObject.transform.name == "Milk1") {
				
				iTween.Stop (GameObject.Find ("Arrow1"));
				
				GameObject.Find ("Milk1").transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
				GameObject.Find ("Arrow6").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Find ("Milk1").GetComponent<ScaleBtnEffect12> ();
				GameObject.Destroy (GameObject.Find ("Arrow1").GetComponent<DownArrowEffect> ());
				GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				GameObject.Destroy (GameObject.Find ("Arrow6").GetComponent<DownArrowEffect> ());
				
			}
			
			if (gameObject.transform.name == "Jug") {
				
				
				
			}
			
			
		}
		
		
		// Scene 11 runs the same release handling as scene 7.
		if (Application.loadedLevel == 11) {
			if (gameObject.transform.name == "Garbage") {
				iTween.Stop (GameObject.FindGameObjectWithTag ("Garbage"));
				GameObject.Find ("Garbage").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Destroy (GameObject.Find ("Arrow").GetComponent<DownArrowEffect> ());
				GameObject.Find ("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				
				GameObject.FindGameObjectWithTag ("Garbage").AddComponent<ScaleBtnEffect12> ();
				
			}
			
			
			if (gameObject.transform.name == "Wiper") {
				GameObject.Find ("Wiper").AddComponent<ScaleBtnEffect12> ();
				GameObject.Find ("Wiper").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Find ("Wiper").GetComponent<ScaleBtnEffect12> ();
				iTween.RotateTo(GameObject.Find("Wiper"), iTween.Hash("z", 0f, "time", 0.1f,"looptype", iTween.LoopType.none));
				
				GameObject.Find ("Wiperparticles").particleSystem.Stop ();
				
				GameObject.Find ("showersound").audio.Stop ();
				
				
			}
			
			
			
			if (gameObject.transform.name == "Towel") {
                
				GameObject.Find ("Towel").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Find ("Towel").AddComponent<ScaleBtnEffect12> ();
				GameObject.Find ("PickingSound").audio.Play ();
				GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				GameObject.Destroy (GameObject.Find ("Arrow1").GetComponent<DownArrowEffect> ());
				
				
			}
			
			
			if (gameObject.transform.name == "DrillMachine") {
                
				iTween.Stop (GameObject.Find ("Arrow3"));
				iTween.Stop (GameObject.Find ("Arrow2"));
				GameObject.Find ("DrillMachine").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Find ("DrillMachine").AddComponent<ScaleBtnEffect12> ();
				GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				GameObject.Destroy (GameObject.Find ("Arrow2").GetComponent<DownArrowEffect> ());
				
				GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				GameObject.Destroy (GameObject.Find ("Arrow3").GetComponent<DownArrowEffect> ());
			}
			
			
			
			if (gameObject.transform.name == "Brush") {
                
				iTween.Stop (GameObject.Find ("Arrow4"));
				GameObject.Find ("Brush").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Find ("Brush").AddComponent<ScaleBtnEffect12> ();
				GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				
			}
			
			if (gameObject.transform.name == "Strawbery") {
				
				iTween.Stop (GameObject.Find ("Arrow1"));
				
				GameObject.Find ("Strawbery").transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
				GameObject.Find ("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Find ("Strawbery").GetComponent<ScaleBtnEffect12> ();
				GameObject.Destroy (GameObject.Find ("Arrow1").GetComponent<DownArrowEffect> ());
				GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				GameObject.Destroy (GameObject.Find ("Arrow").GetComponent<DownArrowEffect> ());
				
				iTween.RotateTo(GameObject.Find("Cap"), iTween.Hash("z", 0f, "time", 0.2f,"easetype", iTween.EaseType.linear));
			}
			
			if (gameObject.transform.name == "Cream1") {
				
				iTween.Stop (GameObject.Find ("Arrow1"));
				
				GameObject.Find ("Mango").transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
				GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Find ("Cream1").GetComponent<ScaleBtnEffect12> ();
				GameObject.Destroy (GameObject.Find ("Arrow1").GetComponent<DownArrowEffect> ());
				GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				GameObject.Destroy (GameObject.Find ("Arrow4").GetComponent<DownArrowEffect> ());
				
				iTween.RotateTo(GameObject.Find("Cap"), iTween.Hash("z", 0f, "time", 0.2f,"easetype", iTween.EaseType.linear));
			}
			
			if (gameObject.transform.name == "Sugar") {
				
				iTween.Stop (GameObject.Find ("Arrow1"));
				
				GameObject.Find ("Mango").transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
				GameObject.Find ("Arrow5").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Find ("Cream1").GetComponent<ScaleBtnEffect12> ();
				GameObject.Destroy (GameObject.Find ("Arrow1").GetComponent<DownArrowEffect> ());
				GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				GameObject.Destroy (GameObject.Find ("Arrow5").GetComponent<DownArrowEffect> ());
				
				iTween.RotateTo(GameObject.Find("Cap"), iTween.Hash("z", 0f, "time", 0.2f,"easetype", iTween.EaseType.linear));
			}
			
			if (gameObject.transform.name == "Milk") {
				
				iTween.Stop (GameObject.Find ("Arrow1"));
				
				GameObject.Find ("Mango").transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
				GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Find ("Mango").GetComponent<ScaleBtnEffect12> ();
				GameObject.Destroy (GameObject.Find ("Arrow1").GetComponent<DownArrowEffect> ());
				GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				GameObject.Destroy (GameObject.Find ("Arrow2").GetComponent<DownArrowEffect> ());
				
			}
			
			if (gameObject.transform.name == "Milk1") {
				
				iTween.Stop (GameObject.Find ("Arrow1"));
				
				GameObject.Find ("Milk1").transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
				GameObject.Find ("Arrow6").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Find ("Milk1").GetComponent<ScaleBtnEffect12> ();
				GameObject.Destroy (GameObject.Find ("Arrow1").GetComponent<DownArrowEffect> ());
				GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				GameObject.Destroy (GameObject.Find ("Arrow6").GetComponent<DownArrowEffect> ());
				
			}
			
			if (gameObject.transform.name == "Jug") {
				
				
				
			}
			
			
		}
		
		
		// Scene 6 runs the same release handling as scene 7. The scene blocks here come in the
		// order 7, 8, 11, 6, but only one index can match.
		if (Application.loadedLevel == 6) {
			if (gameObject.transform.name == "Garbage") {
				iTween.Stop (GameObject.FindGameObjectWithTag ("Garbage"));
				GameObject.Find ("Garbage").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Destroy (GameObject.Find ("Arrow").GetComponent<DownArrowEffect> ());
				GameObject.Find ("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);

				GameObject.FindGameObjectWithTag ("Garbage").AddComponent<ScaleBtnEffect12> ();
				
			}
			
			
			if (gameObject.transform.name == "Wiper") {
				GameObject.Find ("Wiper").AddComponent<ScaleBtnEffect12> ();
				GameObject.Find ("Wiper").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Find ("Wiper").GetComponent<ScaleBtnEffect12> ();
				iTween.RotateTo(GameObject.Find("Wiper"), iTween.Hash("z", 0f, "time", 0.1f,"looptype", iTween.LoopType.none));
				
				GameObject.Find ("Wiperparticles").particleSystem.Stop ();
				
				GameObject.Find ("showersound").audio.Stop ();
				
				
			}
			
			
			
			if (gameObject.transform.name == "Towel") {
                
				GameObject.Find ("Towel").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Find ("Towel").AddComponent<ScaleBtnEffect12> ();
				GameObject.Find ("PickingSound").audio.Play ();
				GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				GameObject.Destroy (GameObject.Find ("Arrow1").GetComponent<DownArrowEffect> ());
				
				
			}
			
			
			if (gameObject.transform.name == "DrillMachine") {
                
				iTween.Stop (GameObject.Find ("Arrow3"));
				iTween.Stop (GameObject.Find ("Arrow2"));
				GameObject.Find ("DrillMachine").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Find ("DrillMachine").AddComponent<ScaleBtnEffect12> ();
				GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				GameObject.Destroy (GameObject.Find ("Arrow2").GetComponent<DownArrowEffect> ());
				
				GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				GameObject.Destroy (GameObject.Find ("Arrow3").GetComponent<DownArrowEffect> ());
			}
			
			
			
			if (gameObject.transform.name == "Brush") {
                
				iTween.Stop (GameObject.Find ("Arrow4"));
				GameObject.Find ("Brush").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Find ("Brush").AddComponent<ScaleBtnEffect12> ();
				GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				
			}
			
			if (gameObject.transform.name == "Strawbery") {
				
				iTween.Stop (GameObject.Find ("Arrow1"));
				
				GameObject.Find ("Strawbery").transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
				GameObject.Find ("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Find ("Strawbery").GetComponent<ScaleBtnEffect12> ();
				GameObject.Destroy (GameObject.Find ("Arrow1").GetComponent<DownArrowEffect> ());
				GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				GameObject.Destroy (GameObject.Find ("Arrow").GetComponent<DownArrowEffect> ());
				
				iTween.RotateTo(GameObject.Find("Cap"), iTween.Hash("z", 0f, "time", 0.2f,"easetype", iTween.EaseType.linear));
			}
			
			if (gameObject.transform.name == "Cream1") {
				
				iTween.Stop (GameObject.Find ("Arrow1"));
				
				GameObject.Find ("Mango").transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
				GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Find ("Cream1").GetComponent<ScaleBtnEffect12> ();
				GameObject.Destroy (GameObject.Find ("Arrow1").GetComponent<DownArrowEffect> ());
				GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				GameObject.Destroy (GameObject.Find ("Arrow4").GetComponent<DownArrowEffect> ());
				
				iTween.RotateTo(GameObject.Find("Cap"), iTween.Hash("z", 0f, "time", 0.2f,"easetype", iTween.EaseType.linear));
			}
			
			if (gameObject.transform.name == "Sugar") {
				
				iTween.Stop (GameObject.Find ("Arrow1"));
				
				GameObject.Find ("Mango").transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
				GameObject.Find ("Arrow5").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Find ("Cream1").GetComponent<ScaleBtnEffect12> ();
				GameObject.Destroy (GameObject.Find ("Arrow1").GetComponent<DownArrowEffect> ());
				GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				GameObject.Destroy (GameObject.Find ("Arrow5").GetComponent<DownArrowEffect> ());
				
				iTween.RotateTo(GameObject.Find("Cap"), iTween.Hash("z", 0f, "time", 0.2f,"easetype", iTween.EaseType.linear));
			}
			
			if (gameObject.transform.name == "Milk") {
				
				iTween.Stop (GameObject.Find ("Arrow1"));
				
				GameObject.Find ("Mango").transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
				GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Find ("Mango").GetComponent<ScaleBtnEffect12> ();
				GameObject.Destroy (GameObject.Find ("Arrow1").GetComponent<DownArrowEffect> ());
				GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				GameObject.Destroy (GameObject.Find ("Arrow2").GetComponent<DownArrowEffect> ());
				
			}
			
			if (gameObject.transform.name == "Milk1") {
				
				iTween.Stop (GameObject.Find ("Arrow1"));
				
				GameObject.Find ("Milk1").transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
				GameObject.Find ("Arrow6").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
				GameObject.Find ("Milk1").GetComponent<ScaleBtnEffect12> ();
				GameObject.Destroy (GameObject.Find ("Arrow1").GetComponent<DownArrowEffect> ());
				GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				GameObject.Destroy (GameObject.Find ("Arrow6").GetComponent<DownArrowEffect> ());
				
			}
			
			if (gameObject.transform.name == "Jug") {
				
				
				
			}
			
			
		}
		// Raised only when this component still exists at release, so a tool removed by a drag
		// completion never raises it.
		if (ActionUpEvent != null) {
			ActionUpEvent();
		}
		
	}
}
