/*
 * Backs the "Ducting" tab with three physical-quantity edit view models, one each for flue duct
 * diameter, width and depth, plus the metadata database path. InitViewModel first builds the path.
 * It then creates each edit by filling an EDRPropertyBag and passing it, with the app, to the
 * GetEDRPQEditViewModel factory. All three bags carry the same settings and differ only in the
 * Variable name. The edit properties are null until InitViewModel has run, so a view bound to them
 * earlier sees nothing.
 */
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.DataAccess;

using BelneLia.EDR.Modules.GeneralScreens;
using BelneLia.EDR.Infrastructure.Events;
using System.Windows;

namespace BelneLia.EDR.Modules.FireViews
{
    public class DuctingViewModel : FormTabViewModelBase
    {
        public DuctingViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Ducting";
        }

        public string MetaDBPath { get; private set; }

        /// <summary>
        /// Stays null if its factory call below throws, because that exception is swallowed.
        /// </summary>
        public EDRPQEditViewModel FlueDuct_Diameter { get; private set; }

        public EDRPQEditViewModel FlueDuct_Width { get; private set; }

        public EDRPQEditViewModel FlueDuct_Depth { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            var idbname = "Tasc";
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + idbname + ".mdb";

            // Each edit is built in its own try block, so a failure in one leaves only that
            // property null while the others are still created; the empty catch drops the error.
            try
            {
                var viewBag = new EDRPropertyBag();
                // Passing this tab lets the created edit refer back to its owning view model.
                viewBag.WriteProperty("TabViewModel", this);
                viewBag.WriteProperty("Variable", "FlueDuct_Diameter");
                viewBag.WriteProperty("ElementInArray", 0);
                viewBag.WriteProperty("CaptionWidth", 5000);
                viewBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CBAbove);
                viewBag.WriteProperty("Alignment", 0);
                FlueDuct_Diameter = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, viewBag);
            }
            catch
            { }

            // Same settings as the diameter bag, with only the Variable name changed.
            try
            {
                var viewBag = new EDRPropertyBag();
                viewBag.WriteProperty("TabViewModel", this);
                viewBag.WriteProperty("Variable", "FlueDuct_Width");
                viewBag.WriteProperty("ElementInArray", 0);
                viewBag.WriteProperty("CaptionWidth", 5000);
                viewBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CBAbove);
                viewBag.WriteProperty("Alignment", 0);
                FlueDuct_Width = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, viewBag);
            }
            catch
            { }
            // Same settings again; only the Variable name differs.
            try
            {
                var viewBag = new EDRPropertyBag();
                viewBag.WriteProperty("TabViewModel", this);
                viewBag.WriteProperty("Variable", "FlueDuct_Depth");
                viewBag.WriteProperty("ElementInArray", 0);
                viewBag.WriteProperty("CaptionWidth", 5000);
                viewBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CBAbove);
                viewBag.WriteProperty("Alignment", 0);
                FlueDuct_Depth = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, viewBag);
            }
            catch
            { }
        }
    }
}
