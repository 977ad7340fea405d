/*
 * Builds the thermosiphon piping tab: a head-loss combo box, two head-loss percentage edits, three
 * height edits, a reference-point note and a schematic image path. InitViewModel must run first,
 * because it stores the app, sets up a watcher on the ExchPosi and LocFluidHS scalars and creates
 * every control. Initialize picks the image from those two scalars, and it runs again through
 * _EDRScalarsNotify_ItemChanged whenever a watched scalar changes, so the picture follows the
 * current exchanger setup.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;


namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Each control is built from an EDRPropertyBag holding this tab, the variable name and element
    /// index 0, then handed to the matching factory with the app.
    /// </summary>
    public class ThermosiphonPipingViewModel : FormTabViewModelBase
    {
        #region Private declaration
        /// <summary>
        /// Watches the two scalars named below and raises ItemChanged. It stays null if its
        /// construction throws, and then the image is set only once.
        /// </summary>
        private EDRScalarsNotifyViewModel _EDRScalarsNotify;
        private string _ImagePath;
        private string _Reference;
        /// <summary>
        /// Set only by InitViewModel. The change handler reads it and does nothing while it is
        /// null.
        /// </summary>
        private IATVApp mApp;

        /// <summary>
        /// These two scalar names are used twice: they go into the watch list and are read in
        /// Initialize. Both uses must stay in step.
        /// </summary>
        private readonly string CS_ExchPosi = "ExchPosi";
        private readonly string CS_LocFluidHS = "LocFluidHS";


        #endregion

        #region Constructors
        public ThermosiphonPipingViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Thermosiphon Piping";
        }
        #endregion


        #region Public Property

        /// <summary>
        /// Built from the service install path plus "DAT\MDB\Navigator_Tasc.mdb". The relative part
        /// is appended with no separator added.
        /// </summary>
        public string MetaDBPath { get; private set; }
        public EDRComboBoxViewModel TSHeadLossType { get; private set; }
        public EDREditViewModel TSHeadLossInPerc{ get; private set; }
        public EDREditViewModel TSHeadLossOutPerc { get; private set; }
        public EDRPQEditViewModel HtLiqLevAbvRef { get; private set; }
        public EDRPQEditViewModel HtInPipAbvRef { get; private set; }
        public EDRPQEditViewModel HtOutPipAbvRef { get; private set; }

        /// <summary>
        /// Help text shown next to the height inputs. InitViewModel writes the backing field
        /// directly, so that first assignment raises no notification.
        /// </summary>
        public string Reference
        {
            get { return _Reference; }
            set
            {
                _Reference = value;

                Notify("Reference");
            }
        }

        /// <summary>
        /// The setter raises "ImagePath", so the view shows the new picture each time Initialize
        /// runs after a scalar change.
        /// </summary>
        public string ImagePath
        {
            get { return _ImagePath; }
            set
            {
                _ImagePath = value;

                Notify("ImagePath");
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Horizontal layouts (ExchPosi "1") use Thermo_TS_Hor.png when LocFluidHS is "1" and
        /// Thermo_SS_Hor.png otherwise. Every other ExchPosi value gives Thermo_TS_Ver.png. For
        /// example, ExchPosi "2" shows the vertical image whatever LocFluidHS holds.
        /// </summary>
        private void Initialize(IATVApp pApp)
        {
            // A null app leaves ImagePath unchanged.
            if (pApp == null) return;

            IATVScalar ExchPosi = pApp.Scalars[CS_ExchPosi];
            IATVScalar LocFluidHS = pApp.Scalars[CS_LocFluidHS];
            string ExchPosiValue = ExchPosi.get_Value("").ToString();
            // ExchPosi is compared through get_Value("").ToString(), while LocFluidHS is compared
            // through szValue. Each test needs the exact text "1".
            if (ExchPosi.get_Value("").ToString() == "1")
            {
                if (LocFluidHS.szValue == "1")
                {
                    ImagePath = (pApp.ATVService as IATVService).GetPath() + @"Dat\Graphics\Thermo_TS_Hor.png";
                }
                else
                {
                    ImagePath = (pApp.ATVService as IATVService).GetPath() + @"Dat\Graphics\Thermo_SS_Hor.png";
                }
            }
            else
            {
                ImagePath = (pApp.ATVService as IATVService).GetPath() + @"Dat\Graphics\Thermo_TS_Ver.png";
            }
        }


        #endregion


        #region Public Functions

        public override void InitViewModel(IATVApp pApp)
        {
            if (pApp == null)
                return;

            // Kept for later use by the change handler, which receives no app of its own.
            mApp = pApp;

            base.App = pApp;

            string module = "Tasc";
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + module + ".mdb";

            // Lists the scalars whose changes should refresh the image. It is passed to the
            // watcher through the "ScalarsCollection" property.
            List<string> pScalarList = new List<string>();
            pScalarList.Add(CS_ExchPosi);
            pScalarList.Add(CS_LocFluidHS);

            try
            {
                EDRPropertyBag Options = new EDRPropertyBag();
                Options.WriteProperty("ScalarsCollection", pScalarList);
                _EDRScalarsNotify = new EDRScalarsNotifyViewModel(pApp, Options);
                // The handler is attached before Initialize runs, so the first image is set here
                // and later changes redraw it.
                _EDRScalarsNotify.ItemChanged += _EDRScalarsNotify_ItemChanged;
            }
            catch { }

            // Sets the first image from the current scalar values.
            Initialize(pApp);

            _Reference = "Reference point must be the same for all heights. The ground, the bottom tubesheet or the vessel centerline are typical reference points.";

            // Each control has its own try/catch, so one failing factory leaves only that property
            // null and the others are still created.
            try
            {
                //TSHeadLossType
                EDRPropertyBag Options = new EDRPropertyBag();
                Options.WriteProperty("TabViewModel", this);
                Options.WriteProperty("Variable", "TSHeadLossType");
                Options.WriteProperty("ElementInArray", 0);
                Options.WriteProperty("CaptionVisibility", CBCaptionStyle.Auto);

                TSHeadLossType =
                    EDRComboBoxViewModel.GetEDRComboBoxViewModel(
                        pApp, Options);
                
            }
            catch { }

            try
            {
                EDRPropertyBag Options = new EDRPropertyBag();
                Options.WriteProperty("TabViewModel", this);
                Options.WriteProperty("Variable", "TSheadLossInPerc");
                Options.WriteProperty("ElementInArray", 0);
                Options.WriteProperty("CaptionVisibility", CBCaptionStyle.Auto);

                TSHeadLossInPerc =
                    EDREditViewModel.GetEDREditViewModel(
                        pApp, Options);

            }
            catch { }

            try
            {
                EDRPropertyBag Options = new EDRPropertyBag();
                Options.WriteProperty("TabViewModel", this);
                Options.WriteProperty("Variable", "TSheadLossOutPerc");
                Options.WriteProperty("ElementInArray", 0);
                Options.WriteProperty("CaptionVisibility", CBCaptionStyle.Auto);

                TSHeadLossOutPerc =
                    EDREditViewModel.GetEDREditViewModel(
                        pApp, Options);

            }
            catch { }

            try
            {
                EDRPropertyBag Options = new EDRPropertyBag();
                Options.WriteProperty("TabViewModel", this);
                Options.WriteProperty("Variable", "HtLiqLevAbvRef");
                Options.WriteProperty("ElementInArray", 0);
                Options.WriteProperty("CaptionVisibility", CBCaptionStyle.Auto);
                // The three height edits also pass Alignment 0, which the head-loss controls do
                // not.
                Options.WriteProperty("Alignment",0);

                HtLiqLevAbvRef =
                    EDRPQEditViewModel.GetEDRPQEditViewModel(
                        pApp, Options);

            }
            catch { }

            try
            {
                EDRPropertyBag Options = new EDRPropertyBag();
                Options.WriteProperty("TabViewModel", this);
                Options.WriteProperty("Variable", "HtInPipAbvRef");
                Options.WriteProperty("ElementInArray", 0);
                Options.WriteProperty("CaptionVisibility", CBCaptionStyle.Auto);
                Options.WriteProperty("Alignment",0);

                HtInPipAbvRef =
                    EDRPQEditViewModel.GetEDRPQEditViewModel(
                        pApp, Options);
            }
            catch { }

            try
            {
                EDRPropertyBag Options = new EDRPropertyBag();
                Options.WriteProperty("TabViewModel", this);
                Options.WriteProperty("Variable", "HtOutPipAbvRef");
                Options.WriteProperty("ElementInArray", 0);
                Options.WriteProperty("CaptionVisibility", CBCaptionStyle.Auto);
                Options.WriteProperty("Alignment",0);

                HtOutPipAbvRef =
                    EDRPQEditViewModel.GetEDRPQEditViewModel(
                        pApp, Options);
            }
            catch { }
        }

        #endregion

        #region Events Functions
         private void  _EDRScalarsNotify_ItemChanged(object sender, EventArgs e)
        {
            // Events that arrive before InitViewModel has stored the app are ignored.
            if (mApp == null) return;

            Initialize(mApp);
        }
        #endregion
    }
}
