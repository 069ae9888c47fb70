// Stand-in for the native (Java) ad plugin: no ad network, every ad is ready at once.
using UnityEngine;

namespace com.sdk
{
    public class AdsPlugin
    {
        private AndroidJavaProxy adListener, rewardedListener;
        private string rewardedId = "";
        private bool exitAdLoaded;

        public void startSDK(AndroidJavaProxy listener) { listener.Invoke("onFinish", new object[] { 1, "started" }); }

        public void setAdListener(AndroidJavaProxy listener) { adListener = listener; }

        public void setRewardedVideoListener(AndroidJavaProxy listener) { rewardedListener = listener; }

        public void loadAds(string param) { adListener?.Invoke("onLoaded", new object[] { param }); }

        public void loadAds() { loadAds("default"); }

        public void showAds(string param) { adListener?.Invoke("onDismissed", new object[] { param }); }

        public void showAds() { showAds("default"); }

        public void loadAndShowAds(string param) { loadAds(param); showAds(param); }

        public void loadRewarded(string id) { rewardedId = id; rewardedListener?.Invoke("onRewardedVideoAdLoaded", new object[0]); }

        public void showRewarded() { rewardedListener?.Invoke("onRewarded", new object[0]); }

        public void loadAndShowRewarded(string id) { loadRewarded(id); showRewarded(); }

        public string getRewardedAdsInfo() { return rewardedId; }

        public void loadExitAds() { exitAdLoaded = true; }

        public bool isExitAdLoaded() { return exitAdLoaded; }

        public string getMoreApp() { return "[]"; }
    }
}
