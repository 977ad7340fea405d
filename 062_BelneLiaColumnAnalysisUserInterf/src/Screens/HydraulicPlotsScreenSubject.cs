/*
 * Describes which hydraulic plots screen to open: the column option and column keys, a suggested
 * title, a report flag and an optional stage range held in a SectionViewInfo.
 */
using System.ComponentModel;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens
{
    /// <summary>
    ///     Represents a document defining information about the hydraulic plots screen
    /// </summary>
    public class HydraulicPlotsScreenSubject : ScreenSubject
    {
        /// <summary>
        /// DefaultValue only records null or false as the default and does not set the value
        /// itself.
        /// </summary>
        [DefaultValue(null)]
        public string ColumnOptionKey { get; set; }

        [DefaultValue(null)]
        public string ColumnKey { get; set; }

        [DefaultValue(null)]
        public string SuggestedScreenTitle { get; set; }
        
        [DefaultValue(false)]
        public bool ForReport { get; set; }
        
        [DefaultValue(null)]
        public SectionViewInfo SectionViewInfo { get; set; }
    }

    /// <summary>
    /// Both stage bounds are nullable, so either end of the displayed range can be left unset.
    /// </summary>
    public class SectionViewInfo
    {
        [DefaultValue(null)]
        public int? DisplayStartStage { get; set; }

        [DefaultValue(null)]
        public int? DisplayEndStage { get; set; }
    }
}
