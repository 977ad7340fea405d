using System.IO;
using System.Windows;
using System.Xml.Serialization;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.AcolViews
{
	/// <summary>
	/// View model for the Inlet Distribution tab. It has two edit boxes that give the element
	/// counts across and along the bundle.
	/// </summary>
	public class InletDistributionViewModel : FormTabViewModelBase
	{
		#region "constructors"
		public InletDistributionViewModel(IUnityContainer unityContainer)
			: base(unityContainer)
		{
		    TabCaptionDefault = "Inlet Distribution";
		}
		#endregion

		#region "Public Properties"

        public string MetaDBPath { get; private set; }
        
        /// <summary>
        /// Provides the view model for EDR Edit box to the number of elements across the bundle
        /// </summary>
        public EDREditViewModel NumElmAcrBund { get; private set; }

        /// <summary>
        /// Provides the view model for EDR Edit box to the number of elements along the bundle
        /// </summary>
        public EDREditViewModel NumElmAlogBund { get; private set; }

	    #endregion

        /// <summary>
        /// Initialize the ViewModel 
        /// </summary>
        /// <param name="pApp"></param>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            // App is set before LoadLanguage, so the base class and the controls can reach the
            // application while they are built.
            App = pApp;

            // The caption is localized before the controls are made. LoadLanguage returns quietly
            // if the app or its service is missing.
            LoadLanguage(pApp);


            //get the "Database Path" using IATVService
            var mvarSegment = "Tasc";
            // Unlike the controls below, this line has no try block; if ATVService is not an
            // IATVService, InitViewModel throws here.
            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + @"DAT\MDB\" + "Navigator_" + mvarSegment + ".mdb";

            //Intialize the EDR Edit box viewmodel for the number of elements across the bundle
            try
            {
                EDRPropertyBag TabSheetProperty = new EDRPropertyBag();
                TabSheetProperty.WriteProperty("TabViewModel", this);
                TabSheetProperty.WriteProperty("Variable", "NumElmAcrBund");
                TabSheetProperty.WriteProperty("ElementInArray", 0);
                // The captions here are 5000 wide, wider than those on the Headers tab.
                TabSheetProperty.WriteProperty("CaptionWidth", 5000);
                TabSheetProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                NumElmAcrBund = EDREditViewModel.GetEDREditViewModel(pApp, TabSheetProperty);
            }
            catch { }

            //Intialize the EDR Edit box viewmodel for the number of elements along the bundle
            try
            {
                EDRPropertyBag TabSheetProperty = new EDRPropertyBag();
                TabSheetProperty.WriteProperty("TabViewModel", this);
                TabSheetProperty.WriteProperty("Variable", "NumElmAlogBund");
                TabSheetProperty.WriteProperty("ElementInArray", 0);
                TabSheetProperty.WriteProperty("CaptionWidth", 5000);
                TabSheetProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                NumElmAlogBund = EDREditViewModel.GetEDREditViewModel(pApp, TabSheetProperty);
            }
            catch { }



        }//InitViewModel ends

		#region Variables

		/// <summary>
		/// English default caption, kept if LoadLanguage cannot get a service to look up the label.
		/// </summary>
		private string _OutsideTubeInletStreamDistributionCaption = "Outside Tube Inlet Stream Distribution Grid Definition";

		#endregion

		#region Public Properties

        public string OutsideTubeInletStreamDistributionCaption
        {
            get { return _OutsideTubeInletStreamDistributionCaption; }
            set
            {
                _OutsideTubeInletStreamDistributionCaption = value;
                Notify("OutsideTubeInletStreamDistributionCaption");
            }
        }

		#endregion

        /// <summary>
        /// The English caption text serves as the lookup key for the label in the application's
        /// language.
        /// </summary>
        public override void LoadLanguage(ATVInterfacesVB.IATVApp pApp)
        {
            if (pApp == null) return;

            var vATVService = pApp.ATVService as ATVInterfacesVB.IATVService;
            if (vATVService == null) return;

            OutsideTubeInletStreamDistributionCaption = vATVService.GetLabel(pApp.Name, "Outside Tube Inlet Stream Distribution Grid Definition", pApp.Language);
        }
	}
}
