namespace SDK.Common
{
    /// <summary>
    /// Entry point to the ad service; startSDK should run before other calls, and completion
    /// arrives through ISDKListener.onFinish.
    /// </summary>
    interface SDKClient
    {
        /*
         * call onFinish() from SDKListener
         */
        void startSDK();

        /// <summary>
        /// Sends a tracking event built from two strings.
        /// </summary>
        void tracking(string s1, string s2);

        /*
         * show dialog request exit app, when click "exit" will exit the app
         */
        void exitApp();

        void showTest(string str);

        /*
         * exit ads : show exit ads when application is closed
         */
        void showExitAds();

        /// <summary>
        /// Exit ads should be loaded here and checked with isExitAdLoaded before showExitAds.
        /// </summary>
        void loadExitAds();

        bool isExitAdLoaded();

        string getMoreApp();

        /*
         * setup all ads with second param is normal interstitial ads
         * param:
         * type : "inter" or "video"
         * idads : string to containt idads
         * first : first ads show
         * next: next click
         * freAds : number of ads code is showed in a period of time.
         * (ex : in 10 minutes, ads code only showed in 9 minutes)
         * freBottomAds :  number of bottom ads click showed in a period of time.
         * (ex : in 10 minutes, ads only showed in 9 minutes)
         * => this mechanism to make sure ads never damage to game experience
         * back : ads showed after onResume(came back from pause state)
         * color : ads close control with color
         */
        void setDefaultAds(string param, string type, string idads, int first, int next, int freAds, int freBottomAds, int back, int color);

        /// <summary>
        /// Same setup as setDefaultAds but without the leading param, so it covers all ad slots.
        /// </summary>
        void setDefaultAdsAllParam(string type, string idads, int first, int next, int freAds, int freBottomAds, int back, int color);
    }
}
