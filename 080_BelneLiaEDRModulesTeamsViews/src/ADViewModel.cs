/*
 * Builds the view model behind the tab captioned "AD", exposing twelve field view models of three
 * kinds: two EDRPQEditViewModel, three EDRComboBoxViewModel and seven EDREditViewModel.
 * InitViewModel creates them in declaration order. Each comes from its own EDRPropertyBag holding
 * this tab, a variable string equal to the property name, element 0 and a shown caption, and is
 * passed with pApp to the matching static Get factory. Each creation is wrapped in its own try
 * block with an empty catch, so a failing one leaves just that property unassigned. Unlike
 * ADSafetyFactorsViewModel, this InitViewModel neither stores pApp in App nor loads any labels.
 */
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TeamsViews
{
	public class ADViewModel : FormTabViewModelBase
	{
		public ADViewModel(IUnityContainer unityContainer)
	: base(unityContainer)
		{
			TabCaptionDefault = "AD";
		}

		/// <summary>
		/// The property type decides which factory fills it and which extra bag entries are
		/// written. PQ edits get Alignment, combo boxes get ImageHeight and ImageWidth, and plain
		/// edits get none.
		/// </summary>
		public EDRPQEditViewModel ADSSC1 { get; private set; }
		public EDRComboBoxViewModel ADSSGaskOC { get; private set; }
		public EDREditViewModel ADSSOutofRnd { get; private set; }
		public EDREditViewModel ADTSOutofRnd { get; private set; }
		public EDREditViewModel ADSSTPMulti { get; private set; }
		public EDREditViewModel ADTSTPMulti { get; private set; }
		public EDRComboBoxViewModel ADTSGaskOC { get; private set; }
		public EDRPQEditViewModel ADTSC1 { get; private set; }
		public EDRComboBoxViewModel ADThermalStr { get; private set; }
		public EDREditViewModel ADThermalStrPC { get; private set; }
		public EDREditViewModel ADd2PCd1 { get; private set; }
		public EDREditViewModel ADNumofTube2rows { get; private set; }
		/// <summary>
		/// pApp is not checked here and is handed as is to every factory. Each property stays null
		/// until its own block succeeds.
		/// </summary>
		public override void InitViewModel(IATVApp pApp)
		{
			try
			{
				EDRPropertyBag eDRPropertyBag = new EDRPropertyBag();
				eDRPropertyBag.WriteProperty("TabViewModel", this);
				eDRPropertyBag.WriteProperty("Variable", "ADSSC1");
				eDRPropertyBag.WriteProperty("ElementInArray", 0);
				eDRPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Caption);
				// Alignment 0 is written only for the two PQ edit fields, ADSSC1 and ADTSC1.
				eDRPropertyBag.WriteProperty("Alignment", 0);
				ADSSC1 = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, eDRPropertyBag);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag = new EDRPropertyBag();
				eDRPropertyBag.WriteProperty("TabViewModel", this);
				eDRPropertyBag.WriteProperty("Variable", "ADSSGaskOC");
				eDRPropertyBag.WriteProperty("ElementInArray", 0);
				eDRPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Caption);
				// ImageHeight and ImageWidth of 0 are written only for the three combo-box fields.
				eDRPropertyBag.WriteProperty("ImageHeight", 0);
				eDRPropertyBag.WriteProperty("ImageWidth", 0);
				// If this throws, ADSSGaskOC stays null and the remaining blocks still run.
				ADSSGaskOC = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, eDRPropertyBag);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag = new EDRPropertyBag();
				eDRPropertyBag.WriteProperty("TabViewModel", this);
				eDRPropertyBag.WriteProperty("Variable", "ADSSOutofRnd");
				eDRPropertyBag.WriteProperty("ElementInArray", 0);
				eDRPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Caption);
				// Plain edit fields take only the four shared entries, with no extra settings.
				ADSSOutofRnd = EDREditViewModel.GetEDREditViewModel(pApp, eDRPropertyBag);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag = new EDRPropertyBag();
				eDRPropertyBag.WriteProperty("TabViewModel", this);
				eDRPropertyBag.WriteProperty("Variable", "ADTSOutofRnd");
				eDRPropertyBag.WriteProperty("ElementInArray", 0);
				eDRPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Caption);
				ADTSOutofRnd = EDREditViewModel.GetEDREditViewModel(pApp, eDRPropertyBag);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag = new EDRPropertyBag();
				eDRPropertyBag.WriteProperty("TabViewModel", this);
				eDRPropertyBag.WriteProperty("Variable", "ADSSTPMulti");
				eDRPropertyBag.WriteProperty("ElementInArray", 0);
				eDRPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Caption);
				ADSSTPMulti = EDREditViewModel.GetEDREditViewModel(pApp, eDRPropertyBag);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag = new EDRPropertyBag();
				eDRPropertyBag.WriteProperty("TabViewModel", this);
				eDRPropertyBag.WriteProperty("Variable", "ADTSTPMulti");
				eDRPropertyBag.WriteProperty("ElementInArray", 0);
				eDRPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Caption);
				ADTSTPMulti = EDREditViewModel.GetEDREditViewModel(pApp, eDRPropertyBag);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag = new EDRPropertyBag();
				eDRPropertyBag.WriteProperty("TabViewModel", this);
				eDRPropertyBag.WriteProperty("Variable", "ADTSGaskOC");
				eDRPropertyBag.WriteProperty("ElementInArray", 0);
				eDRPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Caption);
				eDRPropertyBag.WriteProperty("ImageHeight", 0);
				eDRPropertyBag.WriteProperty("ImageWidth", 0);
				ADTSGaskOC = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, eDRPropertyBag);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag = new EDRPropertyBag();
				eDRPropertyBag.WriteProperty("TabViewModel", this);
				eDRPropertyBag.WriteProperty("Variable", "ADTSC1");
				eDRPropertyBag.WriteProperty("ElementInArray", 0);
				eDRPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Caption);
				eDRPropertyBag.WriteProperty("Alignment", 0);
				// Same settings as ADSSC1, differing only in the Variable string.
				ADTSC1 = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, eDRPropertyBag);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag = new EDRPropertyBag();
				eDRPropertyBag.WriteProperty("TabViewModel", this);
				eDRPropertyBag.WriteProperty("Variable", "ADThermalStr");
				eDRPropertyBag.WriteProperty("ElementInArray", 0);
				eDRPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Caption);
				eDRPropertyBag.WriteProperty("ImageHeight", 0);
				eDRPropertyBag.WriteProperty("ImageWidth", 0);
				// ADThermalStr is the third and last combo-box field, built with the same zero
				// image size as the two gasket fields.
				ADThermalStr = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, eDRPropertyBag);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag = new EDRPropertyBag();
				eDRPropertyBag.WriteProperty("TabViewModel", this);
				eDRPropertyBag.WriteProperty("Variable", "ADThermalStrPC");
				eDRPropertyBag.WriteProperty("ElementInArray", 0);
				eDRPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Caption);
				ADThermalStrPC = EDREditViewModel.GetEDREditViewModel(pApp, eDRPropertyBag);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag = new EDRPropertyBag();
				eDRPropertyBag.WriteProperty("TabViewModel", this);
				eDRPropertyBag.WriteProperty("Variable", "ADd2PCd1");
				eDRPropertyBag.WriteProperty("ElementInArray", 0);
				eDRPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Caption);
				// The Variable string keeps the property's exact mixed-case spelling, "ADd2PCd1".
				ADd2PCd1 = EDREditViewModel.GetEDREditViewModel(pApp, eDRPropertyBag);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag = new EDRPropertyBag();
				eDRPropertyBag.WriteProperty("TabViewModel", this);
				eDRPropertyBag.WriteProperty("Variable", "ADNumofTube2rows");
				eDRPropertyBag.WriteProperty("ElementInArray", 0);
				eDRPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Caption);
				// This is the last block. Because every block ends in a catch-all, no exception
				// from any of these blocks leaves InitViewModel.
				ADNumofTube2rows = EDREditViewModel.GetEDREditViewModel(pApp, eDRPropertyBag);
			}
			catch
			{
			}
		}
	}
}
