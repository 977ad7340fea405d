/*
 * Backs the TEMA sheet report. On initialization it opens a scalar watcher on ShlType and forwards
 * each change to the view as an update request. It also reads BafOrie once to set the
 * BafOrientation flag that the view binds to. UnRegisterEvents only has a handler to detach after
 * InitViewModel has created the watcher.
 */
#region Using directives
using BelneLia.EDR.Modules.Common;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TascViews
{
    #endregion Using directives

    /// <summary>
    /// ViewModel of the TEMA sheet. 
    /// </summary>
    public class TEMASheetViewModel : FixedReportViewModel
    {
        private EDRScalarNotifyViewModel _EDRScalarsNotify;
        /// <summary>
        /// Starts true, so a case whose BafOrie scalar is not "0" keeps this default.
        /// </summary>
        private bool _BafOrientation = true;
        public TEMASheetViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "TEMA Sheet";
        }

        public bool BafOrientation
        {
            get { return _BafOrientation; }
            set 
            { 
                _BafOrientation=value;
                NotifyPropertyChanged("BafOrientation");
            }
        }

        public override void InitViewModel(IATVApp pApp)
        {
            // A null app returns before base initialization, so no watcher is created and
            // BafOrientation stays true.
            if (pApp == null)
            {
                return;
            }
            base.InitViewModel(pApp);
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("Variable", "ShlType");
                this._EDRScalarsNotify = new EDRScalarNotifyViewModel(pApp, propertyBag);
                _EDRScalarsNotify.ItemChanged += _EDRScalarsNotify_ItemChanged;
            }
            catch
            {
            }
            // Called outside the try, so the flag is still read when creating the watcher threw.
            FunctionForBaffleCutOrientation(pApp);
        }

        private void FunctionForBaffleCutOrientation(IATVApp mApp)
        {
            // Exact string match: "0" gives false, while "1" or an empty value leaves the flag as
            // it was.
            if (mApp.GetScalar("BafOrie", 0).szValue == "0")
            {
                BafOrientation = false;
            }
        }

        private void _EDRScalarsNotify_ItemChanged(object sender, System.EventArgs e)
        {
            EDRPropertyBag args = new EDRPropertyBag();
            // The current App is passed in the bag that goes with the update request.
            args.WriteProperty("App", App);
            OnRequestViewUpdate(args);
        }

        public override void UnRegisterEvents()
        {
            // Null when InitViewModel got a null app or creating the watcher threw.
            if (_EDRScalarsNotify != null)
                _EDRScalarsNotify.ItemChanged -= _EDRScalarsNotify_ItemChanged;
            base.UnRegisterEvents();
        }

    }

}
