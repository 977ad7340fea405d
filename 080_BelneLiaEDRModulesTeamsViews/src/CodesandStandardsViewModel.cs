/*
 * Builds the combo boxes for the Codes and Standards tab and reacts when the user changes the
 * DesCode selection. InitViewModel first stores the app, then creates each combo from a property
 * bag that names its variable and sets element 0, the default caption style and an image height of
 * 0. Only DesCode gets a handler. Each of its selection changes passes the stored app, the
 * selected key and this tab's EventAggregator to SetTeamsNodeIsEnabledHelper.CheckCode. Each combo
 * sits in its own try block with an empty catch, so a failure in one does not stop the rest.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class CodesandStandardsViewModel : FormTabViewModelBase
    {
		/// <summary>
		/// The only combo on this tab whose selection changes are handled here.
		/// </summary>
		public EDRComboBoxViewModel DesCode { get; private set; }
		public EDRComboBoxViewModel TEMAClass { get; private set; }
		public EDRComboBoxViewModel API660 { get; private set; }
		public EDRComboBoxViewModel ServClass { get; private set; }
		public EDRComboBoxViewModel MtlStd { get; private set; }
		public EDRComboBoxViewModel ASMEMatTables { get; private set; }
		public EDRComboBoxViewModel StdDims { get; private set; }
		public EDRComboBoxViewModel TeamsRunMode { get; private set; }

        public CodesandStandardsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
			// Set in the constructor, so the tab has its caption before InitViewModel runs.
			TabCaptionDefault = "Codes and Standards";
        }

        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
		{
            // Stored before any control is built because _DesCode_SelectionItemChanged reads App
            // whenever the selection changes.
            App = pApp;
            try
            {
				EDRPropertyBag pb_DesCode = new EDRPropertyBag();
				pb_DesCode.WriteProperty("TabViewModel", this);
				pb_DesCode.WriteProperty("Variable", "DesCode");
				pb_DesCode.WriteProperty("ElementInArray", 0);
				pb_DesCode.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				// These combos write only ImageHeight; no ImageWidth entry is added to the bag.
				pb_DesCode.WriteProperty("ImageHeight", 0);
				this.DesCode = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pb_DesCode); 
                // The handler is attached inside the same try as the creation. If the factory
                // throws, or returns null so that += throws, the catch swallows the error and
                // DesCode gets no handler.
                this.DesCode.SelectionItemChanged += _DesCode_SelectionItemChanged;
            }
            catch { } 

            try
            {
				EDRPropertyBag pb_TEMAClass = new EDRPropertyBag();
				pb_TEMAClass.WriteProperty("TabViewModel", this);
				pb_TEMAClass.WriteProperty("Variable", "TEMAClass");
				pb_TEMAClass.WriteProperty("ElementInArray", 0);
				pb_TEMAClass.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				pb_TEMAClass.WriteProperty("ImageHeight", 0);
				// Like the remaining combos, TEMAClass has no handler; its value is kept through
				// its bound variable only.
				this.TEMAClass = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pb_TEMAClass); 
            }
            catch { } 

            try
            {
				EDRPropertyBag pb_API660 = new EDRPropertyBag();
				pb_API660.WriteProperty("TabViewModel", this);
				pb_API660.WriteProperty("Variable", "API660");
				pb_API660.WriteProperty("ElementInArray", 0);
				pb_API660.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				pb_API660.WriteProperty("ImageHeight", 0);
				this.API660 = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pb_API660); 
            }
            catch { } 

            try
            {
				EDRPropertyBag pb_ServClass = new EDRPropertyBag();
				pb_ServClass.WriteProperty("TabViewModel", this);
				pb_ServClass.WriteProperty("Variable", "ServClass");
				pb_ServClass.WriteProperty("ElementInArray", 0);
				pb_ServClass.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				pb_ServClass.WriteProperty("ImageHeight", 0);
				this.ServClass = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pb_ServClass); 
            }
            catch { } 

            try
            {
				EDRPropertyBag pb_MtlStd = new EDRPropertyBag();
				pb_MtlStd.WriteProperty("TabViewModel", this);
				pb_MtlStd.WriteProperty("Variable", "MtlStd");
				pb_MtlStd.WriteProperty("ElementInArray", 0);
				pb_MtlStd.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				pb_MtlStd.WriteProperty("ImageHeight", 0);
				this.MtlStd = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pb_MtlStd); 
            }
            catch { } 

            try
            {
				EDRPropertyBag pb_StdDims = new EDRPropertyBag();
				pb_StdDims.WriteProperty("TabViewModel", this);
				pb_StdDims.WriteProperty("Variable", "StdDims");
				pb_StdDims.WriteProperty("ElementInArray", 0);
				pb_StdDims.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				pb_StdDims.WriteProperty("ImageHeight", 0);
				this.StdDims = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pb_StdDims); 
            }
            catch { } 

            try
            {
				EDRPropertyBag pb_TeamsRunMode = new EDRPropertyBag();
				pb_TeamsRunMode.WriteProperty("TabViewModel", this);
				pb_TeamsRunMode.WriteProperty("Variable", "TeamsRunMode");
				pb_TeamsRunMode.WriteProperty("ElementInArray", 0);
				pb_TeamsRunMode.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				pb_TeamsRunMode.WriteProperty("ImageHeight", 0);
				// The last block; InitViewModel returns normally whether or not any of these
				// factory calls succeeded.
				this.TeamsRunMode = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pb_TeamsRunMode); 
            }
            catch { } 
        }

        /// <summary>
        /// Runs on each DesCode selection change. It uses the App stored at the start of
        /// InitViewModel, so it depends on that assignment having happened first.
        /// </summary>
        private void _DesCode_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            // Forwards the app, the newly selected item's key and this tab's EventAggregator;
            // whatever CheckCode changes is decided inside that helper.
            TeamsViews.SetTeamsNodeIsEnabledHelper.CheckCode(App, e.SelectionItemKey, this.EventAggregator); 
        }
	}
}
