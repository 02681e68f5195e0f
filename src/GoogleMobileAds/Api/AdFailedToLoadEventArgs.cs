using System;
using UnityEngine;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Ad failed to load event args.
    /// </summary>
    public class AdFailedToLoadEventArgs : EventArgs
    {
        /// <summary>
        /// Message holds the reason text given when an ad fails to load.
        /// </summary>
        public String Message { get; set; }
    }
}
