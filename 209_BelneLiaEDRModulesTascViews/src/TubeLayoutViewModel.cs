/*
 * Sets up the tube layout tab's caption, caption key, app and metadata path. No input controls are
 * created.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TascViews
{
    public class TubeLayoutViewModel : FormTabViewModelBase
    {
        #region Constructors

        /// <summary>
        /// The app is stored here and stored again by InitViewModel. TabCaptionKey is also set,
        /// which the other tabs here do not do.
        /// </summary>
        public TubeLayoutViewModel(IATVApp app, IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Tube Layout";
            TabCaptionKey = "TubeLayout";

            base.App = app;
        }

        #endregion


        public string MetaDBPath { get; private set; }

        #region Public Functions

        /// <summary>
        /// Initialize has an empty body, so this call only sets App and MetaDBPath.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            base.App = pApp;
            string module = "Tasc";
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + module + ".mdb";

            Initialize();
        }

        #endregion


        #region Private Functions

        private void Initialize()
        {
        }

        #endregion


    }
}
