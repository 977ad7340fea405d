/*
 * Builds the "Property Plots" tab by turning the current application and stream into settings for
 * a PlotViewModel. InitViewModel stores the app, picks the comma-separated axis variable lists and
 * the side label, writes them with the stream number into a property bag, and creates the plot
 * view model from that bag. Stream must be set before InitViewModel, since the variable choice,
 * the label and the bag's stream text all depend on it. RefreshPlots and UnRegisterEvents forward
 * to the plot view model only when it exists.
 */
using System;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.PropertiesViews.TabViewModels
{
    public class PropertyPlotViewModel : FormTabViewModelBase
    {
        public PropertyPlotViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Property Plots";
        }
        private IATVApp _App;
        public string MetaDBPath { get; private set; }
        public int Stream { get; set; }
        public PlotViewModel EdrPlotVMWithRadio { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            var appName = "Tasc";
            // No separator is inserted after the GetPath result, so the returned path has to end
            // with one.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + appName + ".mdb";
            _App = pApp;
            // Both helpers read _App, so they must run after it is assigned.
            SetPropertyVariables();
            GetStreamLabel();
            // If building the bag or the plot view model throws, the exception is swallowed and
            // EdrPlotVMWithRadio is not assigned, which is why RefreshPlots and UnRegisterEvents
            // check it for null.
            try
            {
                var view1Properties = new EDRPropertyBag();
                // These keys match the ones PlotViewModel.ReadProperties reads, and Stream goes in
                // as text because SetStreams parses it back with Int16.Parse.
                view1Properties.WriteProperty("PlotXVariables", _propertyXVariables);
                view1Properties.WriteProperty("PlotYVariables", _propertyVariables);
                view1Properties.WriteProperty("StreamLabel", _label);
                view1Properties.WriteProperty("Stream", Stream.ToString());

                EdrPlotVMWithRadio = new PlotViewModel(pApp, view1Properties, UnitContainer);
            }
            catch { }
        }

        private string _label;
        private string _propertyVariables;
        private string _propertyXVariables;

        /// <summary>
        /// Set the Property variables
        /// </summary>
        public void SetPropertyVariables()
        {
            // PlotViewModel splits these lists on commas and trims each name, and the first entry
            // of each list starts checked. X therefore starts on SpecificEnthalpy and Y on
            // Temperature.
            _propertyXVariables = "SpecificEnthalpy,Temperature";
            if (_App.Name == "Aple")
            {
                _propertyVariables = "Temperature,LiquidDensity,LiquidSpecificHeat,LiquidViscosity,LiquidThermalConductivity,LiquidSurfaceTension,LiquidMolecularWeight,SpecificEnthalpy,NonNewtonianFlowKValue,NonNewtonianFlownValue,VaporMassFraction,VaporDensity,VaporSpecificHeat,VaporViscosity,VaporThermalConductivity,VaporMolecularWeight,Liquid2MassFraction,Liquid2Density,Liquid2SpecificHeat,Liquid2Viscosity,Liquid2ThermalConductivity,Liquid2SurfaceTension,Liquid2MolecularWeight";
            }
            else
            {
                _propertyVariables = "Temperature,LiquidDensity,LiquidSpecificHeat,LiquidViscosity,LiquidThermalConductivity,LiquidSurfaceTension,LiquidMolecularWeight,SpecificEnthalpy,VaporMassFraction,VaporDensity,VaporSpecificHeat,VaporViscosity,VaporThermalConductivity,VaporMolecularWeight,Liquid2MassFraction,Liquid2Density,Liquid2SpecificHeat,Liquid2Viscosity,Liquid2ThermalConductivity,Liquid2SurfaceTension,Liquid2MolecularWeight";
            }
            // String.Replace swaps every occurrence, so with code 5 the X list becomes
            // "HtLdCumul,Temperature".
            if (PropertiesViewsHelper.GetCurrentDatabase(_App, Stream) == 5)
            {
                _propertyXVariables = _propertyXVariables.Replace("SpecificEnthalpy", "HtLdCumul");
                _propertyVariables = _propertyVariables.Replace("SpecificEnthalpy", "HtLdCumul");
            }
        }

        /// <summary>
        /// Refresh the plots after setting edit sets
        /// </summary>
        /// <param name="sender">Does not matter event source doesnot provide us any value</param>
        /// <param name="e">Does not matter Event Argument</param>
        public void RefreshPlots(object sender, EventArgs e)
        {
            if (EdrPlotVMWithRadio != null)
                EdrPlotVMWithRadio.Refresh();
        }

        /// <summary>
        /// this method sets the label to the side of the stream
        /// </summary>
        public void GetStreamLabel()
        {
            // Unknown side codes leave the label empty, and the plot then titles the graph "Stream
            // n" instead.
            switch (PropertiesViewsHelper.GetSide(_App, Stream))
            {
                case "HS":
                    _label = "Hot side";
                    break;
                case "CS":
                    _label = "Cold side";
                    break;
                case "TS":
                    _label = "Tube stream";
                    break;
                case "OT":
                    _label = "Outside stream";
                    break;
                default:
                    _label = string.Empty;
                    break;
            }
        }

        public override void UnRegisterEvents()
        {
            if (EdrPlotVMWithRadio != null)
            {
                // Disposing unsubscribes the plot's run-completed handler before the base class
                // unregisters its own events.
                EdrPlotVMWithRadio.Dispose();
            }
            base.UnRegisterEvents();

        }
    }
}
