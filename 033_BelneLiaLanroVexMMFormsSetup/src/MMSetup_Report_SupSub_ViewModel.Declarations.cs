/*
 * Registers two read-only view-model variables for this page, both bound to paths under the
 * Stream-Report input. MMTextBox1_var1 reads HEADING.@sreportno and MMLBUText1_var1 reads
 * SUBROUTINE.@sreportno. Both declarations set DisplayedCase to Upper.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Setup
{
    public  partial class MMSetup_Report_SupSub_ViewModel : MMTabPageViewModel
    {
        #region Public properties

        #region MMTextBox1_var1

        /// <summary>
        /// The DependencyProperty for the MMTextBox1_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMSetup_Report_SupSub_ViewModel), new CxvVariableProperty { DataPath ="@main.ReportOptions.Stream-Report.Input.HEADING.@sreportno", DisplayedCase=CxsDisplayedCase.Upper});

        /// <summary>
        /// The MMTextBox1_var1 property.
        /// </summary>
        public object MMTextBox1_var1
        {
            get
            {
                // The getter resolves the value through MMTextBox1_var1_Property, so it holds
                // whatever the HEADING path holds. This declaration sets no Selectable exposure,
                // unlike the picker variable on the property-set page.
                return this.GetValue(MMTextBox1_var1_Property);
            }
        }

        #endregion
        #region MMLBUText1_var1

        /// <summary>
        /// The DependencyProperty for the MMLBUText1_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMSetup_Report_SupSub_ViewModel), new CxvVariableProperty { DataPath ="@main.ReportOptions.Stream-Report.Input.SUBROUTINE.@sreportno", DisplayedCase=CxsDisplayedCase.Upper});

        /// <summary>
        /// The MMLBUText1_var1 property.
        /// </summary>
        public object MMLBUText1_var1
        {
            get
            {
                // This value is read the same way, keyed by MMLBUText1_var1_Property and the
                // SUBROUTINE path.
                return this.GetValue(MMLBUText1_var1_Property);
            }
        }

        #endregion
        #endregion
    }
}
