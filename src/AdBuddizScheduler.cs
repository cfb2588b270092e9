/*
 * Configures the AdBuddiz binding when the object starts, then a single coroutine shows a fixed
 * run of ads that alternates interstitial and rewarded video.
 */
using UnityEngine;

using System.Collections;

[System.Serializable]
public class AdBuddizScheduler : MonoBehaviour
{
	public virtual void  Start (){
		AdBuddizBinding.SetAndroidPublisherKey ("YOUR_ADBUDDIZ_PUBLISHER_KEY");
		AdBuddizBinding.RewardedVideo.Fetch ();
		AdBuddizBinding.CacheAds ();
		StartCoroutine(reklama ());
	}
	public virtual void  Update (){
	}
	/// <summary>
	/// The waits add up in scaled time: ads appear at 5, 45, 85 and 125 seconds after Start, and
	/// nothing is shown after the final 90-second wait.
	/// </summary>
	public virtual IEnumerator reklama (){
		yield return new WaitForSeconds (5);
		AdBuddizBinding.ShowAd ();
		yield return new WaitForSeconds (40);
		AdBuddizBinding.RewardedVideo.Show ();
		yield return new WaitForSeconds (40);
		AdBuddizBinding.ShowAd ();
		yield return new WaitForSeconds (40);
		AdBuddizBinding.RewardedVideo.Show ();
		yield return new WaitForSeconds (90);
	}
}
