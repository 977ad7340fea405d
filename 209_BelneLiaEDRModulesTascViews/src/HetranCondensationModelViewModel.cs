/*
 * Holds the state behind a tab that shows fixed descriptive text. InitViewModel stores the app and
 * computes the same metadata database path as the heat-transfer tab, but creates no controls and
 * loads no labels.
 */
using BelneLia.EDR.Drawing;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System.Windows;


namespace BelneLia.EDR.Modules.TascViews
{
    public class HetranCondensationModelViewModel : FormTabViewModelBase
    {
        public HetranCondensationModelViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Hetran Condensation Model";
        }

        public string MetaDBPath { get; private set; }
        /// <summary>
        /// A constant paragraph exposed read-only through ContranText; nothing in this class
        /// changes it.
        /// </summary>
        private readonly string _ContranText = "Contran is a transition utility provided for users of the Norvale Hetran program which Norvale Shell&Tube has replaced.  Contran lets you setup a new case in the Hetran style, or import an existing Hetran case, run it and view the results.  It is intended particularly for those who have experience that Hetran condensing coefficients apply for cases they are modeling.  These condensing coefficients sometimes differ significantly from those predicted by the technically more advanced methods in Shell&Tube";
        public string ContranText { get { return this._ContranText; } }
        
        /// <summary>
        /// The path rules of the heat-transfer tab apply here too: pApp must not be null,
        /// ATVService must implement IATVService, and GetPath must end with a separator.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            var productId = "Tasc";
            string xPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + productId + ".mdb";
            MetaDBPath = xPath;
        }
    }
}
