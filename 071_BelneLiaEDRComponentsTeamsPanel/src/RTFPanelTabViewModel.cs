/*
 * Wraps an RTF text view model so it can be shown in its own form tab. The constructor stores the
 * variable name. InitViewModel records the app and packs this tab, the variable, a result flag and
 * the app into a property bag, from which the RTF view model is created; setting PanelVM raises a
 * change notification. UpdateText passes panel text into that view model and asks it to refresh.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Components.TeamsPanel;
using System.Windows;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Components.TeamsPanel
{
    /// <summary>
    /// A tab view model that shows an RTF text panel in an individual tab
    /// </summary>
    public class RTFPanelTabViewModel : FormTabViewModelBase
    {
        private EDRRTFTextViewModel _PanelVM;

        private bool NeedUpdateText = true;

        public RTFPanelTabViewModel(IUnityContainer unityContainer, string variableName)
            : base(unityContainer)
        {
            VariableName = variableName;
        }


        #region Properties

        public string VariableName { get; private set; }

        public EDRRTFTextViewModel PanelVM
        {
            get { return _PanelVM; }
            set
            {
                _PanelVM = value;
                Notify("PanelVM");
            }
        }

        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            App = pApp;
            var pRTFBag = new EDRPropertyBag();
            pRTFBag.WriteProperty("TabViewModel", this);
            pRTFBag.WriteProperty("Variable", VariableName);
            pRTFBag.WriteProperty("IsResult", true);
            pRTFBag.WriteProperty("App", App);
            PanelVM = EDRRTFTextViewModel.GetEDRRTFTextValueViewModel(pRTFBag);
        }


        /// <summary>
        /// Requires InitViewModel to have run first, because PanelVM is null until then and the
        /// calls below would throw.
        /// </summary>
        public void UpdateText(string paneltext)
        {
            if (NeedUpdateText)
            {
                PanelVM.SetPanelData(paneltext);
                PanelVM.UpdateArray();
            }
        }
        #endregion

       
    }




}
