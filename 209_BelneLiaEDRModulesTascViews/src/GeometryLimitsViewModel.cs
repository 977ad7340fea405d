/*
 * Builds the view model for a form tab of geometry limits. InitViewModel records the path of a
 * metadata database, loads four localized labels, then creates one child view model per bound
 * variable. Each child is configured through a property bag naming this tab, the variable, array
 * element 0 and caption layout. Three unit-of-measure view models are then created over named
 * groups of those variables. Every child creation has its own try/catch that discards exceptions,
 * so one failure leaves only that property unset while the rest still load.
 */
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure;


namespace BelneLia.EDR.Modules.TascViews
{
	public class GeometryLimitsViewModel : FormTabViewModelBase
	{
		/// <summary>
		/// Only sets the tab caption here; the child view models and MetaDBPath stay null until
		/// InitViewModel runs.
		/// </summary>
		public GeometryLimitsViewModel(IUnityContainer unityContainer) : base(unityContainer)
		{

			this.TabCaptionDefault = "Geometry Limits";
			this.TabCaptionKey = "GeometryLimits";

		}

		/// <summary>
		/// Backing fields for the localized captions; they are null until LoadLanguage runs with a
		/// non-null app.
		/// </summary>
		private string _GeometryLimits;
		private string _Increment;
		private string _Minimum;
		private string _Maximum;
		/// <summary>
		/// Set only by InitViewModel; null before that call.
		/// </summary>
		public string MetaDBPath {get; private set;}
		/// <summary>
		/// Each unit-of-measure view model covers a group of variables named in a
		/// ScalarIndexCollection, not the edit view model objects themselves.
		/// </summary>
		public EDRUOMViewModel UOMShlDia {get; private set;}
		public EDRUOMViewModel UOMTubeLng {get; private set;}
		public EDRUOMViewModel UOMBafSpcCC {get; private set;}
		/// <summary>
		/// All child properties have private setters, so only InitViewModel assigns them; each
		/// stays null, or keeps an earlier value, if its factory call throws.
		/// </summary>
		public EDREditViewModel TubeLngInc {get; private set;}
		public EDREditViewModel ShlDiaIncr {get; private set;}
		public EDREditViewModel ShlDiaMax {get; private set;}
		public EDREditViewModel ShlDiaMin {get; private set;}
		public EDREditViewModel TubePassNumMax {get; private set;}
		public EDREditViewModel TubePassNumMin {get; private set;}
		public EDREditViewModel TubeLngMin {get; private set;}
		public EDREditViewModel TubeLngMax {get; private set;}
		public EDRComboBoxViewModel TubePassInc {get; private set;}
		public EDREditViewModel BafSpcCCMin {get; private set;}
		public EDREditViewModel BafSpcCCMax {get; private set;}
		public EDREditViewModel BafCutPercMin {get; private set;}
		public EDREditViewModel BafCutPercMax {get; private set;}
		public EDREditViewModel ShlSerMin {get; private set;}
		public EDREditViewModel ShlSerMax {get; private set;}
		public EDREditViewModel ShlParMax {get; private set;}
		public EDREditViewModel ShlParMin {get; private set;}
		/// <summary>
		/// The only physical-quantity edit; its bag alone adds a unit width and a vertical caption
		/// alignment.
		/// </summary>
		public EDRPQEditViewModel ShlPipeSizeMax {get; private set;}

        /// <summary>
        /// The order matters: App is assigned and labels loaded before any child is built, and each
        /// child receives this tab through its bag.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        { 
			this.App = pApp;
            string sModuleName;
            sModuleName = "Tasc";
            // No separator is inserted, so the path is only well formed if GetPath ends with one:
            // a result of "C:\App\" gives "C:\App\DAT\MDB\Navigator_Tasc.mdb". This line is
            // outside any try, so a null pApp or a service that is not an IATVService throws here
            // and stops the whole method.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\" + "Navigator_" + sModuleName + ".mdb";
			// pApp is already known non-null here, since the line above dereferences it.
			this.LoadLanguage(pApp);
			try 
			{
				// A fresh bag per child; the factory reads the tab, the variable name, the array
				// element (always 0 here) and the caption settings from it.
				EDRPropertyBag oBag = new EDRPropertyBag();
				oBag.WriteProperty("TabViewModel",this);
				oBag.WriteProperty("Variable","TubeLngInc");
				oBag.WriteProperty("ElementInArray",0);
				// The caption widths differ per field: 3945 for the increment fields, 3100 or 4970
				// for most limits, and 800 for TubePassNumMax.
				oBag.WriteProperty("CaptionWidth",3945);
				oBag.WriteProperty("CaptionVisibility",CBCaptionStyle.Visible);
				TubeLngInc = EDREditViewModel.GetEDREditViewModel(pApp,oBag);
			}
			catch{}
			try 
			{
				EDRPropertyBag oBag = new EDRPropertyBag();
				oBag.WriteProperty("TabViewModel",this);
				oBag.WriteProperty("Variable","ShlDiaIncr");
				oBag.WriteProperty("ElementInArray",0);
				oBag.WriteProperty("CaptionWidth",3945);
				oBag.WriteProperty("CaptionVisibility",CBCaptionStyle.Visible);
				ShlDiaIncr = EDREditViewModel.GetEDREditViewModel(pApp,oBag);
			}
			catch{}
			try 
			{
				EDRPropertyBag oBag = new EDRPropertyBag();
				oBag.WriteProperty("TabViewModel",this);
				oBag.WriteProperty("Variable","ShlDiaMax");
				oBag.WriteProperty("ElementInArray",0);
				oBag.WriteProperty("CaptionWidth",3100);
				oBag.WriteProperty("CaptionVisibility",CBCaptionStyle.Visible);
				ShlDiaMax = EDREditViewModel.GetEDREditViewModel(pApp,oBag);
			}
			catch{}
			try 
			{
				EDRPropertyBag oBag = new EDRPropertyBag();
				oBag.WriteProperty("TabViewModel",this);
				oBag.WriteProperty("Variable","ShlDiaMin");
				oBag.WriteProperty("ElementInArray",0);
				oBag.WriteProperty("CaptionWidth",3100);
				oBag.WriteProperty("CaptionVisibility",CBCaptionStyle.Visible);
				ShlDiaMin = EDREditViewModel.GetEDREditViewModel(pApp,oBag);
			}
			catch{}
			try 
			{
				EDRPropertyBag oBag = new EDRPropertyBag();
				oBag.WriteProperty("TabViewModel",this);
				oBag.WriteProperty("Variable","TubePassNumMax");
				oBag.WriteProperty("ElementInArray",0);
				// This width differs from the 3100 used by the matching minimum field.
				oBag.WriteProperty("CaptionWidth",800);
				oBag.WriteProperty("CaptionVisibility",CBCaptionStyle.Visible);
				TubePassNumMax = EDREditViewModel.GetEDREditViewModel(pApp,oBag);
			}
			catch{}
			try 
			{
				EDRPropertyBag oBag = new EDRPropertyBag();
				oBag.WriteProperty("TabViewModel",this);
				oBag.WriteProperty("Variable","TubePassNumMin");
				oBag.WriteProperty("ElementInArray",0);
				oBag.WriteProperty("CaptionWidth",3100);
				oBag.WriteProperty("CaptionVisibility",CBCaptionStyle.Visible);
				TubePassNumMin = EDREditViewModel.GetEDREditViewModel(pApp,oBag);
			}
			catch{}
			try 
			{
				EDRPropertyBag oBag = new EDRPropertyBag();
				oBag.WriteProperty("TabViewModel",this);
				oBag.WriteProperty("Variable","TubeLngMin");
				oBag.WriteProperty("ElementInArray",0);
				oBag.WriteProperty("CaptionWidth",3100);
				oBag.WriteProperty("CaptionVisibility",CBCaptionStyle.Visible);
				TubeLngMin = EDREditViewModel.GetEDREditViewModel(pApp,oBag);
			}
			catch{}
			try 
			{
				EDRPropertyBag oBag = new EDRPropertyBag();
				oBag.WriteProperty("TabViewModel",this);
				oBag.WriteProperty("Variable","TubeLngMax");
				oBag.WriteProperty("ElementInArray",0);
				oBag.WriteProperty("CaptionWidth",3100);
				oBag.WriteProperty("CaptionVisibility",CBCaptionStyle.Visible);
				TubeLngMax = EDREditViewModel.GetEDREditViewModel(pApp,oBag);
			}
			catch{}
			// Built as a combo box rather than an edit, through its own factory.
			try 
			{
				EDRPropertyBag oBag = new EDRPropertyBag();
				oBag.WriteProperty("TabViewModel",this);
				oBag.WriteProperty("Variable","TubePassInc");
				oBag.WriteProperty("ElementInArray",0);
				oBag.WriteProperty("CaptionWidth",3945);
				oBag.WriteProperty("CaptionVisibility",CBCaptionStyle.Visible);
				// Image height and width are both written as 0; only this bag carries these two
				// keys.
				oBag.WriteProperty("ImageHeight",0);
				oBag.WriteProperty("ImageWidth",0);
				TubePassInc = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp,oBag);
			}
			catch{}
			try 
			{
				EDRPropertyBag oBag = new EDRPropertyBag();
				oBag.WriteProperty("TabViewModel",this);
				oBag.WriteProperty("Variable","BafSpcCCMin");
				oBag.WriteProperty("ElementInArray",0);
				oBag.WriteProperty("CaptionWidth",4970);
				oBag.WriteProperty("CaptionVisibility",CBCaptionStyle.Visible);
				BafSpcCCMin = EDREditViewModel.GetEDREditViewModel(pApp,oBag);
			}
			catch{}
			try 
			{
				EDRPropertyBag oBag = new EDRPropertyBag();
				oBag.WriteProperty("TabViewModel",this);
				oBag.WriteProperty("Variable","BafSpcCCMax");
				oBag.WriteProperty("ElementInArray",0);
				oBag.WriteProperty("CaptionWidth",3100);
				oBag.WriteProperty("CaptionVisibility",CBCaptionStyle.Visible);
				BafSpcCCMax = EDREditViewModel.GetEDREditViewModel(pApp,oBag);
			}
			catch{}
			try 
			{
				EDRPropertyBag oBag = new EDRPropertyBag();
				oBag.WriteProperty("TabViewModel",this);
				oBag.WriteProperty("Variable","BafCutPercMin");
				oBag.WriteProperty("ElementInArray",0);
				oBag.WriteProperty("CaptionWidth",4970);
				oBag.WriteProperty("CaptionVisibility",CBCaptionStyle.Visible);
				BafCutPercMin = EDREditViewModel.GetEDREditViewModel(pApp,oBag);
			}
			catch{}
			try 
			{
				EDRPropertyBag oBag = new EDRPropertyBag();
				oBag.WriteProperty("TabViewModel",this);
				oBag.WriteProperty("Variable","BafCutPercMax");
				oBag.WriteProperty("ElementInArray",0);
				oBag.WriteProperty("CaptionWidth",3100);
				oBag.WriteProperty("CaptionVisibility",CBCaptionStyle.Visible);
				BafCutPercMax = EDREditViewModel.GetEDREditViewModel(pApp,oBag);
			}
			catch{}
			try 
			{
				EDRPropertyBag oBag = new EDRPropertyBag();
				oBag.WriteProperty("TabViewModel",this);
				oBag.WriteProperty("Variable","ShlSerMin");
				oBag.WriteProperty("ElementInArray",0);
				oBag.WriteProperty("CaptionWidth",4970);
				oBag.WriteProperty("CaptionVisibility",CBCaptionStyle.Visible);
				ShlSerMin = EDREditViewModel.GetEDREditViewModel(pApp,oBag);
			}
			catch{}
			try 
			{
				EDRPropertyBag oBag = new EDRPropertyBag();
				oBag.WriteProperty("TabViewModel",this);
				oBag.WriteProperty("Variable","ShlSerMax");
				oBag.WriteProperty("ElementInArray",0);
				oBag.WriteProperty("CaptionWidth",3100);
				oBag.WriteProperty("CaptionVisibility",CBCaptionStyle.Visible);
				ShlSerMax = EDREditViewModel.GetEDREditViewModel(pApp,oBag);
			}
			catch{}
			try 
			{
				EDRPropertyBag oBag = new EDRPropertyBag();
				oBag.WriteProperty("TabViewModel",this);
				oBag.WriteProperty("Variable","ShlParMax");
				oBag.WriteProperty("ElementInArray",0);
				oBag.WriteProperty("CaptionWidth",3100);
				oBag.WriteProperty("CaptionVisibility",CBCaptionStyle.Visible);
				ShlParMax = EDREditViewModel.GetEDREditViewModel(pApp,oBag);
			}
			catch{}
			try 
			{
				EDRPropertyBag oBag = new EDRPropertyBag();
				oBag.WriteProperty("TabViewModel",this);
				oBag.WriteProperty("Variable","ShlParMin");
				oBag.WriteProperty("ElementInArray",0);
				oBag.WriteProperty("CaptionWidth",4970);
				oBag.WriteProperty("CaptionVisibility",CBCaptionStyle.Visible);
				ShlParMin = EDREditViewModel.GetEDREditViewModel(pApp,oBag);
			}
			catch{}
			// Uses the largest caption width in the method together with the unit width and
			// alignment keys.
			try 
			{
				EDRPropertyBag oBag = new EDRPropertyBag();
				oBag.WriteProperty("TabViewModel",this);
				oBag.WriteProperty("Variable","ShlPipeSizeMax");
				oBag.WriteProperty("ElementInArray",0);
				oBag.WriteProperty("UomWidth",65);
				oBag.WriteProperty("CaptionWidth",5300);
				oBag.WriteProperty("CaptionVisibility",CBCaptionStyle.Visible);
				oBag.WriteProperty("Alignment",PQCaptionAlignment.Vertical);
				ShlPipeSizeMax = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp,oBag);
			}
			catch{}
			// Groups the three shell-diameter variables, each at element 0, under one
			// unit-of-measure view model; the names must match the Variable strings used above.
			try 
			{
				ScalarIndexCollection oIndexShlDia = new ScalarIndexCollection();
				oIndexShlDia.Add("ShlDiaIncr",0);
				oIndexShlDia.Add("ShlDiaMax",0);
				oIndexShlDia.Add("ShlDiaMin",0);
				EDRPropertyBag oBag = new EDRPropertyBag();
				oBag.WriteProperty("TabViewModel",this);
				oBag.WriteProperty("ScalarIndexCollection",oIndexShlDia);
				UOMShlDia = EDRUOMViewModel.GetEDRUOMViewModel(pApp,oBag);
			}
			catch{}
			try 
			{
				// Same grouping for the three tube-length variables.
				ScalarIndexCollection oIndexTubeLng = new ScalarIndexCollection();
				oIndexTubeLng.Add("TubeLngInc",0);
				oIndexTubeLng.Add("TubeLngMax",0);
				oIndexTubeLng.Add("TubeLngMin",0);
				EDRPropertyBag oBag = new EDRPropertyBag();
				oBag.WriteProperty("TabViewModel",this);
				oBag.WriteProperty("ScalarIndexCollection",oIndexTubeLng);
				UOMTubeLng = EDRUOMViewModel.GetEDRUOMViewModel(pApp,oBag);
			}
			catch{}
			try 
			{
				// Only two baffle-spacing variables form this group; the pass-number, cut, series
				// and parallel variables get no unit-of-measure view model here.
				ScalarIndexCollection oIndexBafSpcCC = new ScalarIndexCollection();
				oIndexBafSpcCC.Add("BafSpcCCMin",0);
				oIndexBafSpcCC.Add("BafSpcCCMax",0);
				EDRPropertyBag oBag = new EDRPropertyBag();
				oBag.WriteProperty("TabViewModel",this);
				oBag.WriteProperty("ScalarIndexCollection",oIndexBafSpcCC);
				UOMBafSpcCC = EDRUOMViewModel.GetEDRUOMViewModel(pApp,oBag);
			}
			catch{}
		}
		
        /// <summary>
        /// Calls the base first, so the base loading runs even when pApp is null; only the four
        /// label lookups are skipped in that case.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
		{
          	base.LoadLanguage(pApp);
           if (pApp == null) return;
           // Each label is looked up by application name, key and language; assigning it through
           // the property raises a notification so bound views refresh on a language change.
           this.GeometryLimits = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "GeometryLimits", pApp.Language);
           this.Increment = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Increment", pApp.Language);
           this.Minimum = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Minimum", pApp.Language);
           this.Maximum = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Maximum", pApp.Language);
        }

						
		/// <summary>
		/// Each setter calls Notify with its own property name on every assignment, even when the
		/// value is unchanged.
		/// </summary>
		public string GeometryLimits{get{ return _GeometryLimits;} set{_GeometryLimits = value; Notify("GeometryLimits");}}
		public string Increment{get{ return _Increment;} set{_Increment = value; Notify("Increment");}}
		public string Minimum{get{ return _Minimum;} set{_Minimum = value; Notify("Minimum");}}
		public string Maximum{get{ return _Maximum;} set{_Maximum = value; Notify("Maximum");}}

	}
}
