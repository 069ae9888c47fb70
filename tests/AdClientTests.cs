/*
 * Tests AndroidSDKClient against the com.sdk.AdsPlugin class shown, whose callbacks fire
 * synchronously inside each call. A single Listener implementing all three listener interfaces can
 * therefore log callbacks in order. The tests compare that log, or the console lines
 * AndroidJavaObject prints for every call, with exact expected sequences.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SDK.Android;
using SDK.Common;
using Xunit;

class Listener : ISDKListener, IAdListener, RAdListener
{
    public readonly List<string> calls = new List<string>();

    public void onFinish(int intfinish, string str) { calls.Add($"onFinish {intfinish} {str}"); }
    /// <summary>
    /// Callbacks the tests never expect are left empty, so they leave no trace in calls.
    /// </summary>
    public void onError(string str) { }
    public void onLoaded(string param) { calls.Add($"onLoaded {param}"); }
    public void onError(string param, string error) { }
    public void onDismissed(string param) { calls.Add($"onDismissed {param}"); }
    public void onRewarded() { calls.Add("onRewarded"); }
    public void onRewardedVideoAdFailedToLoad(string paramString) { }
    public void onRewardedVideoAdLoaded() { calls.Add("onRewardedVideoAdLoaded"); }
    public void onVideoCloseWithOutRewarded() { }
}

public class AdClientTests
{
    /// <summary>
    /// xUnit builds a new AdClientTests for each test, so every test starts with an empty log and a
    /// fresh client and plugin.
    /// </summary>
    private readonly Listener listener = new Listener();
    private readonly AndroidSDKClient client;

    public AdClientTests() { client = new AndroidSDKClient(listener, listener, listener); }

    [Fact]
    public void StartCallsOnFinish()
    {
        client.startSDK();
        Assert.Equal(new[] { "onFinish 1 started" }, listener.calls);
    }

    [Fact]
    public void InterstitialCallbacksNameTheSlot()
    {
        client.setAdListener();
        client.loadAds("menu");
        client.showAds("menu");
        // The overloads without arguments reach the plugin's loadAds() and showAds(), which use
        // "default" as the slot name.
        client.loadAds();
        client.showAds();
        client.loadAndShowAds("level");
        Assert.Equal(new[] { "onLoaded menu", "onDismissed menu", "onLoaded default", "onDismissed default", "onLoaded level", "onDismissed level" }, listener.calls);
    }

    [Fact]
    public void RewardedLoadsThenRewards()
    {
        client.setRewardedVideoListener();
        client.loadRewarded("vid-A");
        client.showRewarded();
        client.loadAndShowRewarded("vid-B");
        Assert.Equal(new[] { "onRewardedVideoAdLoaded", "onRewarded", "onRewardedVideoAdLoaded", "onRewarded" }, listener.calls);
        // getRewardedAdsInfo returns the id given to the latest loadRewarded, here vid-B from
        // loadAndShowRewarded.
        Assert.Equal("vid-B", client.getRewardedAdsInfo());
    }

    [Fact]
    public void PluginOnlyCallsPrintTheirLines()
    {
        var output = new StringWriter();
        // Output is captured because AndroidJavaObject.Call prints each call as name(arguments
        // joined by ", "). None of these methods exist on the plugin, so they raise no callbacks
        // and return default.
        Console.SetOut(output);
        client.showBanner(80);
        client.hideBanner();
        client.tracking("level", "win");
        client.setDefaultAds("menu", "inter", "ca-id-1", 2, 3, 9, 8, 1, 16711680);
        client.setDefaultAdsAllParam("video", "ca-id-2", 1, 2, 3, 4, 5, 6);
        client.showTest("ca-id-3");
        client.addDeviceTest("device-1");
        client.exitApp();
        client.showExitAds();
        Assert.Equal(new[] { "showBanner(80)", "hideBanner()", "tracking(level, win)", "setDefaultAds(menu, inter, ca-id-1, 2, 3, 9, 8, 1, 16711680)",
            "setDefaultAdsAllParam(video, ca-id-2, 1, 2, 3, 4, 5, 6)", "showTest(ca-id-3)", "addDeviceTest(device-1)", "exitApp()", "showExitAds()" },
            output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
    }

    [Fact]
    public void ExitAdsAndMoreAppsAnswer()
    {
        // A new plugin has not loaded its exit ad, so this reads false until loadExitAds runs.
        Assert.False(client.isExitAdLoaded());
        client.loadExitAds();
        Assert.True(client.isExitAdLoaded());
        Assert.Equal("[]", client.getMoreApp());
    }
}
