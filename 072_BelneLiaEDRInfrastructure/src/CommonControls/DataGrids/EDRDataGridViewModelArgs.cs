/*
 * Carries settings into a data grid view model as public, mutable fields, several with defaults
 * such as a 35.0 header caption height.
 */
namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    using System.Collections.Generic;

    public class EDRDataGridViewModelArgs
    {
        public double HeaderCaptionHeight = 35.0;
        /// <summary>
        /// Starts empty rather than null, so callers can add entries straight away.
        /// </summary>
        public Dictionary<string, DataInfo> Info = new Dictionary<string, DataInfo>();
        public string GridName;
        public bool HideEmptyColumns;
        public string SizeKey = string.Empty;
        public FormTabViewModelBase TabViewModel;
        public bool GridHasSizeKey = true;
        public bool UseNonEmptySize;
        public bool CheckCompletenessAllSets = false;
    }
}
