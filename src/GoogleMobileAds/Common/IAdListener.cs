namespace GoogleMobileAds.Common
{
    internal interface IAdListener
    {
        // Called by a platform-specific ad client when an ad request has successfully loaded an ad.
        void FireAdLoaded();

        // Called by a platform-specific ad client when an ad request fails to load an ad.
        void FireAdFailedToLoad(string message);

        // Called by a platform-specific ad client when the ad that has been loaded was selected by
        // the user.
        void FireAdOpened();

        /// <summary>
        /// Called by a platform-specific ad client when the opened ad starts to close.
        /// </summary>
        void FireAdClosing();

        /// <summary>
        /// Called by a platform-specific ad client after the opened ad has closed.
        /// </summary>
        void FireAdClosed();

        // Called by a platform-specific ad client when the user has been sent off to another
        // application such as the Android Play Store or the Safari iOS web browser.
        void FireAdLeftApplication();
    }
}
