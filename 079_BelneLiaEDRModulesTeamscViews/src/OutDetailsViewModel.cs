using System.Collections.Generic;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamscViews
{
    /// <summary>
    /// Details tab of the Output Details form: the lines of the DetailOutput result array, shown
    /// when the run wrote them as plain text rather than rich text.
    /// </summary>
    public class OutDetailsViewModel : FormTabViewModelBase
    {
        public OutDetailsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Calculation Details";
        }

        public List<string> DetailLines { get; } = new List<string>();

        /// <summary>
        /// Reads the filled elements of the result array, from element 1 on.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            DetailLines.Clear();
            IATVArray details = pApp.ResultArrays["DetailOutput"];
            for (short i = 1; details != null && i <= details.GetSize(); i++)
            {
                if (!details.IsElementEmpty(i))
                {
                    DetailLines.Add(details.get_szValues(i));
                }
            }
        }
    }
}
