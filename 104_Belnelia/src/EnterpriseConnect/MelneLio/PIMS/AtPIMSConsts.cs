namespace Belnelia.EnterpriseConnect.MelneLio.PIMS
{
    public class AtPIMSConsts
    {
        internal const string HDR_INV = "InventoryRequestBody";
        internal const string SRC_ATOMS = "ATOMS";
        internal const string SRC_ORION = "SIMULATION";
        internal const string SRC_MANUAL = "MANUAL";

        internal const string UTC_DT_FMT = "yyyy-MM-ddTHH:mm:ss";
        /// <summary>
        /// Returned by the adapter entry points when the work failed; callers compare against this,
        /// so keep it distinct from success and E_NOTIMPL.
        /// </summary>
        internal const int PIMS_ADP_FAIL = -1;
        internal const int PIMS_ADP_SUCCESS = 0;
        /// <summary>
        /// Returned by ImportQualities on a normal exit, so callers can tell "not implemented"
        /// apart from failure (-1) and success (0).
        /// </summary>
        internal const int E_NOTIMPL = 1;

        /* 
        * Model Types defined for PIMS CDM.
        * Valid values are 0 - Standard, 1 - Multiperiod, 2 - Multiplant
        * 3 - Multiplant Multiperiod
        */
        internal const int PIMS_STANDARD_MODELTYPE = 0;
        /// <summary>
        /// Model type codes follow the 0-3 table in the comment above; add new types without
        /// renumbering these.
        /// </summary>
        internal const int PIMS_MULTIPERIOD_MODELTYPE = 1;
        internal const int PIMS_MULTIPLANT_MODELTYPE = 2; 
        internal const int PIMS_MULTIPLANT_MULTIPERIOD_MODELTYPE = 3;
        // Max PIMS periods allowed
        internal const int PIMS_MAX_PERIODS = 10;

        // MeasurementBasis Definition
        public enum MeasurementBasis
        {
            /// <summary>
            /// MeasurementBasis values are fixed numbers; keep them stable if they are stored or
            /// compared as integers elsewhere.
            /// </summary>
            Mass = 0,
            Volume = 1,
            Unknown = 999,
            M = Mass,
            LIQUID_VOLUME = Volume
        };

        // PIMS ODM DayType
        internal const string ODM_DAY_ID = "10044";

        // PIMS Capacity multiplier (divide by 1)
        internal const int PIMS_CAPACITY_RATE_MULTIPLIER = 1;
        // PIMS activities multiplier (divide by 1000)
        internal const int ACTIVITIES_MULTIPLIER = 1000;
    }
}
