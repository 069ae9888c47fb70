/*
 * Forwards the game's ad calls to a Java plugin object, passing each method's arguments on
 * unchanged under the same method name and returning the plugin's bool or string answers.
 * Callbacks come back through a ListenerProxy that startSDK, setAdListener or
 * setRewardedVideoListener hands to the plugin, each wrapping the matching listener given to the
 * constructor. ListenerProxy then finds the listener method whose name and argument types match
 * the Java callback and invokes it by reflection.
 */
using System;
using SDK.Common;
using UnityEngine;

namespace SDK.Android
{
    /// <summary>
    /// Ad client for Android: each call goes to the native ad plugin, whose callbacks reach the game's listeners.
    /// </summary>
    class AndroidSDKClient : SDKClient, BannerAdClient, IntertitialAdClient, RewardedAdClient
    {
        /// <summary>
        /// The plugin instance is made once per client, so every call on this client goes to the
        /// same plugin object and to the listeners it has stored.
        /// </summary>
        private readonly AndroidJavaObject plugin = new AndroidJavaObject("com.sdk.AdsPlugin");
        private readonly ISDKListener sdkListener;
        private readonly IAdListener adListener;
        private readonly RAdListener rewardedListener;

        public AndroidSDKClient(ISDKListener sdkListener, IAdListener adListener, RAdListener rewardedListener)
        {
            this.sdkListener = sdkListener;
            this.adListener = adListener;
            this.rewardedListener = rewardedListener;
        }

        public void startSDK() { plugin.Call("startSDK", new ListenerProxy("com.sdk.ISDKListener", sdkListener)); }

        public void tracking(string s1, string s2) { plugin.Call("tracking", s1, s2); }

        public void exitApp() { plugin.Call("exitApp"); }

        public void showTest(string str) { plugin.Call("showTest", str); }

        public void showExitAds() { plugin.Call("showExitAds"); }

        public void loadExitAds() { plugin.Call("loadExitAds"); }

        public bool isExitAdLoaded() { return plugin.Call<bool>("isExitAdLoaded"); }

        public string getMoreApp() { return plugin.Call<string>("getMoreApp"); }

        public void setDefaultAds(string param, string type, string idads, int first, int next, int freAds, int freBottomAds, int back, int color) { plugin.Call("setDefaultAds", param, type, idads, first, next, freAds, freBottomAds, back, color); }

        public void setDefaultAdsAllParam(string type, string idads, int first, int next, int freAds, int freBottomAds, int back, int color) { plugin.Call("setDefaultAdsAllParam", type, idads, first, next, freAds, freBottomAds, back, color); }

        public void showBanner(int position) { plugin.Call("showBanner", position); }

        public void hideBanner() { plugin.Call("hideBanner"); }

        /// <summary>
        /// Until this runs, this client has given the plugin no ad listener to report interstitial
        /// loads and dismissals to.
        /// </summary>
        public void setAdListener() { plugin.Call("setAdListener", new ListenerProxy("com.sdk.IAdListener", adListener)); }

        public void loadAds(string param) { plugin.Call("loadAds", param); }

        public void loadAds() { plugin.Call("loadAds"); }

        public void loadAndShowAds(string param) { plugin.Call("loadAndShowAds", param); }

        public void showAds(string param) { plugin.Call("showAds", param); }

        public void showAds() { plugin.Call("showAds"); }

        public void addDeviceTest(string str) { plugin.Call("addDeviceTest", str); }

        public void setRewardedVideoListener() { plugin.Call("setRewardedVideoListener", new ListenerProxy("com.sdk.RAdListener", rewardedListener)); }

        public string getRewardedAdsInfo() { return plugin.Call<string>("getRewardedAdsInfo"); }

        public void loadAndShowRewarded(string admob_video_ads_id) { plugin.Call("loadAndShowRewarded", admob_video_ads_id); }

        public void showRewarded() { plugin.Call("showRewarded"); }

        public void loadRewarded(string admob_video_ads_id) { plugin.Call("loadRewarded", admob_video_ads_id); }
    }

    /// <summary>
    /// Hands a Java interface's callbacks to the C# listener's method of the same name.
    /// </summary>
    class ListenerProxy : AndroidJavaProxy
    {
        private readonly object listener;

        public ListenerProxy(string javaInterface, object listener) : base(javaInterface) { this.listener = listener; }

        public override AndroidJavaObject Invoke(string methodName, object[] args)
        {
            // GetMethod matches on the runtime types of the arguments. A callback ("onError",
            // ["menu", "timeout"]) therefore picks onError(string, string) over onError(string),
            // and ("onFinish", [1, "started"]) picks onFinish(int, string).
            listener.GetType().GetMethod(methodName, Type.GetTypeArray(args)).Invoke(listener, args);
            // The listener's return value is dropped and Java always gets null back.
            return null;
        }
    }
}
