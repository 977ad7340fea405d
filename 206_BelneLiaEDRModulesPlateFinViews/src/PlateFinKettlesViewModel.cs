/*
 * Input tab for four plate-fin kettle values. Internal diameter, exchanger height and liquid
 * height use EDRPQEditViewModel fields, and nozzle count uses a plain EDREditViewModel.
 * InitViewModel first builds the metadata database path, then creates each field from its own
 * property bag with element 0, a caption width of 3500 and the caption shown inside the control.
 * Each field is built in its own try, so one that throws stays null while the rest are still
 * created.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class PlateFinKettlesViewModel : FormTabViewModelBase
    {
        public PlateFinKettlesViewModel(IUnityContainer unityContainer)
            : base(unityContainer) 
        {
            TabCaptionDefault = "Plate Fin Kettles";
        }
        public string MetaDBPath { get; private set; }

        public EDRPQEditViewModel PFkettle_IntDiameter { get; private set; }
        public EDRPQEditViewModel PFkettle_ExchHeight { get; private set; }
        public EDRPQEditViewModel PFkettle_LiquidHeight { get; private set; }
        public EDREditViewModel PFkettle_NumNozzles { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            string LayoutName = "PlateFin";
            // The path is the same Navigator_PlateFin.mdb location the other PlateFin tabs build,
            // made by plain concatenation onto the service root.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\" + "Navigator_" + LayoutName + ".mdb";

            try
            {
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("Variable", "PFkettle_IntDiameter");
                epb.WriteProperty("ElementInArray", 0);
                epb.WriteProperty("CaptionWidth", 3500);
                epb.WriteProperty("CaptionVisibility", CBCaptionStyle.LabelIn);
                // Alignment is written only for the diameter and exchanger height fields. The
                // liquid height and nozzle fields keep whatever default the factory applies.
                epb.WriteProperty("Alignment", 0);
                PFkettle_IntDiameter = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epb);
            }
            catch { }

            try
            {
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("Variable", "PFkettle_ExchHeight");
                epb.WriteProperty("ElementInArray", 0);
                epb.WriteProperty("CaptionWidth", 3500);
                epb.WriteProperty("CaptionVisibility", CBCaptionStyle.LabelIn);
                epb.WriteProperty("Alignment", 0);
                PFkettle_ExchHeight = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epb);
            }
            catch { }

            try
            {
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("Variable", "PFkettle_LiquidHeight");
                epb.WriteProperty("ElementInArray", 0);
                epb.WriteProperty("CaptionWidth", 3500);
                epb.WriteProperty("CaptionVisibility", CBCaptionStyle.LabelIn);
                PFkettle_LiquidHeight = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epb);
            }
            catch { }

            try
            {
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("Variable", "PFkettle_NumNozzles");
                epb.WriteProperty("ElementInArray", 0);
                epb.WriteProperty("CaptionWidth", 3500);
                epb.WriteProperty("CaptionVisibility", CBCaptionStyle.LabelIn);
                // The nozzle count uses the plain edit factory rather than the PQ factory used for
                // the other three fields.
                PFkettle_NumNozzles = EDREditViewModel.GetEDREditViewModel(pApp, epb);
            }
            catch { }

        }
        
    }
}
