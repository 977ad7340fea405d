using ATVInterfacesVB;
using System.Windows;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Components.TeamsPanel;

namespace BelneLia.EDR.Modules.TeamscViews
{
    /// <summary>
    /// ViewModel for Output Details form
    /// </summary>
    public class OutDetailsFormViewModel : FormViewModelBase
    {
        string _variableName;

        /// <summary>
        /// Initializes tabs and the order in which they appear
        /// </summary>
        protected override void InitTabsInForm()
        {
            // The service is cast once here and used for the rich-text tab caption, so the caption
            // follows the form key rather than a fixed string.
            var pService = this._App.ATVService as IATVService;

            _variableName = "DetailOutput";
            // Tab order matters: CheckTab refers to the rich-text tab as index 0 and the details
            // tab as index 1.
            AddTab(new RTFPanelView(), new RTFPanelTabViewModel(this.UnitContainer, _variableName) { TabCaptionDefault = pService.GetFormCaption(this.Key, (int)FormCaptionPart.FormName) });
            AddTab(new OutDetailsView(), new OutDetailsViewModel(this.UnitContainer));

            CheckTab();
        }


        /// <summary>
        /// Shows either the rich-text tab or the details tab, depending on the result data
        /// </summary>
        public override void UpdateTabStatus()
        {
            CheckTab();
        }

        /// <summary>
        /// Exactly one tab stays visible and selected. Both tabs are first made visible so that a
        /// previous call cannot leave the wrong one collapsed.
        /// </summary>
        private void CheckTab()
        {
            SelectedTab = this.TabsInForm[0];
            this.TabsInForm[0].TabVisibility = Visibility.Visible;
            this.TabsInForm[1].TabVisibility = Visibility.Visible;

            // Only the exact string "RTFDATA" in element 1 of the result array selects the
            // rich-text tab. Any other value shows the details tab.
            if (_App.ResultArrays[_variableName].get_szValues((short)1) == "RTFDATA")
            {
                SelectedTab = this.TabsInForm[0];
                this.TabsInForm[1].TabVisibility = Visibility.Collapsed;
            }
            else
            {
                SelectedTab = this.TabsInForm[1];
                this.TabsInForm[0].TabVisibility = Visibility.Collapsed;
            }

        }

    }
}
