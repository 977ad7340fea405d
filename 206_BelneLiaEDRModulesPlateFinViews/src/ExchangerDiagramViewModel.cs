/*
 * Hosts a plate-fin diagram in a form tab. InitViewModel builds the diagram view model from a
 * property bag that holds this tab and the drawing name. It then subscribes to the application's
 * unit-updated and data-checked events, and both handlers redraw the diagram.
 */
using ATVPlateFinDiagram;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class ExchangerDiagramViewModel : FormTabViewModelBase
    {
        public string MetaDBPath { get; private set; }
        public ATVPlateFinDiagramViewModel DiagramViewModel { get; set; }
        private readonly string _drawingName;

        public ExchangerDiagramViewModel(string drawingName, IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Exchanger Diagram";
            _drawingName = drawingName;
        }
        public override void InitViewModel(IATVApp pApp)
        {
            const string DIAGRAM_TYPE = "PlateFin";
            // GetPath() and the fixed relative path are joined with no separator added, so any
            // trailing separator has to come from GetPath.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + DIAGRAM_TYPE + ".mdb";

            try
            {
                EDRPropertyBag position = new EDRPropertyBag();

                position.WriteProperty("TabViewModel", this);
                position.WriteProperty("DrawingName", _drawingName);

                DiagramViewModel = new ATVPlateFinDiagramViewModel(pApp, position);
            }
            catch { }
            pApp.UnitUpdated += pApp_UnitUpdated;
            pApp.DataChecked += pApp_DataChecked;
        }

        private void pApp_DataChecked()
        {
            // Runs the refresh synchronously on the WPF dispatcher thread, while the unit-updated
            // handler refreshes on whichever thread raises its event.
            System.Windows.Application.Current.Dispatcher.Invoke(new Action(() => DiagramViewModel.RefreshDiagram()));
        }

        void pApp_UnitUpdated(short UnitString)
        {
            DiagramViewModel.RefreshDiagram();
        }
    }
}
