/*
 * Binds the ADA report tab's controls to report options in the main data tree. One group-box
 * declaration ties the frame's enabled state to a logical test on a node. Three Boolean
 * declarations each give a data path, the strings for checked and unchecked, and a default. Every
 * declaration is registered once as a static field against this view model type, and a matching
 * read-only property passes it to GetValue so the view can bind to it.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

/// **********************************************************************
/// File         : MMSetup_Report_ADA_ViewModel.cs
/// Contents     : View model of MMSetup_Report_ADA
/// **********************************************************************

namespace BelneLia.LanroVex.MMForms.Setup
{
    /// <summary>
    /// Description of view model MMSetup_Report_ADA .
    /// </summary>
    public class MMSetup_Report_ADA_ViewModel : MMTabPageViewModel
    {
        #region Property declarations

        /// <summary>
        /// The logical test reads a node under the Report section, not under ADA-Report where the
        /// check boxes below keep their values. The frame's enabled state therefore follows a
        /// different part of the tree from the values it contains.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property =
            CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMSetup_Report_ADA_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.ReportOptions.Report.CC Nodes.ADA" }
                });

        /// <summary>
        /// COMPS stands for checked and NOCOMPS for unchecked, with a true default, as for CURVES
        /// below.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkComps_var1_Property =
            CxvPropertyDeclaration.Register("chkComps_var1", typeof(MMSetup_Report_ADA_ViewModel),
                new CxvBooleanProperty
                {
                    DataPath = "@main.ReportOptions.ADA-Report.Input.COMPS",
                    TrueValue = "COMPS",
                    FalseValue = "NOCOMPS",
                    DefaultValue = true
                });

        public static readonly CxvPropertyDeclaration chkCurves_var1_Property =
            CxvPropertyDeclaration.Register("chkCurves_var1", typeof(MMSetup_Report_ADA_ViewModel),
                new CxvBooleanProperty
                {
                    DataPath = "@main.ReportOptions.ADA-Report.Input.CURVES",
                    TrueValue = "CURVES",
                    FalseValue = "NOCURVES",
                    DefaultValue = true
                });

        /// <summary>
        /// This is the only check box on this tab with a false default. Its strings are PARAMS and
        /// NOPARAMS.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkParams_var1_Property =
            CxvPropertyDeclaration.Register("chkParams_var1", typeof(MMSetup_Report_ADA_ViewModel),
                new CxvBooleanProperty
                {
                    DataPath = "@main.ReportOptions.ADA-Report.Input.PARAMS",
                    TrueValue = "PARAMS",
                    FalseValue = "NOPARAMS",
                    DefaultValue = false
                });

        #endregion

        #region Property notifications


        /// <summary>
        /// Gets notification of the MMFrame1_state property.
        /// </summary>
        public object MMFrame1_state
        {
            // No setter is declared, so this value is only obtained by GetValue on the registered
            // declaration.
            get { return GetValue(MMFrame1_state_Property); }
        }

        /// <summary>
        /// Gets notification of the chkComps property.
        /// </summary>
        public object chkComps_var1
        {
            get { return GetValue(chkComps_var1_Property); }
        }

        /// <summary>
        /// Gets notification of the chkCurves property.
        /// </summary>
        public object chkCurves_var1
        {
            get { return GetValue(chkCurves_var1_Property); }
        }

        /// <summary>
        /// Gets notification of the chkParams property.
        /// </summary>
        public object chkParams_var1
        {
            // The getter is read-only like the three above and keyed by the static declaration
            // rather than by the name string given to Register.
            get { return GetValue(chkParams_var1_Property); }
        }

        #endregion
    }
}
