// Stand-in for the AdBuddiz ad service's binding. An ad service is not rebuilt: each call
// writes one line, led by the clock's time, and no ad is shown.
using UnityEngine;

public static class AdBuddizBinding
{
	public static void SetAndroidPublisherKey(string publisherKey)
	{
		Engine.Log("AdBuddizBinding.SetAndroidPublisherKey " + publisherKey);
	}

	public static void CacheAds()
	{
		Engine.Log("AdBuddizBinding.CacheAds");
	}

	public static void ShowAd()
	{
		Engine.Log("AdBuddizBinding.ShowAd");
	}

	public static class RewardedVideo
	{
		public static void Fetch()
		{
			Engine.Log("AdBuddizBinding.RewardedVideo.Fetch");
		}

		public static void Show()
		{
			Engine.Log("AdBuddizBinding.RewardedVideo.Show");
		}
	}
}
