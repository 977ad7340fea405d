/*
 * Builds the Plots tab. InitViewModel computes MetaDBPath, keeps the application in mApp, and then
 * creates a MultiStreamPlotViewModel from a property bag that names the plot variables. If
 * building the plot throws, the exception is caught and EdrPlotVMWithRadio stays unassigned.
 */
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Modules.Common;
using BelneLia.EDR.Components.Plot;

namespace BelneLia.EDR.Modules.FireViews
{
    class OutStreamPlotViewModel : FormTabViewModelBase
    {
        private EDRScalarsNotifyViewModel _EDRScalarsNotify;
        private ATVInterfacesVB.IATVApp mApp = null;
        public string MetaDBPath { get; private set; }
        public MultiStreamPlotViewModel EdrPlotVMWithRadio { get; private set; }

        public OutStreamPlotViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            base.TabCaptionDefault = "Plots";
        }
        readonly string CalcType_NumProcStreams = "CalcType_NumProcStreams";
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            string useTranslation = "Tasc";

            // This uses the same path rule as the other tabs: GetPath must end with a separator
            // for the joined path to be valid.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + useTranslation + ".mdb";
            List<string> listStreamVars = new List<string>();
            listStreamVars.Add(CalcType_NumProcStreams);

            mApp = pApp;
            if (null == mApp)
                return;
            try
            {
                EDRPropertyBag plotStreamPropertyBag = new EDRPropertyBag();
                // Two x-axis variables and twelve y-axis variables are passed as comma-separated
                // strings; StreamPoint_HeatLoad appears in both lists.
                plotStreamPropertyBag.WriteProperty("PlotXVariables", "StreamPoint_Location, StreamPoint_HeatLoad");
                plotStreamPropertyBag.WriteProperty("PlotYVariables", "StreamPoint_TemperatureBulk,StreamPoint_TemperatureTube,StreamPoint_TemperaturePeak,StreamPoint_TemperatureGas,StreamPoint_Pressure,StreamPoint_Quality,StreamPoint_HeatLoad,StreamPoint_HeatFluxMean,StreamPoint_HeatFluxPeak,StreamPoint_HTcoeffStream,StreamPoint_HTcoeffGas,StreamPoint_Velocity");
                // This names the variable CalcType_NumProcStreams, the same string that the
                // CalcType_NumProcStreams field holds.
                plotStreamPropertyBag.WriteProperty("PlotStreamVariables", "CalcType_NumProcStreams");
                EdrPlotVMWithRadio = new MultiStreamPlotViewModel(pApp, plotStreamPropertyBag);
            }
            catch
            {
            }

        }


    }
}
