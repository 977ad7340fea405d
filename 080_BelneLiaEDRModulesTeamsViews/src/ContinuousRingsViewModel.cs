/*
 * Builds the Continuous Rings tab's twelve input controls: nine EDRPQEditViewModel, one
 * EDRComboBoxViewModel and two EDREditViewModel. Each control comes from its type's static
 * factory, given the app and a fresh EDRPropertyBag. Every bag holds this tab, the variable name,
 * element 0 and the default caption style, plus any settings specific to that control type. The
 * blocks are separate try blocks with empty catches, so a failing control leaves its property null
 * and the next block still runs. The app is passed only to the factories and is not stored on the
 * tab.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class ContinuousRingsViewModel : FormTabViewModelBase
    {
		/// <summary>
		/// Like every control property here, it is set only by InitViewModel; it is null before
		/// that call, or if its factory call throws.
		/// </summary>
		public EDRPQEditViewModel SupRingWidth { get; private set; }
		public EDRPQEditViewModel SupRingHt { get; private set; }
		public EDRPQEditViewModel SupRingTBWallThk { get; private set; }
		public EDRPQEditViewModel SupRingInWallThk { get; private set; }
		public EDRPQEditViewModel SupRingOutWallThk { get; private set; }
		public EDRPQEditViewModel SupRingRibWidth { get; private set; }
		public EDRPQEditViewModel SupRingRibHt { get; private set; }
		public EDRPQEditViewModel SupRingRibThk { get; private set; }
		public EDRPQEditViewModel SupRingDistEdgeLoad { get; private set; }
		/// <summary>
		/// The tab's only combo box, and the only control here given image-size settings.
		/// </summary>
		public EDRComboBoxViewModel SupRingDsgnTypeAD { get; private set; }
		/// <summary>
		/// Plain edit controls, created with only the four common bag entries.
		/// </summary>
		public EDREditViewModel SupRingRibNum { get; private set; }
		public EDREditViewModel SupRingNum { get; private set; }

        public ContinuousRingsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
			// Set in the constructor, so the caption exists even if InitViewModel fails on every
			// control.
			TabCaptionDefault = "Continuous Rings";
        }

        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
		{
            try
            {
				// A new bag for each control, so settings written for one control never carry over
				// to the next.
				EDRPropertyBag pb_SupRingWidth = new EDRPropertyBag();
				// Passing this hands the factory the owning tab along with the other settings.
				pb_SupRingWidth.WriteProperty("TabViewModel", this);
				pb_SupRingWidth.WriteProperty("Variable", "SupRingWidth");
				// Element 0 is used for every control on this tab.
				pb_SupRingWidth.WriteProperty("ElementInArray", 0);
				pb_SupRingWidth.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				// The PQ edit controls add Alignment 0 as their one type-specific setting.
				pb_SupRingWidth.WriteProperty("Alignment", 0);
				// If this call throws, SupRingWidth stays null and execution moves on to the
				// SupRingHt block.
				this.SupRingWidth = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pb_SupRingWidth); 
            }
            catch { } 

            try
            {
				EDRPropertyBag pb_SupRingHt = new EDRPropertyBag();
				pb_SupRingHt.WriteProperty("TabViewModel", this);
				pb_SupRingHt.WriteProperty("Variable", "SupRingHt");
				pb_SupRingHt.WriteProperty("ElementInArray", 0);
				pb_SupRingHt.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				pb_SupRingHt.WriteProperty("Alignment", 0);
				this.SupRingHt = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pb_SupRingHt); 
            }
            catch { } 

            try
            {
				EDRPropertyBag pb_SupRingTBWallThk = new EDRPropertyBag();
				pb_SupRingTBWallThk.WriteProperty("TabViewModel", this);
				pb_SupRingTBWallThk.WriteProperty("Variable", "SupRingTBWallThk");
				pb_SupRingTBWallThk.WriteProperty("ElementInArray", 0);
				pb_SupRingTBWallThk.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				pb_SupRingTBWallThk.WriteProperty("Alignment", 0);
				this.SupRingTBWallThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pb_SupRingTBWallThk); 
            }
            catch { } 

            try
            {
				EDRPropertyBag pb_SupRingInWallThk = new EDRPropertyBag();
				pb_SupRingInWallThk.WriteProperty("TabViewModel", this);
				pb_SupRingInWallThk.WriteProperty("Variable", "SupRingInWallThk");
				pb_SupRingInWallThk.WriteProperty("ElementInArray", 0);
				pb_SupRingInWallThk.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				pb_SupRingInWallThk.WriteProperty("Alignment", 0);
				this.SupRingInWallThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pb_SupRingInWallThk); 
            }
            catch { } 

            try
            {
				EDRPropertyBag pb_SupRingOutWallThk = new EDRPropertyBag();
				pb_SupRingOutWallThk.WriteProperty("TabViewModel", this);
				pb_SupRingOutWallThk.WriteProperty("Variable", "SupRingOutWallThk");
				pb_SupRingOutWallThk.WriteProperty("ElementInArray", 0);
				pb_SupRingOutWallThk.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				pb_SupRingOutWallThk.WriteProperty("Alignment", 0);
				this.SupRingOutWallThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pb_SupRingOutWallThk); 
            }
            catch { } 

            try
            {
				EDRPropertyBag pb_SupRingRibWidth = new EDRPropertyBag();
				pb_SupRingRibWidth.WriteProperty("TabViewModel", this);
				pb_SupRingRibWidth.WriteProperty("Variable", "SupRingRibWidth");
				pb_SupRingRibWidth.WriteProperty("ElementInArray", 0);
				pb_SupRingRibWidth.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				pb_SupRingRibWidth.WriteProperty("Alignment", 0);
				this.SupRingRibWidth = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pb_SupRingRibWidth); 
            }
            catch { } 

            try
            {
				EDRPropertyBag pb_SupRingRibHt = new EDRPropertyBag();
				pb_SupRingRibHt.WriteProperty("TabViewModel", this);
				pb_SupRingRibHt.WriteProperty("Variable", "SupRingRibHt");
				pb_SupRingRibHt.WriteProperty("ElementInArray", 0);
				pb_SupRingRibHt.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				pb_SupRingRibHt.WriteProperty("Alignment", 0);
				this.SupRingRibHt = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pb_SupRingRibHt); 
            }
            catch { } 

            try
            {
				EDRPropertyBag pb_SupRingRibThk = new EDRPropertyBag();
				pb_SupRingRibThk.WriteProperty("TabViewModel", this);
				pb_SupRingRibThk.WriteProperty("Variable", "SupRingRibThk");
				pb_SupRingRibThk.WriteProperty("ElementInArray", 0);
				pb_SupRingRibThk.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				pb_SupRingRibThk.WriteProperty("Alignment", 0);
				this.SupRingRibThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pb_SupRingRibThk); 
            }
            catch { } 

            // The last of the nine PQ edit blocks; each of them differs only in the variable name
            // and the property it sets.
            try
            {
				EDRPropertyBag pb_SupRingDistEdgeLoad = new EDRPropertyBag();
				pb_SupRingDistEdgeLoad.WriteProperty("TabViewModel", this);
				pb_SupRingDistEdgeLoad.WriteProperty("Variable", "SupRingDistEdgeLoad");
				pb_SupRingDistEdgeLoad.WriteProperty("ElementInArray", 0);
				pb_SupRingDistEdgeLoad.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				pb_SupRingDistEdgeLoad.WriteProperty("Alignment", 0);
				this.SupRingDistEdgeLoad = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pb_SupRingDistEdgeLoad); 
            }
            catch { } 

            try
            {
				EDRPropertyBag pb_SupRingDsgnTypeAD = new EDRPropertyBag();
				pb_SupRingDsgnTypeAD.WriteProperty("TabViewModel", this);
				pb_SupRingDsgnTypeAD.WriteProperty("Variable", "SupRingDsgnTypeAD");
				pb_SupRingDsgnTypeAD.WriteProperty("ElementInArray", 0);
				pb_SupRingDsgnTypeAD.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				// This combo writes ImageHeight and ImageWidth, both 0, in place of Alignment.
				pb_SupRingDsgnTypeAD.WriteProperty("ImageHeight", 0);
				pb_SupRingDsgnTypeAD.WriteProperty("ImageWidth", 0);
				// A failure here leaves SupRingDsgnTypeAD null without affecting the two edit
				// controls built after it.
				this.SupRingDsgnTypeAD = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pb_SupRingDsgnTypeAD); 
            }
            catch { } 

            try
            {
				EDRPropertyBag pb_SupRingRibNum = new EDRPropertyBag();
				pb_SupRingRibNum.WriteProperty("TabViewModel", this);
				pb_SupRingRibNum.WriteProperty("Variable", "SupRingRibNum");
				pb_SupRingRibNum.WriteProperty("ElementInArray", 0);
				// The bag ends at the caption style; no type-specific setting is written for plain
				// edit controls.
				pb_SupRingRibNum.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				this.SupRingRibNum = EDREditViewModel.GetEDREditViewModel(pApp, pb_SupRingRibNum); 
            }
            catch { } 

            try
            {
				EDRPropertyBag pb_SupRingNum = new EDRPropertyBag();
				pb_SupRingNum.WriteProperty("TabViewModel", this);
				pb_SupRingNum.WriteProperty("Variable", "SupRingNum");
				pb_SupRingNum.WriteProperty("ElementInArray", 0);
				pb_SupRingNum.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				// The final block; InitViewModel returns normally even if every factory call
				// threw.
				this.SupRingNum = EDREditViewModel.GetEDREditViewModel(pApp, pb_SupRingNum); 
            }
            catch { } 
        }
	}
}
