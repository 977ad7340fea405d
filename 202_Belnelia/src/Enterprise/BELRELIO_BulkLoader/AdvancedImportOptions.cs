/*
 * Fixed set of import choices taken at construction and read-only afterwards: whether to take IDs,
 * Guids and times from the imported data and, when times are used, how each end of the time span
 * is chosen. A begin time not taken from the import falls back to UseActiveDate, and an end time
 * to UseMaxTime.
 */
namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
    public class AdvancedImportOptions
    {
        private bool useIds;
        private bool useGuid;
        private bool useTimes;
        private AdvancedImportTimeMode beginTime;
        private AdvancedImportTimeMode endTime;

        public AdvancedImportOptions(bool useImportIds, bool useImportGuid, bool useImportTimes, bool useImportBeginTime,
            bool useImportEndTime)
        {
            this.useIds = useImportIds;
            this.useGuid = useImportGuid;
            this.useTimes = useImportTimes;
            // When useImportTimes is false, both modes keep the enum's default value and the begin
            // and end flags are ignored. Readers should therefore check UseImportTimes before
            // using the modes.
            if (this.useTimes)
            {
                if (useImportBeginTime)
                {
                    this.beginTime = AdvancedImportTimeMode.UseImportTime;
                }
                else
                {
                    this.beginTime = AdvancedImportTimeMode.UseActiveDate;
                }
                if (useImportEndTime)
                {
                    this.endTime = AdvancedImportTimeMode.UseImportTime;
                }
                else
                {
                    this.endTime = AdvancedImportTimeMode.UseMaxTime;
                }
            }
        }

        public bool UseImportIDs
        {
            get
            {
                return this.useIds;
            }
        }

        public bool UseImportGuids
        {
            get
            {
                return this.useGuid;
            }
        }

        public bool UseImportTimes
        {
            get
            {
                return this.useTimes;
            }
        }

        public AdvancedImportTimeMode TimeBeginMode
        {
            get
            {
                return this.beginTime;
            }
        }

        public AdvancedImportTimeMode TimeEndMode
        {
            get
            {
                return this.endTime;
            }
        }

    }
}
