namespace SDK.Common
{
    /// <summary>
    /// Banner contract; position is a gravity-style code, so values outside the listed six are not
    /// covered.
    /// </summary>
    interface BannerAdClient
    {
		
	    /*
	     * show banner ads : + position = position of banner
			POSITION_TOP = 48
			POSITION_TOP_LEFT = 49
			POSITION_TOP_RIGHT = 50
			POSITION_BOTTOM = 80
			POSITION_BOTTOM_LEFT = 81
			POSITION_BOTTOM_RIGHT = 82
	    */
	    void showBanner(int position);

	    /*
	     * hide banner
	     */
	    void hideBanner();
	}
}
