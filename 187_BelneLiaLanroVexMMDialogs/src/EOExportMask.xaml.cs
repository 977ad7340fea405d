/*
 * Drives the attribute-mask page of the wizard, whose check boxes are enabled according to the
 * wizard's mode. On each showing, OnShowing reads the wizard object's m_nImport. For an import it
 * enables only the boxes whose bits are set in m_lQueriedAttributes and clears the page object's
 * mask flags, except Value, which starts set when available. For an export it enables a fixed set
 * chosen by the file page's m_nXFile. DoFinish returns the page object's OnFinish result.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMDialogs
{
    using System.Windows;
    using System.Windows.Controls;
    using BelneLia.LanroVex.UnmanagedWrapper;
    using BelneLia.LanroVex.Infrastructure;
    using BelneLia.LanroVex.Localization;

    /// <summary>
    /// Interaction logic for EOExportMask.xaml
    /// </summary>
    public partial class EOExportMask : WizardPage
    {
        public EOExportMaskM CppCode { get; set; }

        public EOExportMask(EOExportMaskM page)
        {
            InitializeComponent();
            CanNext = false;
            // This is the last page, so Finish is available and Next is not.
            CanFinish = true;
            CanPrev = true;
            CppCode = page;
            this.DataContext = this;
        }

        /// <summary>
        /// Acts only while the wizard is importing and m_maskCode is already true, and a No answer
        /// resets m_maskCode to false.
        /// </summary>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            // The cast assumes the page is hosted in EOExportWzd; under any other container the
            // cast yields null and the member access throws.
            if ((Container as EOExportWzd).CppCode.m_nImport != 0 && CppCode.m_maskCode)
            {
                MMMessageBoxResult result = MMMessageBox.Show(WpfMMDialogResources.ImportQuestion, WpfMMDialogResources.DlgTitle,
                            MMMessageBoxButton.YesNo, MMMessageBoxImage.Question);
                if (result == MMMessageBoxResult.No)
                    CppCode.m_maskCode = false;
            }
        }

        public override void OnShowing()
        {
            EOExportWzdM obj = (Container as EOExportWzd).CppCode;
            // In the import branch each control is enabled exactly when its VMask bit is set. For
            // example, if only VMASK_VALUE and VMASK_UOM are set, only Value and Units are
            // enabled.
            if (obj.m_nImport != 0)
            {
                PhysicalType.IsEnabled = ((obj.m_lQueriedAttributes & VMask.VMASK_PHYSICAL_TYPE) != 0);
                CppCode.m_maskPType = false;

                LowerBound.IsEnabled = ((obj.m_lQueriedAttributes & VMask.VMASK_LOWER) != 0);
                CppCode.m_maskLower = false;

                Value.IsEnabled = ((obj.m_lQueriedAttributes & VMask.VMASK_VALUE) != 0);
                // Value is the one flag set to its availability rather than cleared, so it starts
                // selected whenever the queried attributes include it.
                CppCode.m_maskValue = Value.IsEnabled;

                UpperBound.IsEnabled = ((obj.m_lQueriedAttributes & VMask.VMASK_UPPER) != 0);
                CppCode.m_maskUpper = false;

                Scale.IsEnabled = ((obj.m_lQueriedAttributes & VMask.VMASK_SCALE) != 0);
                CppCode.m_maskScale = false;

                Units.IsEnabled = ((obj.m_lQueriedAttributes & VMask.VMASK_UOM) != 0);
                CppCode.m_maskUOM = false;

                SpecType.IsEnabled = ((obj.m_lQueriedAttributes & VMask.VMASK_CODE) != 0);
                CppCode.m_maskCode = false;

                StepBound.IsEnabled = ((obj.m_lQueriedAttributes & VMask.VMASK_STEP) != 0);
                CppCode.m_maskStep = false;

                StepBoundWeight.IsEnabled = ((obj.m_lQueriedAttributes & VMask.VMASK_SBWEIGHT) != 0);
                CppCode.m_maskSBWeight = false;

                ShadowPrice.IsEnabled = ((obj.m_lQueriedAttributes & VMask.VMASK_SHADOW) != 0);
                CppCode.m_maskShadow = false;

                ActiveBound.IsEnabled = ((obj.m_lQueriedAttributes & VMask.VMASK_ACTIVE_BOUND) != 0);
                CppCode.m_maskAB = false;

                InitialValue.IsEnabled = ((obj.m_lQueriedAttributes & VMask.VMASK_INIT) != 0);
                CppCode.m_maskInit = false;

                // These four controls are disabled and their flags cleared whatever bits were
                // queried.
                Change.IsEnabled = false;
                CppCode.m_maskChange = false;

                SimpleSpec.IsEnabled = false;
                CppCode.m_maskSSpec = false;

                Resolved_LB.IsEnabled = false;
                CppCode.m_maskRLower = false;

                Resolved_UB.IsEnabled = false;
                CppCode.m_maskRUpper = false;
            }
            else
            {
                // The export branch changes only IsEnabled and leaves the mask flags as the page
                // object holds them. An m_nXFile of 0 enables ActiveBound and ShadowPrice but not
                // Change, InitialValue, the resolved bounds or SimpleSpec, and any other value
                // reverses those seven. PhysicalType is disabled in both cases.
                if (obj.pageFile.m_nXFile == 0)
                {
                    ActiveBound.IsEnabled = true;
                    SpecType.IsEnabled = true;
                    LowerBound.IsEnabled = true;
                    PhysicalType.IsEnabled = false;
                    StepBoundWeight.IsEnabled = true;
                    Scale.IsEnabled = true;
                    ShadowPrice.IsEnabled = true;
                    StepBound.IsEnabled = true;
                    Units.IsEnabled = true;
                    UpperBound.IsEnabled = true;
                    Value.IsEnabled = true;
                    Change.IsEnabled = false;
                    InitialValue.IsEnabled = false;
                    Resolved_LB.IsEnabled = false;
                    Resolved_UB.IsEnabled = false;
                    SimpleSpec.IsEnabled = false;
                }
                else
                {
                    ActiveBound.IsEnabled = false;
                    SpecType.IsEnabled = true;
                    LowerBound.IsEnabled = true;
                    PhysicalType.IsEnabled = false;
                    StepBoundWeight.IsEnabled = true;
                    Scale.IsEnabled = true;
                    ShadowPrice.IsEnabled = false;
                    StepBound.IsEnabled = true;
                    Units.IsEnabled = true;
                    UpperBound.IsEnabled = true;
                    Value.IsEnabled = true;
                    Change.IsEnabled = true;
                    InitialValue.IsEnabled = true;
                    Resolved_LB.IsEnabled = true;
                    Resolved_UB.IsEnabled = true;
                    SimpleSpec.IsEnabled = true;
                }
            }
        }

        public override bool DoFinish()
        {
            return CppCode.OnFinish();
        }

    }
}
