/*
 * Builds the PlateFin "Design Limits" tab: three physical-quantity edit fields, each bound to
 * element 0 of one variable. The controls are created in InitViewModel, not in the constructor,
 * each inside its own try block so a failure leaves only that property null. The metadata database
 * path is computed first, outside any try block.
 */
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class DesignLimitsViewModel : FormTabViewModelBase
    {
        public string MetaDBPath { get; private set; }
        /// <summary>
        /// Physical-quantity edit field, null until InitViewModel has run or if its factory call
        /// threw.
        /// </summary>
        public EDRPQEditViewModel Design_MaxLength { get; private set; }
        public EDRPQEditViewModel Design_MaxWidth { get; private set; }
        public EDRPQEditViewModel Design_MaxDepth { get; private set; }

        public DesignLimitsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Design Limits";
        }

        /// <summary>
        /// Computes the database path, then builds the three fields in declaration order.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            string ModuleName = "PlateFin";

            // Needs GetPath to end with a backslash, since no separator is inserted before "DAT".
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + ModuleName + ".mdb";

            #region Constructors

            try
            {
                // The bag carries the same keys as the other tabs' edit fields plus an Alignment
                // entry, written as 0 for all three fields.
                EDRPropertyBag Design_MaxLengthargs = new EDRPropertyBag();
                Design_MaxLengthargs.WriteProperty("TabViewModel", this);
                Design_MaxLengthargs.WriteProperty("Variable", "Design_MaxLength");
                Design_MaxLengthargs.WriteProperty("ElementInArray", 0);
                Design_MaxLengthargs.WriteProperty("CaptionWidth", 2500);
                Design_MaxLengthargs.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                Design_MaxLengthargs.WriteProperty("Alignment", 0);
                // A throw from the factory is swallowed, leaving Design_MaxLength null while the
                // width and depth fields are still built.
                Design_MaxLength = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, Design_MaxLengthargs);
            }
            catch { }

            try
            {
                EDRPropertyBag Design_MaxWidthargs = new EDRPropertyBag();
                Design_MaxWidthargs.WriteProperty("TabViewModel", this);
                Design_MaxWidthargs.WriteProperty("Variable", "Design_MaxWidth");
                Design_MaxWidthargs.WriteProperty("ElementInArray", 0);
                Design_MaxWidthargs.WriteProperty("CaptionWidth", 2500);
                Design_MaxWidthargs.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                Design_MaxWidthargs.WriteProperty("Alignment", 0);
                Design_MaxWidth = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, Design_MaxWidthargs);
            }
            catch { }

            try
            {
                EDRPropertyBag Design_MaxDepthargs = new EDRPropertyBag();
                Design_MaxDepthargs.WriteProperty("TabViewModel", this);
                Design_MaxDepthargs.WriteProperty("Variable", "Design_MaxDepth");
                Design_MaxDepthargs.WriteProperty("ElementInArray", 0);
                Design_MaxDepthargs.WriteProperty("CaptionWidth", 2500);
                Design_MaxDepthargs.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                Design_MaxDepthargs.WriteProperty("Alignment", 0);
                Design_MaxDepth = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, Design_MaxDepthargs);
            }
            catch { }

            #endregion Constructors
        }
    }
}
