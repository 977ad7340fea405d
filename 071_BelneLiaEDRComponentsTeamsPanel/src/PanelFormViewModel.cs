/*
 * Builds a form with two tabs over one result array: one shows the data as rich-text pages, the
 * other as plain panel text. The variable name is taken from the form key. CheckTab then shows
 * only the tab that matches the array's format, judged by whether slot 1 holds RTFDATA. That
 * format is cached in _isRTF and rechecked after every run, and CheckTab reruns only when it has
 * changed. UnSubscribeEvent detaches that run handler.
 */
using BelneLia.EDR.Infrastructure;

using Microsoft.Practices.Unity;

using ATVInterfacesVB;

namespace BelneLia.EDR.Components.TeamsPanel
{
    public class PanelFormViewModel : FormViewModelBase
    {
        #region Fields

        private string _variableName;

        private bool _isRTF;

        #endregion

        #region Overrides

        protected override void InitTabsInForm()
        {
            CreateTabs();
        }

        protected void CreateTabs()
        {
            var atvService = _App.ATVService as IATVService;

            //Check whether the ID is for Tube or Shell
            _variableName = base.Key.Substring(9);

            // The variable name is the text of Key from index 9 on, so Key must have at least 9
            // characters. The name DetTubeSht is mapped to the array name DetTubesheets.
            if (_variableName == "DetTubeSht")
            {
                _variableName = "DetTubesheets";
            }

            // Both tabs take the form caption in SI units as their default caption.
            var rtftabvm = new RTFPanelTabViewModel(UnitContainer, _variableName) { TabCaptionDefault = atvService.GetFormCaption(Key, (short)EDRUnitSystem.SI) };

            // The RTF tab is added before the plain panel tab. CheckTab reaches the tabs through
            // TubeTabList values used as TabsInForm indexes, so this order decides which tab each
            // value selects.
            AddTab(new RTFPanelView(), rtftabvm, true, TabItemLayouts.Zone2FillWidth);

            PanelTabViewModel panelRTFtextTabvm = new PanelTabViewModel(UnitContainer, _variableName) { TabCaptionDefault = atvService.GetFormCaption(Key, (short)EDRUnitSystem.SI) };

            AddTab(new PanelView(_variableName), panelRTFtextTabvm, true, TabItemLayouts.Zone2FillWidth);

            CheckTab();

            // Cached after the first CheckTab so _App_RunFinished can tell when the format
            // changes.
            _isRTF = IsPanelRTF();

            _App.RunFinished += new IATVApp.RunFinishedEventHandler(_App_RunFinished);
        }

        void _App_RunFinished()
        {
            // Tabs are reset only when the format changes, so runs that keep the same format leave
            // the user's selected tab alone.
            bool isRTF = IsPanelRTF();
            if (isRTF != _isRTF)
            {
                _isRTF = isRTF;
                CheckTab();
            }
        }

        public override void UpdateTabStatus()
        {
            CheckTab();
        }

        private bool IsPanelRTF()
        {
            return _App.ResultArrays[_variableName].szValues[1] == "RTFDATA";
        }

        private void CheckTab()
        {
            // Both tabs are first made visible and enabled, then the one not matching the format
            // is collapsed and disabled. The previous state never carries over, so exactly one tab
            // ends up shown.
            SelectedTab = TabsInForm[(int)TubeTabList.RTFPanelTabViewModel];

            TabsInForm[(int)TubeTabList.RTFPanelTabViewModel].TabVisibility = System.Windows.Visibility.Visible;
            TabsInForm[(int)TubeTabList.RTFPanelTabViewModel].TabIsEnabled = true;

            TabsInForm[(int)TubeTabList.PanelTabViewModel].TabVisibility = System.Windows.Visibility.Visible;
            TabsInForm[(int)TubeTabList.PanelTabViewModel].TabIsEnabled = true;

            if (_App.ResultArrays[_variableName].szValues[1] == "RTFDATA")
            {
                SelectedTab = TabsInForm[(int)TubeTabList.RTFPanelTabViewModel];
                TabsInForm[(int)TubeTabList.PanelTabViewModel].TabVisibility = System.Windows.Visibility.Collapsed;
                TabsInForm[(int)TubeTabList.PanelTabViewModel].TabIsEnabled = false;
            }
            else
            {
                SelectedTab = TabsInForm[(int)TubeTabList.PanelTabViewModel];
                TabsInForm[(int)TubeTabList.RTFPanelTabViewModel].TabVisibility = System.Windows.Visibility.Collapsed;
                TabsInForm[(int)TubeTabList.RTFPanelTabViewModel].TabIsEnabled = false;
            }
        }

        public override void UnSubscribeEvent()
        {
            // A new delegate with the same target and method compares equal to the one added in
            // CreateTabs, so this removes it.
            if (_App != null)
                _App.RunFinished -= new IATVApp.RunFinishedEventHandler(_App_RunFinished);
            base.UnSubscribeEvent();
        }
        #endregion
    }
}
