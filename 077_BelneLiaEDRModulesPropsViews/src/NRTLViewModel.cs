/*
 * Sets up an NRTL tab with one grid, grdbNRTL, and a translated AlphaParameters label.
 * InitViewModel stores the application and runs LoadLanguage. It then fills an EDRPropertyBag with
 * this tab and row-oriented grid settings and hands it to EDRGridViewModel. Any exception while
 * the grid is built is discarded, which leaves grdbNRTL null.
 */
#region using references

using System;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

#endregion

namespace BelneLia.EDR.Modules.PropsViews
{
    /// <summary>
    /// Class NRTLViewModel
    /// </summary>
    public class NRTLViewModel : FormTabViewModelBase
    {
        private bool m_isCS;
        public NRTLViewModel(bool isCS, IUnityContainer unityContainer)
            : base(unityContainer)
        {
            m_isCS = isCS;
            TabCaptionDefault = "NRTL";
        }

        /// <summary>
        /// Holds its own lookup key until LoadLanguage replaces it, so reading it earlier, or after
        /// an early return in LoadLanguage, gives the key text.
        /// </summary>
        private string _AlphaParameters = "AlphaParameters";
        public string AlphaParameters
        {
            get { return _AlphaParameters; }
            set
            {
                _AlphaParameters = value;
                Notify("AlphaParameters");
            }
        }



        public EDRGridViewModel grdbNRTL { get; private set; }

        /// <summary>
        /// Invoked only once when application startup
        /// It is a good place to initialize code
        /// </summary>
        /// <param name="pApp">Reference to application</param>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            // Runs before the grid is built, so the label is set even when grid construction
            // fails.
            LoadLanguage(pApp);

            try
            {
                #region 'grdbNRTL'
                {
                    EDRPropertyBag propertyBag = new EDRPropertyBag();
                    propertyBag.WriteProperty("TabViewModel", this);

                    propertyBag.WriteProperty("GridHeading", "");
                    propertyBag.WriteProperty("DataOrientation", DataOrientation.Rowise);
                    propertyBag.WriteProperty("AutoNumbering", false);
                    // Property names in the bag are plain strings, so a misspelled name is not
                    // caught by the compiler.
                    propertyBag.WriteProperty("Variable", "EqNRTL01HS");
                    propertyBag.WriteProperty("ColumnFitContent", true);
                    propertyBag.WriteProperty("Tag", "@Symmetric2");
                    

                    grdbNRTL = new EDRGridViewModel(pApp, propertyBag);
                }
                #endregion 'grdbNRTL'
            }
            catch (Exception)
            {
            }
           
        }

        /// <summary>
        /// Load Language
        /// </summary>
        /// <param name="pApp"></param>
        public override void LoadLanguage(IATVApp pApp)
        {
            // Both early returns leave AlphaParameters unchanged: one when there is no
            // application, the other when its ATVService is not an IATVService.
            if (pApp == null)
                return;

            var transService = pApp.ATVService as IATVService;
            if (transService == null)
                return;

            // Goes through the setter, so Notify is raised with the new label.
            AlphaParameters = transService.GetLabel(pApp.Name, "AlphaParameters", pApp.Language);
        }
    }
}
