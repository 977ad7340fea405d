/*
 * Builds the CODAP tab's input controls: two EDREditLstViewModel lists and three
 * EDRComboBoxViewModel combos. Each control is bound to a named variable through its own
 * EDRPropertyBag and created by its type's static factory, using the app passed to InitViewModel.
 * The constructor sets only the caption, so every control property stays null until InitViewModel
 * runs. Each control is built in its own try block with an empty catch, so one that fails stays
 * null and the rest are still created.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class CODAPViewModel : FormTabViewModelBase
    {
		/// <summary>
		/// Set only by InitViewModel; stays null before that call, or if its factory call throws.
		/// </summary>
		public EDREditLstViewModel CODAPJESS { get; private set; }
		public EDRComboBoxViewModel CodapClass { get; private set; }
		public EDRComboBoxViewModel CODAPConstCat_SS { get; private set; }
		public EDRComboBoxViewModel CODAPConstCat_TS { get; private set; }
		public EDREditLstViewModel CODAPJETS { get; private set; }

        public CODAPViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
			// Set in the constructor, so the tab has its caption even if InitViewModel never runs
			// or none of its controls are built.
			TabCaptionDefault = "CODAP";
        }

        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
		{
            try
            {
				EDRPropertyBag pb_CODAPJESS = new EDRPropertyBag();
				// Each bag carries this tab as TabViewModel, so the factory receives the owning
				// tab together with the settings.
				pb_CODAPJESS.WriteProperty("TabViewModel", this);
				pb_CODAPJESS.WriteProperty("Variable", "CODAPJESS");
				// ElementInArray is 0 for every control on this tab.
				pb_CODAPJESS.WriteProperty("ElementInArray", 0);
				pb_CODAPJESS.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				// Both edit lists on this tab pass the same List value, JointEff; only their
				// Variable differs.
				pb_CODAPJESS.WriteProperty("List", "JointEff");
				this.CODAPJESS = EDREditLstViewModel.GetEDREditLstViewModel(pApp, pb_CODAPJESS); 
            }
            catch { } 

            try
            {
				EDRPropertyBag pb_CodapClass = new EDRPropertyBag();
				pb_CodapClass.WriteProperty("TabViewModel", this);
				pb_CodapClass.WriteProperty("Variable", "CodapClass");
				pb_CodapClass.WriteProperty("ElementInArray", 0);
				pb_CodapClass.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				// Combo boxes pass ImageHeight and ImageWidth, both 0, where the edit lists pass a
				// List name instead.
				pb_CodapClass.WriteProperty("ImageHeight", 0);
				pb_CodapClass.WriteProperty("ImageWidth", 0);
				this.CodapClass = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pb_CodapClass); 
            }
            catch { } 

            try
            {
				EDRPropertyBag pb_CODAPConstCat_SS = new EDRPropertyBag();
				pb_CODAPConstCat_SS.WriteProperty("TabViewModel", this);
				// The variable name keeps its dot, while the property name uses an underscore
				// because a C# identifier cannot contain a dot.
				pb_CODAPConstCat_SS.WriteProperty("Variable", "CODAPConstCat.SS");
				pb_CODAPConstCat_SS.WriteProperty("ElementInArray", 0);
				pb_CODAPConstCat_SS.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				pb_CODAPConstCat_SS.WriteProperty("ImageHeight", 0);
				pb_CODAPConstCat_SS.WriteProperty("ImageWidth", 0);
				this.CODAPConstCat_SS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pb_CODAPConstCat_SS); 
            }
            catch { } 

            try
            {
				EDRPropertyBag pb_CODAPConstCat_TS = new EDRPropertyBag();
				pb_CODAPConstCat_TS.WriteProperty("TabViewModel", this);
				pb_CODAPConstCat_TS.WriteProperty("Variable", "CODAPConstCat.TS");
				pb_CODAPConstCat_TS.WriteProperty("ElementInArray", 0);
				pb_CODAPConstCat_TS.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				pb_CODAPConstCat_TS.WriteProperty("ImageHeight", 0);
				pb_CODAPConstCat_TS.WriteProperty("ImageWidth", 0);
				this.CODAPConstCat_TS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pb_CODAPConstCat_TS); 
            }
            catch { } 

            try
            {
				EDRPropertyBag pb_CODAPJETS = new EDRPropertyBag();
				pb_CODAPJETS.WriteProperty("TabViewModel", this);
				pb_CODAPJETS.WriteProperty("Variable", "CODAPJETS");
				pb_CODAPJETS.WriteProperty("ElementInArray", 0);
				pb_CODAPJETS.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				pb_CODAPJETS.WriteProperty("List", "JointEff");
				// If this factory call throws, CODAPJETS stays null and the empty catch lets
				// InitViewModel return normally.
				this.CODAPJETS = EDREditLstViewModel.GetEDREditLstViewModel(pApp, pb_CODAPJETS); 
            }
            catch { } 
        }
	}
}
