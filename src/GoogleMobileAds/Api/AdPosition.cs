namespace GoogleMobileAds.Api
{
    // Constants representing the positions that banner ads can be shown on screen.
    // See <a href="https://developer.android.com/reference/com/google/android/gms/ads/AdView.html">
    // AdView</a>
    public enum AdPosition
    {
        /// <summary>
        /// Only top and bottom banner placements exist.
        /// </summary>
        Top, Bottom
    }
}
