/*
 * Holds the display settings of a hydraulic plots screen as a ScreenState: label font and size,
 * curve drawing, shading and labelling flags, scaling, the liquid, vapour and packing basis
 * values, the current stage number, and the plot window's axis limits and origin flags.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens
{
    public class HydraulicPlotsScreenState : ScreenState
    {
        public int FontType { get; set; }
        public string LabelsFont { get; set; }
        public int LabelsFontSize { get; set; }
        public bool IsDrawAllCurves { get; set; }
        public bool IsShadeEnabled { get; set; }
        public bool IsShadeDiagram { get; set; }
        public bool IsLabelCurves { get; set; }
        public int Scaling { get; set; }
        
        #region Basis
        /// <summary>
        /// Basis values are plain ints, so their meaning is set by the code that reads them.
        /// </summary>
        public int LiquidBasis { get; set; }
        public int VaporBasis { get; set; }
        public int PackiliquidBasis { get; set; }
        public int PackingVaporBasis { get; set; }
        public int CurrentStageNumber { get; set; }
        #endregion

        #region Plot Window Settings

        /// <summary>
        /// Each axis limit is stored on its own, and nothing here checks that a minimum is below
        /// its maximum.
        /// </summary>
        public double MinXAxis { get; set; }
        public double MinYAxis { get; set; }
        public double MaxYAxis { get; set; }
        public double MaxXAxis { get; set; }
        public bool IsXAxisOriginAt0 { get; set; }
        public bool IsYAxisOriginAt0 { get; set; }
        #endregion
    }
}
