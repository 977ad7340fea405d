/*
 * Builds the view model behind the tab captioned "AD Safety Factors": twelve edit-field view
 * models plus two side labels. InitViewModel drives the whole setup. It stores the app, calls
 * LoadLanguage to fetch the two labels, then creates each field through
 * EDREditViewModel.GetEDREditViewModel. Each field gets its own EDRPropertyBag naming this tab, a
 * variable string identical to the property it fills, array element 0 and a shown caption. Every
 * creation sits in its own try block with an empty catch, so a failing field stays unassigned
 * while the others are still built.
 */
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TeamsViews
{
	public class ADSafetyFactorsViewModel : FormTabViewModelBase
	{
		/// <summary>
		/// Backing field for LabelCS, filled by LoadLanguage with the text looked up under the
		/// CS_TubeSide key.
		/// </summary>
		private string _LabelCS;
		/// <summary>
		/// Label key passed to GetLabel with the app name and language; the text it returns goes to
		/// LabelHS, not LabelCS.
		/// </summary>
		private readonly string CS_ShellSide = "ShellSide";
		/// <summary>
		/// Label key whose looked-up text goes to LabelCS.
		/// </summary>
		private readonly string CS_TubeSide = "TubeSide";
		private string _LabelHS;

		public ADSafetyFactorsViewModel(IUnityContainer unityContainer)
			: base(unityContainer)
		{
			TabCaptionDefault = "AD Safety Factors";
		}

		public string LabelHS
		{
			get
			{
				return _LabelHS;
			}
			set
			{
				_LabelHS = value;
				// The notification is raised on every set, even when the value is unchanged, and
				// the name passed is the property's own name.
				Notify("LabelHS");
			}
		}

		public string LabelCS
		{
			get
			{
				return _LabelCS;
			}
			set
			{
				_LabelCS = value;
				Notify("LabelCS");
			}
		}

		/// <summary>
		/// Each of these twelve properties is set only inside InitViewModel, and it stays null
		/// until then or if its own creation throws. The Variable string written for each is the
		/// same text as the property name.
		/// </summary>
		public EDREditViewModel ADTSSFIntPress { get; private set; }
		public EDREditViewModel ADSSSFIntPress { get; private set; }
		public EDREditViewModel ADSSSFExtPress { get; private set; }
		public EDREditViewModel SFADSSTestPress { get; private set; }
		public EDREditViewModel ADSSSFFLOper { get; private set; }
		public EDREditViewModel ADSSSFFLTest { get; private set; }
		public EDREditViewModel ADTSSFExtPress { get; private set; }
		public EDREditViewModel SFADTSTestPress { get; private set; }
		public EDREditViewModel ADTSSFFLOper { get; private set; }
		public EDREditViewModel ADTSSFFLTest { get; private set; }
		public EDREditViewModel ADSFIntPressCopper { get; private set; }
		public EDREditViewModel ADSFExtPressCopper { get; private set; }
		/// <summary>
		/// Looks up the two side labels in the app's language. A null app returns at once and
		/// leaves both labels as they were.
		/// </summary>
		public override void LoadLanguage(IATVApp pApp)
		{
			if (pApp == null)
			{
				return;
			}
			// Precondition: pApp.ATVService must implement IATVService, because the as cast gives
			// null otherwise and the GetLabel call then throws. InitViewModel calls this method
			// outside any try block, so such a throw stops it before any field is created.
			LabelHS = (pApp.ATVService as IATVService).GetLabel(pApp.Name, CS_ShellSide, pApp.Language);
			LabelCS = (pApp.ATVService as IATVService).GetLabel(pApp.Name, CS_TubeSide, pApp.Language);
		}
		public override void InitViewModel(IATVApp pApp)
		{
			// App is assigned first, so it is already set even if the label lookup that follows
			// throws.
			App = pApp;
			// A null pApp skips the labels, but the field blocks below still run and hand that
			// same null pApp to every factory call.
			LoadLanguage(pApp);
			try
			{
				// Each block builds a fresh bag, so no setting from one field carries into the
				// next. The blocks run in a different order from the property declarations, and
				// none reads a property set by another.
				EDRPropertyBag eDRPropertyBag = new EDRPropertyBag();
				eDRPropertyBag.WriteProperty("TabViewModel", this);
				eDRPropertyBag.WriteProperty("Variable", "ADTSSFIntPress");
				// Element 0 and the Caption style are the same for all twelve fields; only the
				// Variable string differs.
				eDRPropertyBag.WriteProperty("ElementInArray", 0);
				eDRPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Caption);
				// If anything in this block throws, the empty catch leaves ADTSSFIntPress
				// unassigned and execution moves on to the next block.
				ADTSSFIntPress = EDREditViewModel.GetEDREditViewModel(pApp, eDRPropertyBag);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag = new EDRPropertyBag();
				eDRPropertyBag.WriteProperty("TabViewModel", this);
				eDRPropertyBag.WriteProperty("Variable", "ADSSSFIntPress");
				eDRPropertyBag.WriteProperty("ElementInArray", 0);
				eDRPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Caption);
				ADSSSFIntPress = EDREditViewModel.GetEDREditViewModel(pApp, eDRPropertyBag);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag = new EDRPropertyBag();
				eDRPropertyBag.WriteProperty("TabViewModel", this);
				eDRPropertyBag.WriteProperty("Variable", "ADSSSFExtPress");
				eDRPropertyBag.WriteProperty("ElementInArray", 0);
				eDRPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Caption);
				ADSSSFExtPress = EDREditViewModel.GetEDREditViewModel(pApp, eDRPropertyBag);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag = new EDRPropertyBag();
				eDRPropertyBag.WriteProperty("TabViewModel", this);
				eDRPropertyBag.WriteProperty("Variable", "SFADSSTestPress");
				eDRPropertyBag.WriteProperty("ElementInArray", 0);
				eDRPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Caption);
				SFADSSTestPress = EDREditViewModel.GetEDREditViewModel(pApp, eDRPropertyBag);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag = new EDRPropertyBag();
				eDRPropertyBag.WriteProperty("TabViewModel", this);
				eDRPropertyBag.WriteProperty("Variable", "ADSSSFFLOper");
				eDRPropertyBag.WriteProperty("ElementInArray", 0);
				eDRPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Caption);
				ADSSSFFLOper = EDREditViewModel.GetEDREditViewModel(pApp, eDRPropertyBag);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag = new EDRPropertyBag();
				eDRPropertyBag.WriteProperty("TabViewModel", this);
				eDRPropertyBag.WriteProperty("Variable", "ADSSSFFLTest");
				eDRPropertyBag.WriteProperty("ElementInArray", 0);
				eDRPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Caption);
				ADSSSFFLTest = EDREditViewModel.GetEDREditViewModel(pApp, eDRPropertyBag);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag = new EDRPropertyBag();
				eDRPropertyBag.WriteProperty("TabViewModel", this);
				eDRPropertyBag.WriteProperty("Variable", "ADTSSFExtPress");
				eDRPropertyBag.WriteProperty("ElementInArray", 0);
				eDRPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Caption);
				ADTSSFExtPress = EDREditViewModel.GetEDREditViewModel(pApp, eDRPropertyBag);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag = new EDRPropertyBag();
				eDRPropertyBag.WriteProperty("TabViewModel", this);
				eDRPropertyBag.WriteProperty("Variable", "SFADTSTestPress");
				eDRPropertyBag.WriteProperty("ElementInArray", 0);
				eDRPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Caption);
				SFADTSTestPress = EDREditViewModel.GetEDREditViewModel(pApp, eDRPropertyBag);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag = new EDRPropertyBag();
				eDRPropertyBag.WriteProperty("TabViewModel", this);
				eDRPropertyBag.WriteProperty("Variable", "ADTSSFFLOper");
				eDRPropertyBag.WriteProperty("ElementInArray", 0);
				eDRPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Caption);
				ADTSSFFLOper = EDREditViewModel.GetEDREditViewModel(pApp, eDRPropertyBag);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag = new EDRPropertyBag();
				eDRPropertyBag.WriteProperty("TabViewModel", this);
				eDRPropertyBag.WriteProperty("Variable", "ADTSSFFLTest");
				eDRPropertyBag.WriteProperty("ElementInArray", 0);
				eDRPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Caption);
				ADTSSFFLTest = EDREditViewModel.GetEDREditViewModel(pApp, eDRPropertyBag);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag = new EDRPropertyBag();
				eDRPropertyBag.WriteProperty("TabViewModel", this);
				eDRPropertyBag.WriteProperty("Variable", "ADSFIntPressCopper");
				eDRPropertyBag.WriteProperty("ElementInArray", 0);
				eDRPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Caption);
				ADSFIntPressCopper = EDREditViewModel.GetEDREditViewModel(pApp, eDRPropertyBag);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag = new EDRPropertyBag();
				eDRPropertyBag.WriteProperty("TabViewModel", this);
				eDRPropertyBag.WriteProperty("Variable", "ADSFExtPressCopper");
				eDRPropertyBag.WriteProperty("ElementInArray", 0);
				eDRPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Caption);
				// This is the last block; as with the others, any exception it raises ends in its
				// own catch rather than leaving InitViewModel.
				ADSFExtPressCopper = EDREditViewModel.GetEDREditViewModel(pApp, eDRPropertyBag);
			}
			catch
			{
			}
		}
	}
}
