namespace BelneLia.Visualisation.Controls.OutlookDateAxis
{
    /// <summary>
    /// Each flag only records whether the configuration dialog may offer that tier; this class
    /// never checks the flags against each other, so any combination is allowed, including all
    /// false.
    /// </summary>
    public class DateTimeAxisConfigurationDialogSetting
    {
        /// <summary>
        /// set it true to allow axis "tier of century". Default value is true.
        /// </summary>
        public bool AllowTierOfCentury { get; set; }
        /// <summary>
        /// set it true to allow axis "tier of decade". Default value is true.
        /// </summary>
        public bool AllowTierOfDecade { get; set; }
        /// <summary>
        /// set it true to allow axis "tier of year". Default value is true.
        /// </summary>
        public bool AllowTierOfYear { get; set; }
        /// <summary>
        /// set it true to allow axis "tier of half-year". Default value is true.
        /// </summary>
        public bool AllowTierOfHalfYear { get; set; }
        /// <summary>
        /// set it true to allow axis "tier of quarter". Default value is true.
        /// </summary>
        public bool AllowTierOfQuarter { get; set; }
        /// <summary>
        /// set it true to allow axis "tier of month". Default value is true.
        /// </summary>
        public bool AllowTierOfMonth { get; set; }
        /// <summary>
        /// set it true to allow axis "tier of thirds of month". Default value is true.
        /// </summary>
        public bool AllowTierOfThirdsOfMonth { get; set; }
        /// <summary>
        /// set it true to allow axis "tier of week". Default value is true.
        /// </summary>
        public bool AllowTierOfWeek { get; set; }
        /// <summary>
        /// set it true to allow axis "tier of working day". Default value is true.
        /// </summary>
        public bool AllowTierOfWorkingDay { get; set; }
        /// <summary>
        /// set it true to allow axis "tier of day". Default value is true.
        /// </summary>
        public bool AllowTierOfDay { get; set; }
        /// <summary>
        /// set it true to allow axis "tier of hour". Default value is true.
        /// </summary>
        public bool AllowTierOfHour { get; set; }
        /// <summary>
        /// set it true to allow axis "tier of minute". Default value is true.
        /// </summary>
        public bool AllowTierOfMinute { get; set; }
        /// <summary>
        /// set it true to allow axis "tier of second". Default value is true.
        /// </summary>
        public bool AllowTierOfSecond { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public DateTimeAxisConfigurationDialogSetting()
        {
            // Auto-properties default to false in C#, so every flag must be set here for the
            // documented default of true to hold; a new tier property left out of this list would
            // start out disallowed.
            AllowTierOfCentury = true;
            AllowTierOfDecade = true;
            AllowTierOfYear = true;
            AllowTierOfHalfYear = true;
            AllowTierOfQuarter = true;
            AllowTierOfMonth = true;
            // Thirds of month and working day sit between the calendar tiers and are set like any
            // other flag; the order of these assignments has no effect, since each one writes only
            // its own property.
            AllowTierOfThirdsOfMonth = true;
            AllowTierOfWeek = true;
            AllowTierOfWorkingDay = true;
            AllowTierOfDay = true;
            AllowTierOfHour = true;
            AllowTierOfMinute = true;
            AllowTierOfSecond = true;
        }
    }
}
