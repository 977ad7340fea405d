using System;

namespace BelneLia.Exchange.MarketplaceControlWpf
{
    public class EventLoadStatusExtArgs : EventArgs
    {
        /// <summary>
        /// May be left at the enum's default when no single component is involved.
        /// </summary>
        public DataLoadComponent WhoIsWorking { get; set; } //Specify which component is involved in this load activity, but not always 
    }
}
