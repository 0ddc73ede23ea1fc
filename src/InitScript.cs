/*
 * Publishes the awakened instance statically; a watched rewarded video logs its current reward.
 */
using UnityEngine;

public class InitScript : MonoBehaviour {

	public static InitScript Instance;
	public RewardedAdsType currentReward;

	void Awake () {
		Instance = this;
	}

	public void ShowRewardedAds () {
		RewardedVideo.Show (() => Debug.Log ("Reward: " + currentReward));
	}
}
