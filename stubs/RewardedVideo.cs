// Stand-in for the ad service: with no ad network here, every rewarded video counts as watched.
using System;
using UnityEngine;

public static class RewardedVideo {

	public static void Show (Action watched) {
		Debug.Log ("Rewarded video shown");
		watched ();
	}
}
