/*
 * Gives a details tab its caption from the variable name passed in. The constructor stores the
 * name and maps it through a fixed switch to a display caption, with "Calculation Details" for any
 * name not listed. InitViewModel only records the app, so the caption is settled at construction
 * and does not depend on the app.
 */
using Microsoft.Practices.Composite.Presentation.Regions;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Modules.GeneralScreens;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Resources;
using System.Windows.Controls;


namespace BelneLia.EDR.Modules.TeamsViews
{
    internal class OutDetailsViewModel : FormTabViewModelBase
    {
        public string _VariableName = string.Empty;       
        public OutDetailsViewModel(string variableName, IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Must be assigned before GetDefaultCaption runs, because the switch reads
            // VariableName; in the other order the field would still be empty and the caption
            // would always be the default.
            _VariableName = variableName;
            TabCaptionDefault = GetDefaultCaption();    
        }

        public string VariableName
        {
            get
            {
                return _VariableName;
            }
        }


        private string GetDefaultCaption()
        {
            // Matching is exact and case-sensitive, so "detflanges" or a null name both fall
            // through to "Calculation Details".
            switch (VariableName)
            {
                case "DetMainComp":
                    return "Main Components";

                case "DetFlanges":
                    return "Flanges";

                case "DetTubesheets":
                    return "Tubesheets";

                case "DetNozzles":
                    return "Nozzles";

                case "DetSupports":
                    return "Supports";

                case "DetWindSeismic":
                    return "Wind and Seismic Loads";

                case "DetLiftLugs":
                    return "Lift lugs";

                case "DetMAWP-MDMT-HY":
                    return "MAWP, MDMT and Hydro Pressure";

                default:
                    return "Calculation Details";
            }
        }


        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;        
        }
    }
}
