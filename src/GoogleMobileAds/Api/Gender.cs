namespace GoogleMobileAds.Api
{
    using UnityEngine;

    /// <summary>
    /// Gender enumerates the gender of the user in an AdRequest.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// When the user's gender is unknown.
        /// </summary>
        Unknown,

        /// <summary>
        /// When the user's gender is male.
        /// </summary>
        Male,
        
        /// <summary>
        /// When the user's gender is female.
        /// </summary>
        Female
    }
}
