namespace SDK.Common
{
    /// <summary>
    /// Interstitial contract; overloads with a string param target one ad slot, the others use the
    /// default slot.
    /// </summary>
    interface IntertitialAdClient
    {
        /*
         * set Interstitial Ads Listener
         */
        void setAdListener();

        /*
         * load Interstitial Ads
         */
        void loadAds(string param);

        /*
         * load Interstitial Ads
         */
        void loadAds();

        /*
         * load and show Interstitial Ads
         * =>        
         * onresume => show && load ads
         */
        void loadAndShowAds(string param);

        /*
         * show Interstitial Ads if loaded
         */
        void showAds(string param);

        /*
         * show Interstitial Ads if loaded
         */
        void showAds();

        /*
         * show test Interstitial Ads
         * param : id ads want to showed
         * to show test ads need regis device test see this test as Log
         * "To get test ads on this device, call adRequest.addTestDevice("YOUR_TEST_DEVICE_ID");
         */
        void showTest(string str);

        /*
         * regis device for testing ads
         * call this before load ads
         * device ID param
         */
        void addDeviceTest(string str);
    }
}
