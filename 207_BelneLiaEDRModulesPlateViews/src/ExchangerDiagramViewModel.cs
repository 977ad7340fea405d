/*
 * Backs the exchanger diagram tab. The constructor takes the view directly, names the drawing and
 * hands the app to the diagram that the view holds. InitViewModel only builds the metadata
 * database path.
 */
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using ATVApleDiagram;

namespace BelneLia.EDR.Modules.PlateViews
{
    public class ExchangerDiagramViewModel : BelneLia.EDR.Infrastructure.FormTabViewModelBase
    {
        public ExchangerDiagramViewModel(IATVApp app, ExchangerDiagramView view, IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Exchanger Diagram";
            App = app;
            // View must be set before the next two lines, since Diagram reads its value through
            // View.
            View = view;
            Diagram.DrawingName = "APLE_Input_Diagram";
            Diagram.SetApp(App);            
        }

        public string MetaDBPath { get; private set; }
        public ExchangerDiagramView View { get; private set; }
        /// <summary>
        /// Returns null while View is null; otherwise it returns the view's own diagram.
        /// </summary>
        public ApleDiagram Diagram
        {
            get
            {
                if (View == null)
                    return null;
                return View.Diagram;
            }
        }
        
        #region methods

        public override void InitViewModel(IATVApp pApp)
        {
            string DataBaseFileName = "Tasc";
            MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_" + DataBaseFileName + ".mdb";
        }

        #endregion
    }
}
