namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Kinds of native ad; CustomTemplate is the only member.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// Custom Native ad template.
        /// </summary>
        CustomTemplate
    }
}
