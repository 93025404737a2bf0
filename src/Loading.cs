/*
 * Shows an interstitial ad, then grows the bar's x scale to 1 over ten seconds after a 1.5 s
 * delay. When that tween ends, GameManager.selectedPool picks the next scene: 1, 2 or 3 load scene
 * index 2, 3 or 4 half a second later, once the next interstitial is prepared.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Loading : MonoBehaviour
{
	
	// Use this for initialization
	void Start()
	{
		ShowAds.Instance.ShowAdmobInterstitial();
		// The tween runs on "bar", so oncompletetarget sends the nextscene callback back to this
		// object.
		iTween.ScaleTo(GameObject.Find("bar"), iTween.Hash("x", 1f, "time", 10f, "delay", 1.5f, "easeType", iTween.EaseType.linear, "oncomplete", "nextscene", "oncompletetarget", this.gameObject));
	}
	void nextscene()
	{
		// Any other pool value starts no coroutine, and the loading screen stays up.
		if (GameManager.Instance.selectedPool == 1) {
			StartCoroutine(delays());
		}
		if (GameManager.Instance.selectedPool == 2) {
			StartCoroutine(delays1());
		}
		if (GameManager.Instance.selectedPool == 3) {
			StartCoroutine(delays2());
		}
	}
	IEnumerator delays()
	{
		yield return new WaitForSeconds (0.5f);
		ShowAds.Instance.InitializeAdmobInterstitial();
		Application.LoadLevel (2);
	}
	IEnumerator delays1()
	{
		yield return new WaitForSeconds (0.5f);
		ShowAds.Instance.InitializeAdmobInterstitial();
		Application.LoadLevel (3);
	}
	IEnumerator delays2()
	{
		yield return new WaitForSeconds (0.5f);
		ShowAds.Instance.InitializeAdmobInterstitial();
		Application.LoadLevel (4);
	}
	// Update is called once per frame
	void Update()
	{
		
	}
}
