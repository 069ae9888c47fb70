/*
 * Rewarded video callbacks for a reward, load failure or success, and closing without reward.
 */
namespace SDK.Common {
    interface RAdListener
    {
        void onRewarded();

        void onRewardedVideoAdFailedToLoad(string paramString);

        void onRewardedVideoAdLoaded();

        void onVideoCloseWithOutRewarded();
    }
}
