// Stand-in for the Appodeal ad network SDK (AppodealAds.Unity): no ad network can be reached
// here, so an ad type is loaded only once the host marks it; showing it calls its listener.
using AppodealAds.Unity.Common;
using System.Collections.Generic;

namespace AppodealAds.Unity.Common
{
    public interface IInterstitialAdListener
    {
        void onInterstitialLoaded();
        void onInterstitialFailedToLoad();
        void onInterstitialShown();
        void onInterstitialClosed();
        void onInterstitialClicked();
    }

    public interface IRewardedVideoAdListener
    {
        void onRewardedVideoLoaded();
        void onRewardedVideoFailedToLoad();
        void onRewardedVideoShown();
        void onRewardedVideoFinished(int amount, string name);
        void onRewardedVideoClosed();
    }

    public interface ISkippableVideoAdListener
    {
        void onSkippableVideoLoaded();
        void onSkippableVideoFailedToLoad();
        void onSkippableVideoShown();
        void onSkippableVideoFinished();
        void onSkippableVideoClosed();
    }
}

namespace AppodealAds.Unity.Api
{
    public static class Appodeal
    {
        public const int INTERSTITIAL = 3;
        public const int SKIPPABLE_VIDEO = 2;
        public const int NON_SKIPPABLE_VIDEO = 128;

        static readonly HashSet<int> loaded = new HashSet<int>();
        static IInterstitialAdListener interstitialListener;
        static IRewardedVideoAdListener rewardedListener;
        static ISkippableVideoAdListener skippableListener;

        public static void setInterstitialCallbacks(IInterstitialAdListener listener)
        {
            interstitialListener = listener;
        }

        public static void setRewardedVideoCallbacks(IRewardedVideoAdListener listener)
        {
            rewardedListener = listener;
        }

        public static void setSkippableVideoCallbacks(ISkippableVideoAdListener listener)
        {
            skippableListener = listener;
        }

        /// <summary>
        /// Here an ad type counts as loaded only after MarkLoaded, whereas the real SDK loads ads
        /// from its network.
        /// </summary>
        public static bool isLoaded(int adTypes)
        {
            return loaded.Contains(adTypes);
        }

        /// <summary>
        /// Shows a loaded ad to its end, using it up; an ad not loaded is not shown.
        /// </summary>
        public static bool show(int adTypes)
        {
            // Here show fires the listener's shown, finished and closed calls in order before
            // returning, with a fixed reward of 1, whereas the real SDK reports them later as the
            // ad plays.
            if (!loaded.Remove(adTypes))
            {
                return false;
            }
            if (adTypes == INTERSTITIAL && interstitialListener != null)
            {
                interstitialListener.onInterstitialShown();
                interstitialListener.onInterstitialClosed();
            }
            else if (adTypes == SKIPPABLE_VIDEO && skippableListener != null)
            {
                skippableListener.onSkippableVideoShown();
                skippableListener.onSkippableVideoFinished();
                skippableListener.onSkippableVideoClosed();
            }
            else if (adTypes == NON_SKIPPABLE_VIDEO && rewardedListener != null)
            {
                rewardedListener.onRewardedVideoShown();
                rewardedListener.onRewardedVideoFinished(1, "reward");
                rewardedListener.onRewardedVideoClosed();
            }
            return true;
        }

        /// <summary>
        /// Host control: an ad of that type is ready.
        /// </summary>
        public static void MarkLoaded(int adTypes)
        {
            loaded.Add(adTypes);
        }

        internal static void Reset()
        {
            loaded.Clear();
            interstitialListener = null;
            rewardedListener = null;
            skippableListener = null;
        }
    }
}
