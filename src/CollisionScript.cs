/*
 * When the scene starts, clears state shared through the GameManager singleton: both counters go
 * to zero, and the listed check flags, including mudCleared, go back to false. GameManager must
 * already exist at that point, because each line reads Instance.
 */
using UnityEngine;
using tk2dRuntime.TileMap;

public class CollisionScript : MonoBehaviour
{
	public GameObject[] insect;
	public GameObject[] Wound;
	public GameObject[] insect1;
	public GameObject[] Wound1;
	public int i;
	// Use this for initialization
	void Start () 
	{
		GameManager.Instance.counter = 0;
		GameManager.Instance.colourcounter = 0;
		GameManager.Instance.check8 = false;
		GameManager.Instance.check9 = false;
		GameManager.Instance.check10 = false;
		GameManager.Instance.check11 = false;
		GameManager.Instance.mudCleared = false;
		GameManager.Instance.check6 = false;
		GameManager.Instance.check7 = false;
		GameManager.Instance.check12 = false;
		GameManager.Instance.check13 = false;

	}
	void OnCollisionEnter2D(Collision2D other)
	{
		if(Application.loadedLevel == 2)
		{
		}
	}
}
