/*
 * Defines the tab view model for the "Clearances" form and creates one editor view model for each
 * of seven clearance and angle values. The constructor sets only the tab caption. InitViewModel
 * first builds MetaDBPath from the application service's install path. It then fills each editor
 * property from its own property bag through EDRPQEditViewModel.GetEDRPQEditViewModel. The
 * properties stay null until InitViewModel runs, so anything bound to them must tolerate null.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class ClearancesViewModel : FormTabViewModelBase
    { 
        /// <summary>
        /// Passes the Unity container to the base class and sets the default tab caption; no editor
        /// exists until InitViewModel is called.
        /// </summary>
        public ClearancesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Clearances";
        }

        /// <summary>
        /// Set only in InitViewModel and null before that call; nothing in this class reads it
        /// after setting it.
        /// </summary>
        public string MetaDBPath { get; private set; }

        /// <summary>
        /// Like the six editor properties below, this is assigned once in InitViewModel and stays
        /// null if its factory call throws.
        /// </summary>
        public EDRPQEditViewModel SideFrameToNearTubeRowFinEdge
        {
            get;
            private set;
        }
        public EDRPQEditViewModel SideFrameTopToLastTubeRowFinEdge
        {
            get;
            private set;
        }
        public EDRPQEditViewModel SideFrameBotTo1stTubeRowFinEdge
        {
            get;
            private set;
        }
        public EDRPQEditViewModel BundlesWithinBayClr
        {
            get;
            private set;
        }
        public EDRPQEditViewModel BundleDistBetweenAdjBays
        {
            get;
            private set;
        }
        public EDRPQEditViewModel SideFrameAngletoHor
        {
            get;
            private set;
        }
        public EDRPQEditViewModel BundleDrainageAngle
        {
            get;
            private set;
        }




        /// <summary>
        /// Every editor block below writes the same six bag entries and differs only in the
        /// variable name and the target property, so adding a field means copying one block.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
			string navigatorName = "Tasc";
			// No separator is inserted before "DAT", so GetPath must end with one: "X\\" gives
			// "X\\DAT\\MDB\\Navigator_Tasc.mdb". This line is outside any try, so if the cast or
			// GetPath throws, InitViewModel stops before any editor is created.
			string metaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + navigatorName + ".mdb";
            MetaDBPath = metaDBPath;

            // Each editor is built in its own try with an empty catch. If one creation throws,
            // only that property stays null and the later blocks still run.
            try
            {
                EDRPropertyBag pb = new EDRPropertyBag();
                // Passes this tab as the owner of the editor so that the created view model
                // receives its parent tab through the bag.
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("Variable", "SideFrameToNearTubeRowFinEdge");
                // Element 0 is requested for every variable in this file.
                pb.WriteProperty("ElementInArray", 0);
                pb.WriteProperty("UomWidth", 70);
                pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Embedded);
                pb.WriteProperty("Alignment", HorizontalAlignment.Left);
                SideFrameToNearTubeRowFinEdge = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pb);
            }
            catch { }

            // Same settings as the block above; only the variable name and the target property
            // change.
            try
            {
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("Variable", "SideFrameTopToLastTubeRowFinEdge");
                pb.WriteProperty("ElementInArray", 0);
                pb.WriteProperty("UomWidth", 70);
                pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Embedded);
                pb.WriteProperty("Alignment", HorizontalAlignment.Left);
                SideFrameTopToLastTubeRowFinEdge = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pb);
            }
            catch { }

            try
            {
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("Variable", "SideFrameBotTo1stTubeRowFinEdge");
                pb.WriteProperty("ElementInArray", 0);
                pb.WriteProperty("UomWidth", 70);
                pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Embedded);
                pb.WriteProperty("Alignment", HorizontalAlignment.Left);
                SideFrameBotTo1stTubeRowFinEdge = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pb);
            }
            catch { }

            try
            {
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("Variable", "BundlesWithinBayClr");
                pb.WriteProperty("ElementInArray", 0);
                pb.WriteProperty("UomWidth", 70);
                pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Embedded);
                pb.WriteProperty("Alignment", HorizontalAlignment.Left);
                BundlesWithinBayClr = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pb);
            }
            catch { }

            try
            {
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("Variable", "BundleDistBetweenAdjBays");
                pb.WriteProperty("ElementInArray", 0);
                pb.WriteProperty("UomWidth", 70);
                pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Embedded);
                pb.WriteProperty("Alignment", HorizontalAlignment.Left);
                BundleDistBetweenAdjBays = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pb);
            }
            catch { }
            // Same bag layout as the blocks above, for the SideFrameAngletoHor variable.
            try
            {
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("Variable", "SideFrameAngletoHor");
                pb.WriteProperty("ElementInArray", 0);
                pb.WriteProperty("UomWidth", 70);
                pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Embedded);
                pb.WriteProperty("Alignment", HorizontalAlignment.Left);
                SideFrameAngletoHor = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pb);
            }
            catch { }
            // Last editor: if this block throws, InitViewModel still returns normally, and
            // BundleDrainageAngle is left null.
            try
            {
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("Variable", "BundleDrainageAngle");
                pb.WriteProperty("ElementInArray", 0);
                pb.WriteProperty("UomWidth", 70);
                pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Embedded);
                pb.WriteProperty("Alignment", HorizontalAlignment.Left);
                BundleDrainageAngle = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pb);
            }
            catch { }




        }
    }
}
