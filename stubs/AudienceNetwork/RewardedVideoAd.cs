// Stand-in for the rewarded-video ad SDK (its delegate types are in src/AudienceNetwork): no
// network; loading reports success, and showing reports that the video was watched.
using System;
using UnityEngine;

namespace AudienceNetwork
{
    public class RewardedVideoAd : IDisposable
    {
        public FBRewardedVideoAdBridgeCallback RewardedVideoAdDidLoad;
        public FBRewardedVideoAdBridgeCallback RewardedVideoAdWillLogImpression;
        public FBRewardedVideoAdBridgeErrorCallback RewardedVideoAdDidFailWithError;
        public FBRewardedVideoAdBridgeCallback RewardedVideoAdDidClick;

        public RewardedVideoAd(string placementId) { }

        public void Register(GameObject gameObject) { }

        public bool LoadAd()
        {
            RewardedVideoAdDidLoad?.Invoke();
            return true;
        }

        public bool Show()
        {
            Console.WriteLine("ad: rewarded video watched");
            RewardedVideoAdWillLogImpression?.Invoke();
            return true;
        }

        public void Dispose() { }
    }
}
