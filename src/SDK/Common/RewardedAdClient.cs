namespace SDK.Common
{
    /// <summary>
    /// Rewarded video contract; outcomes are reported through RAdListener once
    /// setRewardedVideoListener has been called.
    /// </summary>
    interface RewardedAdClient
    {
        void setRewardedVideoListener();

        /// <summary>
        /// Returns rewarded ad info as a plain string.
        /// </summary>
        string getRewardedAdsInfo();

        /*
         * load and show rewarded video
         */
        void loadAndShowRewarded(string admob_video_ads_id);

        /*
         * show rewarded video
         */
        void showRewarded();

        /*
         * load rewarded video
         */
        void loadRewarded(string admob_video_ads_id);
    }
}
