namespace BelneLia.Visualisation.Controls.OutlookDateAxis
{
    /// <summary>
    /// Represents the ability of the user to change the axis tier formats and start date.
    /// </summary>
    public enum DateTimeAxisBehaviorMode
    {
        /// <summary>
        /// This behavior mode allows format and start date changes due either to user interaction (eg. dragging with the mouse) or programmatically (eg. setting the StartDate or TierSettingFormatters properties).
        /// </summary>
        AutoChange = 0,

        /// <summary>
        /// This behavior mode allows format and start date changes programmatically only (eg. setting the StartDate or TierSettingFormatters properties).
        /// </summary>
        ManuallySet = 1,

        /// <summary>
        /// The name the Gantt control's printing uses: the tiers given are kept, as with ManuallySet.
        /// </summary>
        FullOverlapping = ManuallySet
    }
}
